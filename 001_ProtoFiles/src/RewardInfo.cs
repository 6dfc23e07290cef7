/*
 * Describes a reward as a protobuf-net message: amounts of gold, coin, level, exp, VIP level,
 * smelt value, contribution, boss fight times, honor and reputation, plus a list of RewardItem
 * entries to show. Every scalar is optional with a default of 0, so a reward of only Gold 100 is
 * written as key byte 8 and value byte 100, and the rest read back as 0. The ShowItems list
 * carries its entries as nested RewardItem messages under tag 11.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RewardInfo")]
    public class RewardInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A 0 on read can mean either an explicit 0 or an absent field, because 0 is never written
        /// for these members.
        /// </summary>
        private int _Gold = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Gold
        {
            get { return _Gold; }
            set { _Gold = value; }
        }
        private long _Coin = default(long);
        /// <summary>
        /// Coin is the only long here, matching PlayerInfo.Coin. A value above int.MaxValue, such
        /// as 3000000000, encodes as a five-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Coin
        {
            get { return _Coin; }
            set { _Coin = value; }
        }
        private int _Level = default(int);
        /// <summary>
        /// Level and VipLevel are stored as given; this class does not fix whether they mean a new
        /// value or an increase.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _Exp = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        private int _VipLevel = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int VipLevel
        {
            get { return _VipLevel; }
            set { _VipLevel = value; }
        }
        private int _SmeltValue = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"SmeltValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SmeltValue
        {
            get { return _SmeltValue; }
            set { _SmeltValue = value; }
        }
        private int _Contribution = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Contribution
        {
            get { return _Contribution; }
            set { _Contribution = value; }
        }
        private int _BossFightTimes = default(int);
        /// <summary>
        /// Count fields such as BossFightTimes are ints with no range check. A negative value is
        /// written as a ten-byte varint rather than omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"BossFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BossFightTimes
        {
            get { return _BossFightTimes; }
            set { _BossFightTimes = value; }
        }
        private int _HonorValue = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"HonorValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HonorValue
        {
            get { return _HonorValue; }
            set { _HonorValue = value; }
        }
        private int _ReputationValue = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"ReputationValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReputationValue
        {
            get { return _ReputationValue; }
            set { _ReputationValue = value; }
        }
        /// <summary>
        /// The list is readonly with a getter only, so protobuf-net fills it by adding to this
        /// instance. An empty list is never written, and decoding into a reused RewardInfo appends
        /// to the items already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RewardItem> _ShowItems = new global::System.Collections.Generic.List<RewardItem>();
        [global::ProtoBuf.ProtoMember(11, Name = @"ShowItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RewardItem> ShowItems
        {
            get { return _ShowItems; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown tags read from the wire are kept in extensionObject, which is created on demand
        /// when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
