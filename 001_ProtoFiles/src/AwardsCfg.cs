/*
 * Protobuf-net message pairing an integer id (tag 1) with a bool isGet (tag 2); both are required
 * and so always written.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AwardsCfg")]
    public class AwardsCfg : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private bool _isGet;
        /// <summary>
        /// DataFormat.Default encodes a bool as a varint of 0 or 1. Because the field is required,
        /// false is still sent rather than omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"isGet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isGet
        {
            get { return _isGet; }
            set { _isGet = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
