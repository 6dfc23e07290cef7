/*
 * Response message for protobuf-net with one required integer, PlayerId, at tag 1. Any tags it
 * does not declare are kept in the extension object, so they survive a read followed by a
 * re-write.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMultiEliteHireRet")]
    public class HPMultiEliteHireRet : global::ProtoBuf.IExtensible
    {
        private int _PlayerId;
        /// <summary>
        /// Required means the value is written even when it is 0. TwosComplement sends it as a
        /// plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
