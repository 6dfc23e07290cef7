/*
 * Wraps a repeated list of Params messages as field 1, the only field of this protobuf-net
 * contract.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPClientSetting")]
    public class HPClientSetting : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and get-only, so the serializer adds decoded entries to this
        /// instance. Reading into an object that already holds entries appends to them, and an
        /// empty list writes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Params> _Params = new global::System.Collections.Generic.List<Params>();
        [global::ProtoBuf.ProtoMember(1, Name = @"Params", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Params> Params
        {
            get { return _Params; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
