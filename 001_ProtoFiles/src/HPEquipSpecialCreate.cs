/*
 * Protobuf-net contract carrying one required int CfgId as field 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipSpecialCreate")]
    public class HPEquipSpecialCreate : global::ProtoBuf.IExtensible
    {
        private int _CfgId;
        /// <summary>
        /// Always serialized as a varint after tag 08; CfgId 1001 encodes as 08 E9 07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CfgId
        {
            get { return _CfgId; }
            set { _CfgId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown fields read from the wire are kept in the store this returns.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
