/*
 * Protobuf-net contract with one optional int Version under field 1 that defaults to 1 and is not
 * written at that value.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipSmeltInfo")]
    public class HPEquipSmeltInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The 1 here mirrors DefaultValue. A reader that finds no field 1 leaves this initializer
        /// in place, so the value round-trips as 1.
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
