/*
 * Defines a protobuf-net message carrying one repeated field: FriendMsg messages at tag 1, each
 * written as its own length-prefixed entry.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMsgListInfo")]
    public class HPMsgListInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Owned by the instance and exposed without a setter. The serializer appends each received
        /// message, and an empty list leaves the output empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendMsg> _FriendMsgs = new global::System.Collections.Generic.List<FriendMsg>();
        [global::ProtoBuf.ProtoMember(1, Name = @"FriendMsgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendMsg> FriendMsgs
        {
            get { return _FriendMsgs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
