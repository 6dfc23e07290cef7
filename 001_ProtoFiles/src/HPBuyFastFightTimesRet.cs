using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPBuyFastFightTimesRet")]
    public class HPBuyFastFightTimesRet : global::ProtoBuf.IExtensible
    {
        private int _fastFightTimes;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"fastFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fastFightTimes
        {
            get { return _fastFightTimes; }
            set { _fastFightTimes = value; }
        }
        private int _fastFightBuyTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fastFightBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fastFightBuyTimes
        {
            get { return _fastFightBuyTimes; }
            set { _fastFightBuyTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
