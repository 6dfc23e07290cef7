/*
 * Describes one ranking entry as a protobuf-net message. Config item id, level, name, rank, fight
 * value, player id and title are required, while signature, alliance name, alliance id and role
 * item id are optional. Required fields are always written; optional ones are skipped when they
 * equal their defaults of "" or 0.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RankItemInfo")]
    public class RankItemInfo : global::ProtoBuf.IExtensible
    {
        private int _CfgItemId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CfgItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CfgItemId
        {
            get { return _CfgItemId; }
            set { _CfgItemId = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private string _Name;
        /// <summary>
        /// Name has no initializer, so a new instance holds null here, while Signature and
        /// AllianceName start as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private int _Rank;
        /// <summary>
        /// Rank is only stored; nothing in this class orders or checks entries by it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }
        private int _FightValue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"FightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FightValue
        {
            get { return _FightValue; }
            set { _FightValue = value; }
        }
        private string _Signature = "";
        /// <summary>
        /// The tag numbers do not follow member kind: the optional Signature sits at tag 6, between
        /// the required FightValue at 5 and the required PlayerId at 7.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Signature
        {
            get { return _Signature; }
            set { _Signature = value; }
        }
        private int _PlayerId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private int _Title;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"Title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        private string _AllianceName = "";
        /// <summary>
        /// AllianceName and AllianceId are set separately. When both are left at "" and 0, neither
        /// is written, and a reader sees "" and 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"AllianceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AllianceName
        {
            get { return _AllianceName; }
            set { _AllianceName = value; }
        }
        private int _AllianceId = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"AllianceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AllianceId
        {
            get { return _AllianceId; }
            set { _AllianceId = value; }
        }
        private int _RoleItemId = default(int);
        /// <summary>
        /// With Signature, AllianceName, AllianceId and this field at their defaults, the message
        /// carries only tags 1 to 5, 7 and 8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"RoleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RoleItemId
        {
            get { return _RoleItemId; }
            set { _RoleItemId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown tags read from the sender are stored in extensionObject and are written back
        /// when this instance is serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
