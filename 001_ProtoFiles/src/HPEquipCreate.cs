/*
 * Protobuf-net contract holding one optional int Version under field 1, whose default of 1 is left
 * off the wire.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipCreate")]
    public class HPEquipCreate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// If this initializer and DefaultValue disagree, a Version equal to the attribute value is
        /// dropped on write and read back as the initializer.
        /// </summary>
        private int _Version = 1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(1)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
