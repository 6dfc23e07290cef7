using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPTitleInfoSyncS")]
    public class HPTitleInfoSyncS : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<int> _TitleIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"TitleIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> TitleIds
        {
            get { return _TitleIds; }
        }
        private int _CurTitleId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CurTitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurTitleId
        {
            get { return _CurTitleId; }
            set { _CurTitleId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
