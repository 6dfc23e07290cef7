/*
 * Defines a protobuf-net message whose only field is a repeated list of MountInfo messages at tag
 * 1, each written as its own length-prefixed entry.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMountsInfoSync")]
    public class HPMountsInfoSync : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created with the object and never replaced. Deserializing appends to it, and an empty
        /// list puts no bytes on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MountInfo> _MountsInfo = new global::System.Collections.Generic.List<MountInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"MountsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MountInfo> MountsInfo
        {
            get { return _MountsInfo; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
