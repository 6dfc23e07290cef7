/*
 * Message for protobuf-net whose only content is a repeated list of NoticeItem at tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPNotice")]
    public class HPNotice : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and never null. Items read from the wire are appended to this list, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NoticeItem> _Notices = new global::System.Collections.Generic.List<NoticeItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"Notices", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NoticeItem> Notices
        {
            get { return _Notices; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
