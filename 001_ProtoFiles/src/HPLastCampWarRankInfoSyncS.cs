/*
 * Defines a protobuf-net message with three required int fields at tags 1, 3 and 4 and a repeated
 * list of MultiKillRankInfo messages at tag 2. The list is created once and has no setter, so
 * deserialization fills the instance's own list and callers change it in place. On the wire, the
 * fields are matched only by tag number, not by declaration order.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPLastCampWarRankInfoSyncS")]
    public class HPLastCampWarRankInfoSyncS : global::ProtoBuf.IExtensible
    {
        private int _WinCampId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"WinCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WinCampId
        {
            get { return _WinCampId; }
            set { _WinCampId = value; }
        }
        /// <summary>
        /// Readonly and never null. Reading into an instance that already has entries appends to
        /// them. An empty list writes nothing, so a receiver cannot tell an empty list from an
        /// absent one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MultiKillRankInfo> _RankInfo = new global::System.Collections.Generic.List<MultiKillRankInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"RankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MultiKillRankInfo> RankInfo
        {
            get { return _RankInfo; }
        }
        private int _HangReputation;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"HangReputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HangReputation
        {
            get { return _HangReputation; }
            set { _HangReputation = value; }
        }
        /// <summary>
        /// Field 4 is identified only by its number; renumbering it or field 3 breaks reading by
        /// the other side.
        /// </summary>
        private int _HangGold;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"HangGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HangGold
        {
            get { return _HangGold; }
            set { _HangGold = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
