/*
 * Protobuf-net contract carrying a repeated, unpacked list of 64-bit EquipId values as field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoFiles
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipSmelt")]
    public class HPEquipSmelt : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly with a getter only, so callers fill the existing list. Ids 3, 4 and
        /// 5 encode as 08 03 08 04 08 05, and an empty list writes no bytes.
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
