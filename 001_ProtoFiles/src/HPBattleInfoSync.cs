/*
 * Sync message whose only content is a list of BattleInfo submessages at field 1; an empty list
 * serializes to zero bytes.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPBattleInfoSync")]
    public class HPBattleInfoSync : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<BattleInfo> _battleInfo = new global::System.Collections.Generic.List<BattleInfo>();
        /// <summary>
        /// Each BattleInfo is written as its own length-prefixed entry with tag 0x0A, in list
        /// order, and read back in the same order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattleInfo> battleInfo
        {
            get { return _battleInfo; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
