using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSendMsgToOthers")]
    public class HPSendMsgToOthers : global::ProtoBuf.IExtensible
    {
        private int _RecvPlayerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RecvPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RecvPlayerId
        {
            get { return _RecvPlayerId; }
            set { _RecvPlayerId = value; }
        }
        private string _Content;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
