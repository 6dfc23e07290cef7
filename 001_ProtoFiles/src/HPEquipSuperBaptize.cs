/*
 * Protobuf-net contract carrying a required long EquipId as field 1 and a repeated int list,
 * LockAttributeTypes, as field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoFiles
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipSuperBaptize")]
    public class HPEquipSuperBaptize : global::ProtoBuf.IExtensible
    {
        private long _EquipId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long EquipId
        {
            get { return _EquipId; }
            set { _EquipId = value; }
        }
        /// <summary>
        /// The list is readonly and starts empty, so callers add to it. With no items nothing is
        /// written for field 2, and values 1 and 4 encode unpacked as 10 01 10 04.
        /// </summary>
        private readonly List<int> _LockAttributeTypes = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"LockAttributeTypes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> LockAttributeTypes
        {
            get { return _LockAttributeTypes; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
