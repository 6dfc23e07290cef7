/*
 * Pairs a request that names a battle by its integer BattleId with a reply that wraps one required
 * BattleInfo message. protobuf-net handles both by tag number, and each keeps any unknown tags it
 * reads in its extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoFiles
{
    [Serializable, ProtoContract(Name = @"MEMailViewBattle")]
    public class MEMailViewBattle : IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BattleId
        {
            get { return _BattleId; }
            set { _BattleId = value; }
        }
        private int _BattleId;

        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MEMailViewBattleRet")]
    public class MEMailViewBattleRet : IExtensible
    {
        /// <summary>
        /// BattleInfo is a nested message written length-prefixed under tag 1. The field starts
        /// null until a caller assigns it or a read fills it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"BattleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleInfo BattleInfo
        {
            get { return _BattleInfo; }
            set { _BattleInfo = value; }
        }
        private BattleInfo _BattleInfo;

        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
