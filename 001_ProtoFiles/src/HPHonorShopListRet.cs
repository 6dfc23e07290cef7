using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPHonorShopListRet")]
    public class HPHonorShopListRet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<HonorShopItem> _ShopItems = new global::System.Collections.Generic.List<HonorShopItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"ShopItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<HonorShopItem> ShopItems
        {
            get { return _ShopItems; }
        }
        private int _RefreshCostHonor;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"RefreshCostHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RefreshCostHonor
        {
            get { return _RefreshCostHonor; }
            set { _RefreshCostHonor = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
