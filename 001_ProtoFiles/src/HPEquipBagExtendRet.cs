/*
 * Protobuf-net contract with the same wire shape as HPEquipBagExtend: one optional int Version
 * under field 1, defaulting to 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipBagExtendRet")]
    public class HPEquipBagExtendRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Keep this initializer equal to DefaultValue. If the two differed, a Version equal to the
        /// attribute value would be skipped on write and read back as the initializer instead.
        /// </summary>
        private int _Version = 1;
        [global::System.ComponentModel.DefaultValue(1)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
