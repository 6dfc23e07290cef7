/*
 * Message for protobuf-net pairing a required integer Version at tag 1 with a repeated list of
 * OpenActivity at tag 2. Version is written even when 0.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPOpenActivitySyncS")]
    public class HPOpenActivitySyncS : global::ProtoBuf.IExtensible
    {
        private int _Version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// Readonly and never null. Deserialization adds entries to this existing list instead of
        /// replacing it, so reading into a reused instance keeps its earlier items. An empty list
        /// writes no tag 2 entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OpenActivity> _Activity = new global::System.Collections.Generic.List<OpenActivity>();
        [global::ProtoBuf.ProtoMember(2, Name = @"Activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OpenActivity> Activity
        {
            get { return _Activity; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
