/*
 * Pairs an optional nested SyncAttrInfo message with a repeated list of ConsumeItem messages in
 * one protobuf-net contract.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPConsumeInfo")]
    public class HPConsumeInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null initializer with DefaultValue(null) means field 1 is omitted while unset, and a
        /// reader that gets no field 1 leaves AttrInfo null, so callers must check it.
        /// </summary>
        private SyncAttrInfo _AttrInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"AttrInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SyncAttrInfo AttrInfo
        {
            get { return _AttrInfo; }
            set { _AttrInfo = value; }
        }
        /// <summary>
        /// Each ConsumeItem is written as its own length-prefixed field 2 entry. An empty list
        /// writes nothing and reads back as empty, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ConsumeItem> _ConsumeItem = new global::System.Collections.Generic.List<ConsumeItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"ConsumeItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ConsumeItem> ConsumeItem
        {
            get { return _ConsumeItem; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
