/*
 * Wraps a list of ProfFirstItem entries as the only field of a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ProfFirstList")]
    public class ProfFirstList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each entry is written as its own length-delimited field under tag 1, so an empty list
        /// produces an empty message. Entries read from the wire are appended to this same list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProfFirstItem> _ProfItems = new global::System.Collections.Generic.List<ProfFirstItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"ProfItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProfFirstItem> ProfItems
        {
            get { return _ProfItems; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
