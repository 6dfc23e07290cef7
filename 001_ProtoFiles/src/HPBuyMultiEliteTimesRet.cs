/*
 * Reply message with three required ints at protobuf-net fields 1 to 3, each written on every
 * send, even when 0; unknown fields are held in extensionObject.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPBuyMultiEliteTimesRet")]
    public class HPBuyMultiEliteTimesRet : global::ProtoBuf.IExtensible
    {
        private int _EliteTimes;
        /// <summary>
        /// EliteTimes = 2 encodes as 08 02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"EliteTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EliteTimes
        {
            get { return _EliteTimes; }
            set { _EliteTimes = value; }
        }
        private int _NextBuyGold;
        /// <summary>
        /// NextBuyGold = 50 encodes as 10 32; values of 128 and more take two varint bytes, so 200
        /// is 10 C8 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"NextBuyGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NextBuyGold
        {
            get { return _NextBuyGold; }
            set { _NextBuyGold = value; }
        }
        private int _AlreadyBuyTimes;
        /// <summary>
        /// Tag 0x18; when all three fields hold values from 0 to 127, the whole message is six
        /// bytes, two per field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"AlreadyBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AlreadyBuyTimes
        {
            get { return _AlreadyBuyTimes; }
            set { _AlreadyBuyTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
