/*
 * A protobuf-net message holding a repeated int list TitleIds and a required single TitleId.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TitleInfo")]
    public class TitleInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is not marked packed, so each id is written as its own field-1 varint; for
        /// example, [3, 5] becomes two separate entries. Because the list is read-only, decoded ids
        /// are appended to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _TitleIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"TitleIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> TitleIds
        {
            get { return _TitleIds; }
        }
        /// <summary>
        /// Because it is required, this is written even when 0.
        /// </summary>
        private int _TitleId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"TitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
