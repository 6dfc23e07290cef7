/*
 * Protobuf-net contract with a lone optional int Version under field 1, defaulting to 1, so a
 * default instance serializes to an empty message.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipCreateAvailableRefresh")]
    public class HPEquipCreateAvailableRefresh : global::ProtoBuf.IExtensible
    {
        private int _Version = 1;
        [global::System.ComponentModel.DefaultValue(1)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Version
        {
            get { return _Version; }
            // Any other value, such as 2, is written as 08 02. Negative values take ten bytes
            // because TwosComplement sign-extends them to 64 bits.
            set { _Version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
