/*
 * Request message for protobuf-net carrying one required integer, BuyId, at tag 1, plus extension
 * storage for undeclared tags.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMultiEliteShopBuy")]
    public class HPMultiEliteShopBuy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so a BuyId of 0 is sent explicitly rather than dropped.
        /// </summary>
        private int _BuyId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"BuyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuyId
        {
            get { return _BuyId; }
            set { _BuyId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
