/*
 * Declares a protobuf-net message with three required int tags, 1 to 3, and three optional int
 * tags, 4 to 6, that default to 0. The serializer always writes the first three and skips an
 * optional one when it is 0.
 */
namespace ProtoFiles {
    public sealed class SkillInfo : global::ProtoBuf.IExtensible {

        private int _roleId;

        /// <summary>
        /// Required ints like this one go on the wire even when 0, so a reader always sees tags 1
        /// to 3 from this serializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoleId {
            get { return _roleId; }
            set { _roleId = value; }
        }

        private int _id;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id {
            get { return _id; }
            set { _id = value; }
        }

        private int _itemId;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId {
            get { return _itemId; }
            set { _itemId = value; }
        }

        private int _skillLevel;

        /// <summary>
        /// Optional: a SkillLevel of 0 is not written, and decoding input without tag 4 leaves the
        /// property at 0 or, when merging, at its earlier value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"skillLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillLevel {
            get { return _skillLevel; }
            set { _skillLevel = value; }
        }

        private int _status;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Status {
            get { return _status; }
            set { _status = value; }
        }

        private int _exp;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Exp {
            get { return _exp; }
            set { _exp = value; }
        }
        /// <summary>
        /// Unknown tags read for this message are kept here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
