/*
 * Protobuf-net message with five required integers under tags 1 to 5 and two optional integers,
 * AutoFight and TotalVitality, under tags 6 and 7. The required members are written every time.
 * The optional ones are left out whenever they hold 0, so a reader that finds tag 6 or 7 missing
 * also gets 0.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AllianceInfo")]
    public class AllianceInfo : global::ProtoBuf.IExtensible
    {
        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _AllianceId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"AllianceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AllianceId
        {
            get { return _AllianceId; }
            set { _AllianceId = value; }
        }
        private int _PlayerId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private int _Contribution;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Contribution
        {
            get { return _Contribution; }
            set { _Contribution = value; }
        }
        private int _Postion;
        /// <summary>
        /// Tag 5 is this member's wire identity. The spelling Postion lives only in the C# and
        /// contract names, so renaming the property would leave the encoded bytes unchanged, but
        /// changing the number would not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Postion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Postion
        {
            get { return _Postion; }
            set { _Postion = value; }
        }
        private int _AutoFight = default(int);
        /// <summary>
        /// DefaultValue(0) together with IsRequired = false makes protobuf-net skip this field when
        /// it equals 0. The field initializer matches that default, so a decoded message without
        /// tag 6 ends up with 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"AutoFight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AutoFight
        {
            get { return _AutoFight; }
            set { _AutoFight = value; }
        }
        private int _TotalVitality = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"TotalVitality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalVitality
        {
            get { return _TotalVitality; }
            set { _TotalVitality = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
