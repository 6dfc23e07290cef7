/*
 * Protobuf-net contract with the same repeated long EquipId field 1 as HPEquipDecompose.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoFiles
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipDecomposeRet")]
    public class HPEquipDecomposeRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is not packed, so each id carries its own tag byte. Reading into an existing
        /// instance adds to what the list already holds rather than replacing it.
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
