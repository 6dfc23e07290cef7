/*
 * Declares two protobuf-net message classes for shop data that ProtobufSerializer encodes and
 * decodes tag by tag. In each class most tags are required. The writer emits required ints on
 * every call, even when they are zero, and emits required strings only when they are non-null. The
 * few optional tags carry a DefaultValue and are skipped when they hold it. Both classes keep
 * unrecognised tags in a lazily created extension object, so a read followed by a write carries
 * those tags through.
 */
namespace ProtoFiles {
    public sealed class ShopItem : global::ProtoBuf.IExtensible {

        private int _productType;

        /// <summary>
        /// Required and without a DefaultValue, so the writer emits tag 1 every time, even for 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"productType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ProductType {
            get { return _productType; }
            set { _productType = value; }
        }

        private string _productId;

        /// <summary>
        /// Required, yet the writer simply leaves out a null ProductId, so a reader may see a
        /// ShopItem with no tag 2 and keep ProductId null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"productId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ProductId {
            get { return _productId; }
            set { _productId = value; }
        }

        private string _productName;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"productName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ProductName {
            get { return _productName; }
            set { _productName = value; }
        }

        private int _productPrice;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"productPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ProductPrice {
            get { return _productPrice; }
            set { _productPrice = value; }
        }

        private int _gold;

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Gold {
            get { return _gold; }
            set { _gold = value; }
        }

        private int _presentGold;

        /// <summary>
        /// Optional tags 6 and 7 are written only when non-zero; a 0 here and a missing tag read
        /// back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"presentGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PresentGold {
            get { return _presentGold; }
            set { _presentGold = value; }
        }

        private int _ratio;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Ratio {
            get { return _ratio; }
            set { _ratio = value; }
        }
        /// <summary>
        /// Holds tags outside 1 to 7 captured on read, written back after the known fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}

namespace ProtoFiles {

    /// <summary>
    /// Shop entry message: tags 1 to 8 are required, and only tag 9, IsAdd, is optional.
    /// </summary>
    public sealed class ShopItemInfo : global::ProtoBuf.IExtensible {

        private string _id;

        /// <summary>
        /// The only string in this class; unlike the required ints, it is skipped when null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Id {
            get { return _id; }
            set { _id = value; }
        }

        private int _itemId;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId {
            get { return _itemId; }
            set { _itemId = value; }
        }

        private int _itemType;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemType {
            get { return _itemType; }
            set { _itemType = value; }
        }

        private int _itemCount;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemCount {
            get { return _itemCount; }
            set { _itemCount = value; }
        }

        private int _buyType;

        /// <summary>
        /// BuyType and BuyPrice are plain required ints; neither this class nor the serializer
        /// checks any range or relation between them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"buyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuyType {
            get { return _buyType; }
            set { _buyType = value; }
        }

        private int _buyPrice;

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"buyPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuyPrice {
            get { return _buyPrice; }
            set { _buyPrice = value; }
        }

        private int _buyDiscont;

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"buyDiscont", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuyDiscont {
            get { return _buyDiscont; }
            set { _buyDiscont = value; }
        }

        private int _level;

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level {
            get { return _level; }
            set { _level = value; }
        }

        private bool _isAdd;

        /// <summary>
        /// A bool with DataFormat.Default goes on the wire as a varint 1. The writer emits it only
        /// when true, so false and absent decode alike.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"isAdd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsAdd {
            get { return _isAdd; }
            set { _isAdd = value; }
        }
        /// <summary>
        /// Captures unknown tags outside 1 to 9 for round-tripping.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
