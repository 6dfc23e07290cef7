/*
 * Request message for protobuf-net carrying an opaque byte array, RechargeData, as required tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPRecharge")]
    public class HPRecharge : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Sent as a length-delimited bytes field. The setter stores the caller's array reference,
        /// so later changes to that array show up when serializing.
        /// </summary>
        private byte[] _RechargeData;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RechargeData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] RechargeData
        {
            get { return _RechargeData; }
            set { _RechargeData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
