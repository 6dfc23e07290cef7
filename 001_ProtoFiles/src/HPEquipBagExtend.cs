/*
 * Protobuf-net contract holding one optional int Version under field number 1, defaulting to 1,
 * plus a store for fields it does not recognise.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipBagExtend")]
    public class HPEquipBagExtend : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Matches DefaultValue(1), so a Version of 1 is not written. A reader that finds no field
        /// 1 keeps this 1, which means a default message encodes to zero bytes.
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
