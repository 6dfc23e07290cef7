using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPUseCdk")]
    public class HPUseCdk : global::ProtoBuf.IExtensible
    {
        private string _cdkey;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"cdkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cdkey
        {
            get { return _cdkey; }
            set { _cdkey = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
