using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPRoleRingInfoSync")]
    public class HPRoleRingInfoSync : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RoleRingInfo> _RingInfos = new global::System.Collections.Generic.List<RoleRingInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"RingInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleRingInfo> RingInfos
        {
            get { return _RingInfos; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
