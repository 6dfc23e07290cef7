/*
 * Declares a protobuf-net message with two required int tags and one optional string tag, using
 * lowercase property names that the serializer sets and reads directly.
 */
namespace ProtoFiles {
    public sealed class SnowfieldCell : global::ProtoBuf.IExtensible {

        private int _index;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index {
            get { return _index; }
            set { _index = value; }
        }

        private int _status;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int status {
            get { return _status; }
            set { _status = value; }
        }

        private string _award;

        /// <summary>
        /// The writer leaves tag 3 out when award is null or empty, so a cell read back from such
        /// input keeps award null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string award {
            get { return _award; }
            set { _award = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
