/*
 * Defines the wire contracts for syncing a batch of item records. HPItemInfoSync carries a
 * repeated list of ItemInfo messages, and each ItemInfo holds four required integers and an
 * optional Exp. protobuf-net reads and writes both types by the tag numbers on their members, so
 * the tags fix the wire layout, not the C# names. Both types keep any unknown fields they read in
 * a lazily created extension object and write them back when serialized again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoFiles
{
    [Serializable, ProtoContract(Name = @"ItemInfo")]
    public class ItemInfo : IExtensible
    {
        /// <summary>
        /// Required tags are written even when the value is zero. With TwosComplement, a negative
        /// value takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _Id;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        private int _ItemId;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        private int _Count;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        private int _Status;

        /// <summary>
        /// Exp is optional: a value equal to the DefaultValue of 0 is skipped on write. A missing
        /// tag 5 leaves the field at its initializer, which must stay equal to that default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        private int _Exp = default(int);

        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HPItemInfoSync")]
    public class HPItemInfoSync : IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"ItemInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ItemInfo> ItemInfos
        {
            get { return _ItemInfos; }
        }
        private readonly List<ItemInfo> _ItemInfos = new List<ItemInfo>();

        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
