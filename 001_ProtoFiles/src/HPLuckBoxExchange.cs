/*
 * Defines a protobuf-net message with one required int, cfgId, at tag 1. It is written as a plain
 * varint on every serialization, even when it is 0.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPLuckBoxExchange")]
    public class HPLuckBoxExchange : global::ProtoBuf.IExtensible
    {
        private int _cfgId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"cfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cfgId
        {
            get { return _cfgId; }
            set { _cfgId = value; }
        }
        /// <summary>
        /// Keeps unknown fields met while reading; it is created only when one is stored.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
