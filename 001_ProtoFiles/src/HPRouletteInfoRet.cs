/*
 * Four required integer fields, numbered 1 to 4, that protobuf-net reads and writes through the
 * public getters and setters. None of the fields is a list or a nested message.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPRouletteInfoRet")]
    public class HPRouletteInfoRet : global::ProtoBuf.IExtensible
    {
        private int _curCredits;
        /// <summary>
        /// Because the field is required, curCredits is written even when it is 0. With
        /// TwosComplement, a value of 5 becomes one varint byte, while -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"curCredits", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curCredits
        {
            get { return _curCredits; }
            set { _curCredits = value; }
        }
        private int _rouletteLeftTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"rouletteLeftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rouletteLeftTimes
        {
            get { return _rouletteLeftTimes; }
            set { _rouletteLeftTimes = value; }
        }
        private int _leftTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftTime
        {
            get { return _leftTime; }
            set { _leftTime = value; }
        }
        private int _todayAccRechargeNum;
        /// <summary>
        /// Uses the same encoding as the fields above. A value of 300 needs two varint bytes, since
        /// each byte carries seven bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"todayAccRechargeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int todayAccRechargeNum
        {
            get { return _todayAccRechargeNum; }
            set { _todayAccRechargeNum = value; }
        }
        /// <summary>
        /// Unknown field numbers, such as a fifth field from a longer message, are kept here and
        /// written back on serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
