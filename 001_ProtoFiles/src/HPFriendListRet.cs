using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPFriendListRet")]
    public class HPFriendListRet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<FriendItem> _FriendItem = new global::System.Collections.Generic.List<FriendItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"FriendItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendItem> FriendItem
        {
            get { return _FriendItem; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
