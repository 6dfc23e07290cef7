/*
 * Carries one world boss state as a protobuf-net message: a required BossState followed by
 * optional nested messages and integer counters. Only BossState is written on every serialize.
 * Every other field is skipped while it still holds its initial value, null for the nested
 * messages and 0 for the integers, so a reader that gets no tag sees that same value. Unrecognised
 * tags land in the extension object.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPWorldBossInfo")]
    public class HPWorldBossInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// BossState goes out as its underlying integer in varint form, and because the member is
        /// required, a value of 0 is still written.
        /// </summary>
        private BossState _BossState;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"BossState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BossState BossState
        {
            get { return _BossState; }
            set { _BossState = value; }
        }
        /// <summary>
        /// Null means absent: nothing is written for tag 2, and a received message without it
        /// leaves this null, so callers must check it before reading its members.
        /// </summary>
        private WorldBossInfo _BossInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WorldBossInfo BossInfo
        {
            get { return _BossInfo; }
            set { _BossInfo = value; }
        }
        /// <summary>
        /// With DefaultValue 0, a LeftTime of 0 is not sent at all, and the receiver cannot tell it
        /// from a missing value. The same holds for the three integer counters after it, and a
        /// negative value goes out as a ten-byte varint.
        /// </summary>
        private int _LeftTime = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"LeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LeftTime
        {
            get { return _LeftTime; }
            set { _LeftTime = value; }
        }
        private int _NeedRebirthCost = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"NeedRebirthCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NeedRebirthCost
        {
            get { return _NeedRebirthCost; }
            set { _NeedRebirthCost = value; }
        }
        private int _RebirthLeftTime = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"RebirthLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RebirthLeftTime
        {
            get { return _RebirthLeftTime; }
            set { _RebirthLeftTime = value; }
        }
        private int _ActionLeftTime = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ActionLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ActionLeftTime
        {
            get { return _ActionLeftTime; }
            set { _ActionLeftTime = value; }
        }
        /// <summary>
        /// LastBossInfo and CurRankItemInfo share the HPBossHarmRank type but sit at separate tags
        /// 7 and 8, so swapping the numbers would swap their meaning for any peer. Either may be
        /// null.
        /// </summary>
        private HPBossHarmRank _LastBossInfo = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"LastBossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HPBossHarmRank LastBossInfo
        {
            get { return _LastBossInfo; }
            set { _LastBossInfo = value; }
        }
        private HPBossHarmRank _CurRankItemInfo = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"CurRankItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HPBossHarmRank CurRankItemInfo
        {
            get { return _CurRankItemInfo; }
            set { _CurRankItemInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
