/*
 * Defines a protobuf-net message with two optional nested messages, a FriendMsg at tag 1 and a
 * MsgBoxUnit at tag 2. Either, both or neither may be set, and only the non-null ones are written.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMsgPush")]
    public class HPMsgPush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Defaults to null, and a null value is skipped when writing. After a read, null means the
        /// field was absent, so callers must check it before use.
        /// </summary>
        private FriendMsg _FriendMsg = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"FriendMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FriendMsg FriendMsg
        {
            get { return _FriendMsg; }
            set { _FriendMsg = value; }
        }
        /// <summary>
        /// Follows the same null rule independently of field 1.
        /// </summary>
        private MsgBoxUnit _MsgBoxUnit = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MsgBoxUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MsgBoxUnit MsgBoxUnit
        {
            get { return _MsgBoxUnit; }
            set { _MsgBoxUnit = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
