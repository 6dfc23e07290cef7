/*
 * Describes one consumed item for protobuf-net: a required int type, a required 64-bit id, a
 * required item id and an optional count, under tags 1 to 4.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ConsumeItem")]
    public class ConsumeItem : global::ProtoBuf.IExtensible
    {
        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Id is a long sent as a varint, so values up to 2^63-1 fit, and any negative value takes
        /// the full ten bytes.
        /// </summary>
        private long _Id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _ItemId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        /// <summary>
        /// Count is optional with a default of zero, so protobuf-net skips writing it when it is 0.
        /// A reader that sees no tag 4 leaves it at 0, which means a sent zero and an absent count
        /// read the same.
        /// </summary>
        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
