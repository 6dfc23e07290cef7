/*
 * Carries one recharge order's details as a protobuf-net message: order serial, pay amount, Puid,
 * goods id and count, platform and creation time. All seven members are required. None of the five
 * strings has an initializer, so a new instance holds null in each until it is set.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RechargeParam")]
    public class RechargeParam : global::ProtoBuf.IExtensible
    {
        private string _OrderSerial;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"OrderSerial", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string OrderSerial
        {
            get { return _OrderSerial; }
            set { _OrderSerial = value; }
        }
        private int _PayMoney;
        /// <summary>
        /// PayMoney and GoodsCount are plain ints with no unit or range enforced here. A negative
        /// value is accepted and encoded in ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"PayMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PayMoney
        {
            get { return _PayMoney; }
            set { _PayMoney = value; }
        }
        private string _Puid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Puid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Puid
        {
            get { return _Puid; }
            set { _Puid = value; }
        }
        private string _GoodsId;
        /// <summary>
        /// GoodsId is a string while GoodsCount is an int. The count is not tied to any price in
        /// this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"GoodsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GoodsId
        {
            get { return _GoodsId; }
            set { _GoodsId = value; }
        }
        private int _GoodsCount;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"GoodsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoodsCount
        {
            get { return _GoodsCount; }
            set { _GoodsCount = value; }
        }
        private string _Platform;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Platform
        {
            get { return _Platform; }
            set { _Platform = value; }
        }
        private string _CreateTime;
        /// <summary>
        /// CreateTime travels as a string, not a number, so the serializer enforces no format;
        /// whatever text is set is sent unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"CreateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
