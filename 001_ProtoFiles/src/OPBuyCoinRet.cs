/*
 * Reports coin purchase data as a protobuf-net message with four required integers and one
 * optional count. Coin, CoinPrice, CanBuyNums and Type are written on every serialize, even when
 * 0. CoinNums is written only when it differs from 0, so a message that omits it reads back as 0.
 * Unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OPBuyCoinRet")]
    public class OPBuyCoinRet : global::ProtoBuf.IExtensible
    {
        private int _Coin;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Coin
        {
            get { return _Coin; }
            set { _Coin = value; }
        }
        private int _CoinPrice;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CoinPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CoinPrice
        {
            get { return _CoinPrice; }
            set { _CoinPrice = value; }
        }
        /// <summary>
        /// CanBuyNums is signed, and nothing in this class stops a negative count from being
        /// encoded and sent.
        /// </summary>
        private int _CanBuyNums;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"CanBuyNums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CanBuyNums
        {
            get { return _CanBuyNums; }
            set { _CanBuyNums = value; }
        }
        private int _Type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Because the default is 0, a CoinNums of 0 and a missing tag 5 decode identically on the
        /// receiving side.
        /// </summary>
        private int _CoinNums = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CoinNums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CoinNums
        {
            get { return _CoinNums; }
            set { _CoinNums = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
