/*
 * Carries four required 32-bit integers under tags 1 to 4, plus any unmapped wire fields kept for
 * a round trip. TwosComplement means plain varints: 300 takes two bytes, while any negative value
 * takes ten.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPFortuneInfo")]
    public class HPFortuneInfo : global::ProtoBuf.IExtensible
    {
        private int _rechargeValue;
        /// <summary>
        /// IsRequired makes the serializer write this tag even when the value is 0, so zeros still
        /// appear on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rechargeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rechargeValue
        {
            get { return _rechargeValue; }
            set { _rechargeValue = value; }
        }
        private int _leftRechargeValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"leftRechargeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftRechargeValue
        {
            get { return _leftRechargeValue; }
            set { _leftRechargeValue = value; }
        }
        private int _curGiftValue;
        /// <summary>
        /// Tags are fixed on the wire; renumbering one breaks decoding by any peer that uses the
        /// old numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"curGiftValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curGiftValue
        {
            get { return _curGiftValue; }
            set { _curGiftValue = value; }
        }
        private int _leftTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftTime
        {
            get { return _leftTime; }
            set { _leftTime = value; }
        }
        /// <summary>
        /// Null until unknown tags are read or an extension is requested with creation.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
