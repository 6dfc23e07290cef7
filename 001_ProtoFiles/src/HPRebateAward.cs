/*
 * Request message for protobuf-net with one required integer, ActivityId, at tag 1, plus extension
 * storage for undeclared tags.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPRebateAward")]
    public class HPRebateAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so ActivityId is written even when 0, as a varint.
        /// </summary>
        private int _ActivityId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
