/*
 * Defines a protobuf-net message carrying a single required int, leftTime, at field 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPLuckBoxExchangeRet")]
    public class HPLuckBoxExchangeRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Because the field is required, 0 is sent explicitly rather than skipped. Under
        /// TwosComplement, a negative value is encoded as a ten-byte varint.
        /// </summary>
        private int _leftTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftTime
        {
            get { return _leftTime; }
            set { _leftTime = value; }
        }
        /// <summary>
        /// Holds fields received that this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
