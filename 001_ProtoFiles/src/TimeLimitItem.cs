/*
 * A protobuf-net message of three required int fields, id, buyTimes and leftBuyTimes, numbered 1
 * to 3; each is written as a varint even when zero.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TimeLimitItem")]
    public class TimeLimitItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field numbers, not property names, identify each value on the wire, so renaming a
        /// property keeps compatibility while renumbering does not.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Under TwosComplement a negative value is encoded as a ten-byte varint.
        /// </summary>
        private int _buyTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buyTimes
        {
            get { return _buyTimes; }
            set { _buyTimes = value; }
        }
        private int _leftBuyTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"leftBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftBuyTimes
        {
            get { return _leftBuyTimes; }
            set { _leftBuyTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
