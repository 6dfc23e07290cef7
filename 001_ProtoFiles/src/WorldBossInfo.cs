/*
 * A protobuf-net message whose first five fields are optional and whose last two, Hp and MaxHp,
 * are required 64-bit values. Optional fields equal to their defaults (0, or the empty string for
 * Name) are left out when writing. A message lacking them leaves the initializer values, so a
 * reader sees the same value the writer omitted. Undeclared fields are kept in the extension
 * object so they survive a round trip.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WorldBossInfo")]
    public class WorldBossInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero means absent on the wire: NpcId = 0 is not sent.
        /// </summary>
        private int _NpcId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"NpcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NpcId
        {
            get { return _NpcId; }
            set { _NpcId = value; }
        }
        private int _RoleItemId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RoleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RoleItemId
        {
            get { return _RoleItemId; }
            set { _RoleItemId = value; }
        }
        private int _MonsterId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MonsterId
        {
            get { return _MonsterId; }
            set { _MonsterId = value; }
        }
        /// <summary>
        /// This starts as the empty string rather than null, matching DefaultValue(""). A Name of
        /// "" sends no field 4 and reads back as "" rather than null.
        /// </summary>
        private string _Name = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private int _Level = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// A long with TwosComplement is a plain int64 varint, so an Hp above the int range, such
        /// as 3000000000, fits. Because the field is required, Hp = 0 is still written.
        /// </summary>
        private long _Hp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Hp
        {
            get { return _Hp; }
            set { _Hp = value; }
        }
        private long _MaxHp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"MaxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MaxHp
        {
            get { return _MaxHp; }
            set { _MaxHp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
