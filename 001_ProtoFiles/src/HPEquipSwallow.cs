/*
 * Protobuf-net contract carrying a required long EquipId as field 1 plus two repeated lists: longs
 * under field 2 and ints under field 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoFiles
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipSwallow")]
    public class HPEquipSwallow : global::ProtoBuf.IExtensible
    {
        private long _EquipId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long EquipId
        {
            get { return _EquipId; }
            set { _EquipId = value; }
        }
        /// <summary>
        /// Neither list is packed, so each element gets its own tag; SwallowedEquipId 9 and 10
        /// encode as 10 09 10 0A.
        /// </summary>
        private readonly List<long> _SwallowedEquipId = new List<long>();
        [global::ProtoBuf.ProtoMember(2, Name = @"SwallowedEquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> SwallowedEquipId
        {
            get { return _SwallowedEquipId; }
        }

        /// <summary>
        /// Either list may be empty and then contributes no bytes. SwallowedItemId 2 encodes as 18
        /// 02, and reading into an existing instance appends to both lists.
        /// </summary>
        private readonly List<int> _SwallowedItemId = new List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"SwallowedItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> SwallowedItemId
        {
            get { return _SwallowedItemId; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
