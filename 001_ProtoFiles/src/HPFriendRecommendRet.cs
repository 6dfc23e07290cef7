using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPFriendRecommendRet")]
    public class HPFriendRecommendRet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<FriendRecommendItem> _FriendRecommendItem = new global::System.Collections.Generic.List<FriendRecommendItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"FriendRecommendItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendRecommendItem> FriendRecommendItem
        {
            get { return _FriendRecommendItem; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
