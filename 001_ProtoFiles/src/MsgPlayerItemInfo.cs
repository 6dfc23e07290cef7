/*
 * Summarises one player entry: player id, name, role id and the last message text, all four
 * required under tags 1 to 4. Strings are length-prefixed UTF-8 and integers are varints. Fields
 * not declared here are kept in the extension object, so they are not lost when the instance is
 * written again.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgPlayerItemInfo")]
    public class MsgPlayerItemInfo : global::ProtoBuf.IExtensible
    {
        private int _PlayerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        /// <summary>
        /// PlayerName and LastMsg are both null on a new instance. Neither has a default, unlike
        /// the optional strings in the battle messages, which start as empty.
        /// </summary>
        private string _PlayerName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerName
        {
            get { return _PlayerName; }
            set { _PlayerName = value; }
        }
        private int _RoleId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoleId
        {
            get { return _RoleId; }
            set { _RoleId = value; }
        }
        /// <summary>
        /// LastMsg is required like the other three members, so it holds tag 4 in every encoded
        /// instance the peer expects.
        /// </summary>
        private string _LastMsg;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"LastMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string LastMsg
        {
            get { return _LastMsg; }
            set { _LastMsg = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
