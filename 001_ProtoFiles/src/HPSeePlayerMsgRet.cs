using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSeePlayerMsgRet")]
    public class HPSeePlayerMsgRet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<MsgInfo> _Msg = new global::System.Collections.Generic.List<MsgInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgInfo> Msg
        {
            get { return _Msg; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
