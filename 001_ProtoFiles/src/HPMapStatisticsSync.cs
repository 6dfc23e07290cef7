/*
 * Defines a protobuf-net message of ten required int fields, numbered 1 to 10 in declaration
 * order, with no lists or nested messages. Every field is written on each serialization. Even an
 * all-zero instance produces ten tag and value pairs: one tag byte plus one value byte per field,
 * twenty bytes in total.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMapStatisticsSync")]
    public class HPMapStatisticsSync : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Like all ten fields, this is a plain varint: values 0 to 127 take one byte, 300 takes
        /// two, and a negative value takes ten.
        /// </summary>
        private int _mapId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
        private int _fightTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fightTimes
        {
            get { return _fightTimes; }
            set { _fightTimes = value; }
        }
        /// <summary>
        /// An int like the rest, so the wire carries no fractional part.
        /// </summary>
        private int _averageTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"averageTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int averageTime
        {
            get { return _averageTime; }
            set { _averageTime = value; }
        }
        private int _winRate;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"winRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int winRate
        {
            get { return _winRate; }
            set { _winRate = value; }
        }
        /// <summary>
        /// equipRate at tag 5 and equipRatio at tag 8 are separate fields. The serializer matches
        /// them by number only, so swapping their numbers would swap the values without any error.
        /// </summary>
        private int _equipRate;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"equipRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipRate
        {
            get { return _equipRate; }
            set { _equipRate = value; }
        }
        private int _expRate;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"expRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int expRate
        {
            get { return _expRate; }
            set { _expRate = value; }
        }
        private int _coinRate;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"coinRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int coinRate
        {
            get { return _coinRate; }
            set { _coinRate = value; }
        }
        private int _equipRatio;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"equipRatio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipRatio
        {
            get { return _equipRatio; }
            set { _equipRatio = value; }
        }
        private int _expRatio;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"expRatio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int expRatio
        {
            get { return _expRatio; }
            set { _expRatio = value; }
        }
        /// <summary>
        /// Tag 10 is the highest number used. A new field needs a number not already taken here so
        /// that both sides keep reading the same values.
        /// </summary>
        private int _coinRatio;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"coinRatio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int coinRatio
        {
            get { return _coinRatio; }
            set { _coinRatio = value; }
        }
        /// <summary>
        /// Stores fields with numbers outside 1 to 10 found while reading, so they are written back
        /// on re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
