using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EliteMapInfo")]
    public class EliteMapInfo : global::ProtoBuf.IExtensible
    {
        private int _MapId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MapId
        {
            get { return _MapId; }
            set { _MapId = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
