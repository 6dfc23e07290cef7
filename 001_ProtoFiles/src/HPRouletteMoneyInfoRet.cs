/*
 * Maps three required integers, rouletteLeftTimes, leftTime and yuanBaoCount, to protobuf fields 1
 * to 3 for protobuf-net. An extension store keeps any other fields.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPRouletteMoneyInfoRet")]
    public class HPRouletteMoneyInfoRet : global::ProtoBuf.IExtensible
    {
        private int _rouletteLeftTimes;
        /// <summary>
        /// Required, so a zero count is still written as a tag byte plus one varint byte. The field
        /// is therefore never absent from the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rouletteLeftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rouletteLeftTimes
        {
            get { return _rouletteLeftTimes; }
            set { _rouletteLeftTimes = value; }
        }
        private int _leftTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftTime
        {
            get { return _leftTime; }
            set { _leftTime = value; }
        }
        private int _yuanBaoCount;
        /// <summary>
        /// Field 3 uses varint encoding: a count of 128 needs two bytes, and a negative count needs
        /// ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"yuanBaoCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int yuanBaoCount
        {
            get { return _yuanBaoCount; }
            set { _yuanBaoCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Reachable only through an IExtensible reference, because it is implemented explicitly.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
