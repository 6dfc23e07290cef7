using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPKickMember")]
    public class HPKickMember : global::ProtoBuf.IExtensible
    {
        private int _KickPlayerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"KickPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KickPlayerId
        {
            get { return _KickPlayerId; }
            set { _KickPlayerId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
