/*
 * Defines a protobuf-net message holding a single repeated field: MsgBoxUnit messages at tag 1,
 * each encoded as a separate length-prefixed record.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMsgBoxInfo")]
    public class HPMsgBoxInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Getter-only and never null. Received units are added in wire order, and an empty list
        /// serializes to nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MsgBoxUnit> _MsgBoxUnits = new global::System.Collections.Generic.List<MsgBoxUnit>();
        [global::ProtoBuf.ProtoMember(1, Name = @"MsgBoxUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgBoxUnit> MsgBoxUnits
        {
            get { return _MsgBoxUnits; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
