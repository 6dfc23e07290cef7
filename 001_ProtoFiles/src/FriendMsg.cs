/*
 * Carries one chat message from a sender to a receiver: both ids and names, a message type, the
 * text, and two optional fields. Tags 1 to 6 are required and written even when zero. Area and
 * TitleId, at tags 7 and 8, are optional and left out when they hold their defaults.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FriendMsg")]
    public class FriendMsg : global::ProtoBuf.IExtensible
    {
        private int _SenderId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"SenderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SenderId
        {
            get { return _SenderId; }
            set { _SenderId = value; }
        }
        private int _ReceiveId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ReceiveId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ReceiveId
        {
            get { return _ReceiveId; }
            set { _ReceiveId = value; }
        }
        private string _SenderName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"SenderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SenderName
        {
            get { return _SenderName; }
            set { _SenderName = value; }
        }
        private string _ReceiveName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"ReceiveName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ReceiveName
        {
            get { return _ReceiveName; }
            set { _ReceiveName = value; }
        }
        /// <summary>
        /// MsgType is an enum sent by its underlying number as a varint, so renumbering the
        /// FriendChatMsgType members changes what existing data means.
        /// </summary>
        private FriendChatMsgType _MsgType;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"MsgType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public FriendChatMsgType MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }
        /// <summary>
        /// Message is a required string with no initializer, so it starts null. When set, it goes
        /// out as tag 6 with key byte 50, followed by its UTF-8 length and bytes.
        /// </summary>
        private string _Message;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
        /// <summary>
        /// Area starts as the empty string, which also matches its DefaultValue. An unset Area is
        /// therefore not written, and a reader that sees no tag 7 gets "" rather than null.
        /// </summary>
        private string _Area = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Area", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        /// <summary>
        /// TitleId is optional with default 0, so only a nonzero value adds tag 8 to the message.
        /// </summary>
        private int _TitleId = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"TitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TitleId
        {
            get { return _TitleId; }
            set { _TitleId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
