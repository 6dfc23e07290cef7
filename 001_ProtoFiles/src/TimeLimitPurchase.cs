/*
 * A protobuf-net message pairing a required leftTime with a repeated list of TimeLimitItem
 * entries, each written as its own length-delimited field 2.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TimeLimitPurchase")]
    public class TimeLimitPurchase : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Because it is required, leftTime = 0 is still written.
        /// </summary>
        private int _leftTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftTime
        {
            get { return _leftTime; }
            set { _leftTime = value; }
        }
        /// <summary>
        /// There is no setter, so the serializer fills this existing list. An empty list sends
        /// nothing and reads back empty rather than null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TimeLimitItem> _timeLimitItems = new global::System.Collections.Generic.List<TimeLimitItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"timeLimitItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TimeLimitItem> timeLimitItems
        {
            get { return _timeLimitItems; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
