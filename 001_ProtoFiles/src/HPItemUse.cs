/*
 * Declares request and reply messages for item actions: using an item with an optional ProfId, the
 * reply to that with a TargetItemId, selling a count of an item, and HPGongceWordCycle, which
 * carries only an ItemId. Every member is an integer written by protobuf-net as a plain varint
 * under its tag. Each class is a separate contract with no shared state.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoFiles
{
    [Serializable, ProtoContract(Name = @"HPItemUse")]
    public class HPItemUse : IExtensible
    {
        /// <summary>
        /// Tags 1 and 2 are required, so both are always written. A sender that leaves ItemCount
        /// unset sends 0 rather than omitting it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        private int _ItemId;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }
        private int _ItemCount;

        /// <summary>
        /// ProfId is the only optional member in this class. A value of 0 matches its DefaultValue
        /// and is not written, and a reader that sees no tag 3 keeps the initializer's 0. A sent 0
        /// and an absent field therefore read the same.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"ProfId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int ProfId
        {
            get { return _ProfId; }
            set { _ProfId = value; }
        }
        private int _ProfId = default(int);

        /// <summary>
        /// Holds fields whose tags this class does not declare. GetExtensionObject creates it only
        /// when createIfMissing is true, so unknown data that is read survives a read-modify-write
        /// cycle.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HPItemUseRet")]
    public class HPItemUseRet : IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"TargetItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TargetItemId
        {
            get { return _TargetItemId; }
            set { _TargetItemId = value; }
        }
        private int _TargetItemId;

        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HPItemSell")]
    public class HPItemSell : IExtensible
    {
        /// <summary>
        /// Tag numbers restart at 1 in every contract. Renaming a property keeps the wire format,
        /// but changing a tag number breaks it against peers.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        private int _ItemId;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        private int _Count;

        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HPGongceWordCycle")]
    public class HPGongceWordCycle : IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        private int _ItemId;

        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
