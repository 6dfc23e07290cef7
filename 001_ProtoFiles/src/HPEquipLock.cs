/*
 * Protobuf-net contract carrying one required long EquipId as field 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipLock")]
    public class HPEquipLock : global::ProtoBuf.IExtensible
    {
        private long _EquipId;
        /// <summary>
        /// Required, so the value is always serialized. EquipId 127 encodes as 08 7F, while 128
        /// needs an extra byte: 08 80 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long EquipId
        {
            get { return _EquipId; }
            set { _EquipId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
