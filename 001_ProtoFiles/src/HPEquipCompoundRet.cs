/*
 * Protobuf-net contract with the same two required long fields and numbers as HPEquipCompound, so
 * either class can read bytes written by the other.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipCompoundRet")]
    public class HPEquipCompoundRet : global::ProtoBuf.IExtensible
    {
        private long _FromEquipId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"FromEquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FromEquipId
        {
            get { return _FromEquipId; }
            set { _FromEquipId = value; }
        }
        private long _ToEquipId;
        /// <summary>
        /// Because IsRequired is set, a ToEquipId of 0 is still written, as 10 00, rather than
        /// omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ToEquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ToEquipId
        {
            get { return _ToEquipId; }
            set { _ToEquipId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
