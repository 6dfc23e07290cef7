using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChooseTitleId")]
    public class ChooseTitleId : global::ProtoBuf.IExtensible
    {
        private int _TitleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"TitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
