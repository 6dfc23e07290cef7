/*
 * Message pairing a repeated list of BossRankItem submessages with three required numbers at
 * fields 2 to 4. protobuf-net fills the list by appending decoded items and writes the numbers on
 * every send.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPBossHarmRank")]
    public class HPBossHarmRank : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly, so deserializing into an instance that already holds items appends
        /// to them rather than replacing them; an empty list writes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BossRankItem> _BossRankItem = new global::System.Collections.Generic.List<BossRankItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"BossRankItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BossRankItem> BossRankItem
        {
            get { return _BossRankItem; }
        }
        private long _CurrBossHp;
        /// <summary>
        /// Written as tag 0x10 followed by a varint; a value of 0 is still written because the
        /// field is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CurrBossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CurrBossHp
        {
            get { return _CurrBossHp; }
            set { _CurrBossHp = value; }
        }
        private long _SelfHarm;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"SelfHarm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long SelfHarm
        {
            get { return _SelfHarm; }
            set { _SelfHarm = value; }
        }
        private int _SelfAttacksTimes;
        /// <summary>
        /// Int field 4 with tag 0x20; SelfAttacksTimes = 1 encodes as 20 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"SelfAttacksTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SelfAttacksTimes
        {
            get { return _SelfAttacksTimes; }
            set { _SelfAttacksTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
