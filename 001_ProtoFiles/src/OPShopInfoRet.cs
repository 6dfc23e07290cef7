/*
 * Returns a shop's item list with its type, refresh count and an optional refresh price as one
 * protobuf-net message. Each list entry is a ShopItemInfo message nested under tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OPShopInfoRet")]
    public class OPShopInfoRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net adds decoded entries to this
        /// same list. Deserializing into an instance that already holds items appends to them
        /// rather than replacing them. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopItemInfo> _ShopItems = new global::System.Collections.Generic.List<ShopItemInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"ShopItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopItemInfo> ShopItems
        {
            get { return _ShopItems; }
        }
        private int _Type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _RefreshCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"RefreshCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RefreshCount
        {
            get { return _RefreshCount; }
            set { _RefreshCount = value; }
        }
        private int _RefreshPrice = default(int);
        /// <summary>
        /// A price of 0 equals the default and is omitted, so a reader cannot tell 0 from absent;
        /// both read back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"RefreshPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RefreshPrice
        {
            get { return _RefreshPrice; }
            set { _RefreshPrice = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
