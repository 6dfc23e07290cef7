/*
 * Response message for protobuf-net with two required integer scores at tags 1 and 2 and a
 * repeated list of MultiEliteGoodsItem at tag 3. Both scores are written even when zero.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMultiEliteShopInfoRet")]
    public class HPMultiEliteShopInfoRet : global::ProtoBuf.IExtensible
    {
        private int _MyScore;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MyScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MyScore
        {
            get { return _MyScore; }
            set { _MyScore = value; }
        }
        private int _MyHistoryScore;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"MyHistoryScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MyHistoryScore
        {
            get { return _MyHistoryScore; }
            set { _MyHistoryScore = value; }
        }
        /// <summary>
        /// Readonly and created eagerly, so Goods is never null. Deserialization appends into this
        /// same list, and an empty list puts nothing for tag 3 on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MultiEliteGoodsItem> _Goods = new global::System.Collections.Generic.List<MultiEliteGoodsItem>();
        [global::ProtoBuf.ProtoMember(3, Name = @"Goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MultiEliteGoodsItem> Goods
        {
            get { return _Goods; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
