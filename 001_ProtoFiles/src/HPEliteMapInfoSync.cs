/*
 * Wraps a repeated list of EliteMapInfo messages as field 1, with no other fields.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEliteMapInfoSync")]
    public class HPEliteMapInfoSync : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Decoded items are added to this readonly list rather than replacing it, so deserializing
        /// into a reused instance appends to what the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EliteMapInfo> _EliteMapInfos = new global::System.Collections.Generic.List<EliteMapInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"EliteMapInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EliteMapInfo> EliteMapInfos
        {
            get { return _EliteMapInfos; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
