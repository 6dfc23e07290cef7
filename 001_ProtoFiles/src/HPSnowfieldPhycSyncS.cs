/*
 * Defines a protobuf-net message type with no declared members, which encodes as an empty payload
 * unless extension data was captured.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSnowfieldPhycSyncS")]
    public class HPSnowfieldPhycSyncS : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds any fields decoded for undeclared tags.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
