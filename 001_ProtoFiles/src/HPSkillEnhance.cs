/*
 * Declares protobuf-net message contracts for skill requests and replies as plain data, with no
 * logic. Each class maps its properties to numbered protobuf fields. A serializer matches fields
 * by the tag numbers in the ProtoMember attributes, not by property order or name, so tags must
 * stay the same on both ends. Repeated skill ids travel as getter-only lists that the serializer
 * fills in place. Each class keeps fields with unknown tags in a private extension slot.
 */
#pragma warning disable CS1591, CS0612

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSkillCarry")]
    public class HPSkillCarry : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds the object through a parameterless constructor before it assigns
        /// fields, so keep one if other constructors are ever added.
        /// </summary>
        public HPSkillCarry() {}
        
        private int _RoleId;
        /// <summary>
        /// IsRequired = true makes the serializer write this field even when it is 0.
        /// TwosComplement writes it as a plain varint, so RoleId 5 becomes 0x08 0x05 (tag 1 shifted
        /// left three bits, wire type 0), and any negative value costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoleId
        {
            get { return _RoleId; }
            set { _RoleId = value; }
        }
        /// <summary>
        /// Readonly and getter-only, so deserialization adds to this existing list instead of
        /// replacing it, and callers fill it with Add. It is not packed, so each element is its own
        /// tag-2 varint: ids 3 and 7 become 0x10 0x03 0x10 0x07. An empty list writes nothing, so
        /// empty and absent look the same to a reader.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _SkillId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> SkillId
        {
            get { return _SkillId; }
        }
  
        private int _SkillBagId;
        /// <summary>
        /// Required like RoleId, so a bag id of 0 is still written, as 0x18 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SkillBagId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillBagId
        {
            get { return _SkillBagId; }
            set { _SkillBagId = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare. It stays null until protobuf-net
        /// asks for it with createIfMissing true, and its contents are written back on serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Reply holding one required role id and nothing else.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSkillCarryRet")]
    public class HPSkillCarryRet : global::ProtoBuf.IExtensible
    {
        public HPSkillCarryRet() {}
        
        private int _RoleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoleId
        {
            get { return _RoleId; }
            set { _RoleId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Three independent repeated int lists on tags 2 to 4. Each list keeps its own element order,
    /// but nothing here ties index i of one list to index i of another.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSkillInfo")]
    public class HPSkillInfo : global::ProtoBuf.IExtensible
    {
        public HPSkillInfo() {}
        
        private int _RoleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoleId
        {
            get { return _RoleId; }
            set { _RoleId = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _SkillId1 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"SkillId1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> SkillId1
        {
            get { return _SkillId1; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _SkillId2 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"SkillId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> SkillId2
        {
            get { return _SkillId2; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _SkillId3 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"SkillId3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> SkillId3
        {
            get { return _SkillId3; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// A single required bool, so false is still sent as 0x08 0x00 rather than dropped.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSkillEnhanceOpenState")]
    public class HPSkillEnhanceOpenState : global::ProtoBuf.IExtensible
    {
        public HPSkillEnhanceOpenState() {}
        
        private bool _IsOpen;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsOpen
        {
            get { return _IsOpen; }
            set { _IsOpen = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Three required ints on tags 1 to 3, all written even when 0. This class does no range check
    /// on ItemCount or the ids.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSkillLevelup")]
    public class HPSkillLevelup : global::ProtoBuf.IExtensible
    {
        public HPSkillLevelup() {}
        
        private int _SkillId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillId
        {
            get { return _SkillId; }
            set { _SkillId = value; }
        }
        private int _ItemId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        private int _ItemCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Pairs a required bool with a skill id; both are always written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSkillLevelupRet")]
    public class HPSkillLevelupRet : global::ProtoBuf.IExtensible
    {
        public HPSkillLevelupRet() {}
        
        private bool _IsLevelup;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsLevelup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsLevelup
        {
            get { return _IsLevelup; }
            set { _IsLevelup = value; }
        }
        private int _SkillId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillId
        {
            get { return _SkillId; }
            set { _SkillId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612
