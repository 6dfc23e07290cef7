/*
 * Protobuf-net message made of two strings, PlayerName and RewardInfo, and four integers. All six
 * members are required, so each is written on every serialize, and tags 1 to 6 fix their wire
 * order.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BossRankItem")]
    public class BossRankItem : global::ProtoBuf.IExtensible
    {
        private string _PlayerName;
        /// <summary>
        /// Unlike the optional strings in the other messages, these required strings get no
        /// initializer. A newly created BossRankItem therefore holds null in PlayerName and
        /// RewardInfo until they are set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerName
        {
            get { return _PlayerName; }
            set { _PlayerName = value; }
        }
        private int _Harm;
        /// <summary>
        /// Harm, RankIndex, Type and AttacksTimes are TwosComplement varints. Small non-negative
        /// numbers take one or two bytes, while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Harm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Harm
        {
            get { return _Harm; }
            set { _Harm = value; }
        }
        private string _RewardInfo;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"RewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RewardInfo
        {
            get { return _RewardInfo; }
            set { _RewardInfo = value; }
        }
        private int _RankIndex;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"RankIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RankIndex
        {
            get { return _RankIndex; }
            set { _RankIndex = value; }
        }
        private int _Type;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _AttacksTimes;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"AttacksTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AttacksTimes
        {
            get { return _AttacksTimes; }
            set { _AttacksTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
