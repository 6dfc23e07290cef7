/*
 * Plain protobuf-net message holding three integers, GoodsId, Type and Ratio, under tags 1 to 3.
 * The class does no work of its own: the serializer reads and writes it through the attributes,
 * and the extension object keeps any fields it does not declare.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActivityRechargeItem")]
    public class ActivityRechargeItem : global::ProtoBuf.IExtensible
    {
        private int _GoodsId;
        /// <summary>
        /// Required fields are written on every serialize, even when the value is 0, so all three
        /// tags always appear in the encoded bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoodsId
        {
            get { return _GoodsId; }
            set { _GoodsId = value; }
        }
        private int _Type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _Ratio;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ratio
        {
            get { return _Ratio; }
            set { _Ratio = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
