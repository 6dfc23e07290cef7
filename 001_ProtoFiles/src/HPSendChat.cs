using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSendChat")]
    public class HPSendChat : global::ProtoBuf.IExtensible
    {
        private int _ChatType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ChatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChatType
        {
            get { return _ChatType; }
            set { _ChatType = value; }
        }
        private string _ChatMsg;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ChatMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ChatMsg
        {
            get { return _ChatMsg; }
            set { _ChatMsg = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
