/*
 * Carries a protobuf-net message of five required integers and one optional string, each bound to
 * its ProtoMember tag. Fields with undeclared tags are kept in the extension object so they are
 * written back on re-serialization.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPTreasureRaiderInfoSync")]
    public class HPTreasureRaiderInfoSync : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 1 to 5 are marked required, so protobuf-net writes each of them even when the value
        /// is zero.
        /// </summary>
        private int _freeTreasureTimes;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"freeTreasureTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int freeTreasureTimes
        {
            get { return _freeTreasureTimes; }
            set { _freeTreasureTimes = value; }
        }
        private int _leftTreasureTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"leftTreasureTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftTreasureTimes
        {
            get { return _leftTreasureTimes; }
            set { _leftTreasureTimes = value; }
        }
        /// <summary>
        /// Like the other integers, this field uses TwosComplement, which is plain varint encoding,
        /// so a negative value takes ten bytes on the wire.
        /// </summary>
        private int _onceCostGold;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"onceCostGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int onceCostGold
        {
            get { return _onceCostGold; }
            set { _onceCostGold = value; }
        }
        private int _tenCostGold;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"tenCostGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tenCostGold
        {
            get { return _tenCostGold; }
            set { _tenCostGold = value; }
        }
        private int _leftTime;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftTime
        {
            get { return _leftTime; }
            set { _leftTime = value; }
        }
        /// <summary>
        /// The backing field and the DefaultValue attribute both use "". Because the field is
        /// optional, protobuf-net skips writing it when it equals "", and a message without tag 6
        /// reads back as "". An empty string and an absent field therefore look the same to the
        /// receiver.
        /// </summary>
        private string _items = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string items
        {
            get { return _items; }
            set { _items = value; }
        }
        /// <summary>
        /// Returns the stored extension data, creating it only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
