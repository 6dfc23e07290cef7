/*
 * Protobuf-net contract carrying a repeated list of 64-bit EquipId values as field number 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoFiles
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipDecompose")]
    public class HPEquipDecompose : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created here and has no setter, so deserializing appends to it. An empty
        /// list writes nothing, and ids 1 and 2 encode unpacked as 08 01 08 02.
        /// </summary>
        private readonly List<long> _EquipId = new List<long>();
        [global::ProtoBuf.ProtoMember(1, Name = @"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> EquipId
        {
            get { return _EquipId; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
