/*
 * A protobuf-net message whose only required field is SkillId; ItemId and Level are optional and
 * are left out of the output when they hold their defaults of 0 and 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleSkill")]
    public class RoleSkill : global::ProtoBuf.IExtensible
    {
        private int _SkillId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillId
        {
            get { return _SkillId; }
            set { _SkillId = value; }
        }
        private int _ItemId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        /// <summary>
        /// This starts at 1 to match DefaultValue(1), so Level = 1 is not written and a message
        /// without field 3 reads back as 1. Level = 0, by contrast, is written explicitly.
        /// </summary>
        private int _Level = (int)1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)1)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
