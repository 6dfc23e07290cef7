/*
 * Protobuf-net contract carrying two required varint longs: FromEquipId as field 1 and ToEquipId
 * as field 2.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipCompound")]
    public class HPEquipCompound : global::ProtoBuf.IExtensible
    {
        private long _FromEquipId;
        /// <summary>
        /// Field numbers, not names or their order in the class, decide the wire layout.
        /// FromEquipId 5 and ToEquipId 7 encode as 08 05 10 07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"FromEquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FromEquipId
        {
            get { return _FromEquipId; }
            set { _FromEquipId = value; }
        }
        private long _ToEquipId;
        /// <summary>
        /// Peers must agree on number 2; under any other number the value would land in the
        /// extension store instead.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ToEquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ToEquipId
        {
            get { return _ToEquipId; }
            set { _ToEquipId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
