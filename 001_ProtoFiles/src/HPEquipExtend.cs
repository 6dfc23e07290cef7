/*
 * Protobuf-net contract carrying two required varint longs: EquipId as field 1 and ExtendedEquipId
 * as field 2.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipExtend")]
    public class HPEquipExtend : global::ProtoBuf.IExtensible
    {
        private long _EquipId;
        /// <summary>
        /// Written even when 0. EquipId 1 with ExtendedEquipId 2 encodes as 08 01 10 02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long EquipId
        {
            get { return _EquipId; }
            set { _EquipId = value; }
        }
        private long _ExtendedEquipId;
        /// <summary>
        /// Peers must use number 2 for this value. A field under any other number is not mapped
        /// here and goes to the extension store.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ExtendedEquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ExtendedEquipId
        {
            get { return _ExtendedEquipId; }
            set { _ExtendedEquipId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
