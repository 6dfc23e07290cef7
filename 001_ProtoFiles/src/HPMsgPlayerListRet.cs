/*
 * Defines a protobuf-net message pairing a required int at tag 1 with a repeated list of
 * MsgPlayerItemInfo messages at tag 2.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMsgPlayerListRet")]
    public class HPMsgPlayerListRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Always written, even when 0, because the field is required.
        /// </summary>
        private int _version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// A getter-only list owned by the instance. The serializer adds each received item in
        /// order, and an empty list is omitted from the output entirely.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MsgPlayerItemInfo> _itemInfo = new global::System.Collections.Generic.List<MsgPlayerItemInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"itemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgPlayerItemInfo> itemInfo
        {
            get { return _itemInfo; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
