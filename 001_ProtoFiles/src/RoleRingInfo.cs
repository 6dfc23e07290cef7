/*
 * A protobuf-net message with five required int fields and one optional LvlUpTimes, numbered 1 to
 * 6, all encoded as plain varints. Required fields are always written, so a zero Level or Exp
 * still appears on the wire. LvlUpTimes is written only when it differs from 0. Fields the
 * contract does not declare are held in the extension object and written back when the message is
 * serialized again.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleRingInfo")]
    public class RoleRingInfo : global::ProtoBuf.IExtensible
    {
        private int _RingId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RingId
        {
            get { return _RingId; }
            set { _RingId = value; }
        }
        private int _RoleId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoleId
        {
            get { return _RoleId; }
            set { _RoleId = value; }
        }
        private int _ItemId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _Exp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        /// <summary>
        /// The initializer and DefaultValue(0) must agree, because a message without field 6 leaves
        /// the initializer value in place. For example, LvlUpTimes = 0 is sent as nothing and read
        /// back as the same 0.
        /// </summary>
        private int _LvlUpTimes = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"LvlUpTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LvlUpTimes
        {
            get { return _LvlUpTimes; }
            set { _LvlUpTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
