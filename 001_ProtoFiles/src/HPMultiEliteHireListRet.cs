/*
 * Defines a protobuf-net message holding a single repeated field: RoomMember messages at tag 1,
 * each written as a separate length-prefixed record.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMultiEliteHireListRet")]
    public class HPMultiEliteHireListRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created with the instance and never replaced. Deserialization appends received members,
        /// and an empty list writes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoomMember> _HireMembers = new global::System.Collections.Generic.List<RoomMember>();
        [global::ProtoBuf.ProtoMember(1, Name = @"HireMembers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoomMember> HireMembers
        {
            get { return _HireMembers; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
