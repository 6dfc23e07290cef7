/*
 * A protobuf-net message with four required integer fields and a repeated GemInfo field, numbered
 * 1 to 5. Writing emits every required field even when it is zero, then one length-delimited entry
 * per GemInfo element. Reading fills the same properties and keeps unknown field numbers in the
 * extension object so they are written back out.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleEquip")]
    public class RoleEquip : global::ProtoBuf.IExtensible
    {
        private int _Part;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Part
        {
            get { return _Part; }
            set { _Part = value; }
        }
        private long _EquipId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long EquipId
        {
            get { return _EquipId; }
            set { _EquipId = value; }
        }
        private int _EquipItemId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"EquipItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EquipItemId
        {
            get { return _EquipItemId; }
            set { _EquipItemId = value; }
        }
        private int _Strength;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Strength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Strength
        {
            get { return _Strength; }
            set { _Strength = value; }
        }
        /// <summary>
        /// The list is read-only and starts empty, so the serializer adds decoded entries to it.
        /// Deserializing into an instance that already holds entries appends to them, and an empty
        /// list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GemInfo> _GemInfo = new global::System.Collections.Generic.List<GemInfo>();
        [global::ProtoBuf.ProtoMember(5, Name = @"GemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GemInfo> GemInfo
        {
            get { return _GemInfo; }
        }
        /// <summary>
        /// This stays null until GetExtensionObject(true) creates it, which the serializer does
        /// when it meets a field number this contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
