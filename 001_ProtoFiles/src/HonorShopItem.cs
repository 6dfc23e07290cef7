/*
 * Describes one shop entry as a protobuf-net message whose four fields are all required and
 * written on every serialize, zero values included, with the integers sent as plain varints. Tag
 * numbers 1 to 4 fix the wire layout, so renumbering them breaks existing peers. Unrecognised tags
 * are held in the extension object.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HonorShopItem")]
    public class HonorShopItem : global::ProtoBuf.IExtensible
    {
        private string _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _ItemType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }
        private int _ItemId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        /// <summary>
        /// CostHonor is a signed varint, so a negative cost would be encoded in ten bytes rather
        /// than rejected.
        /// </summary>
        private int _CostHonor;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"CostHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CostHonor
        {
            get { return _CostHonor; }
            set { _CostHonor = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
