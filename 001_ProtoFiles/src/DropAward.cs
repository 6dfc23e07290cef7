/*
 * Groups the rewards from one drop into four repeated lists under tags 1 to 4, each holding one of
 * the nested message types. Equip entries carry a quality and a count, and DetailEquip entries
 * carry an item id and a count; both also have an optional sellCoin. Item entries carry an id, a
 * count and a type. Treasure entries carry an id, a state, an optional count and two more lists of
 * Item, so Item appears both at the top level and inside each treasure. Each nested entry is
 * written as a length-delimited sub-message, and the entries read back are appended to their list
 * in wire order.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DropAward")]
    public class DropAward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is getter-only and readonly, so protobuf-net fills it in place, and callers add
        /// entries through the returned list instead of assigning a new one. Each entry is one
        /// tag-1 record with key byte (1&lt;&lt;3)|2 = 10.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DropAward.Equip> _equip = new global::System.Collections.Generic.List<DropAward.Equip>();
        [global::ProtoBuf.ProtoMember(1, Name = @"equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DropAward.Equip> equip
        {
            get { return _equip; }
        }
        /// <summary>
        /// Tag 2 holds the DetailEquip entries. An empty list writes nothing and reads back as an
        /// empty list, never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DropAward.DetailEquip> _detailEquip = new global::System.Collections.Generic.List<DropAward.DetailEquip>();
        [global::ProtoBuf.ProtoMember(2, Name = @"detailEquip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DropAward.DetailEquip> detailEquip
        {
            get { return _detailEquip; }
        }
        /// <summary>
        /// Treasure entries nest further lists of Item, so one tag-3 record can contain several
        /// tag-4 and tag-5 sub-records of its own.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DropAward.Treasure> _treasure = new global::System.Collections.Generic.List<DropAward.Treasure>();
        [global::ProtoBuf.ProtoMember(3, Name = @"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DropAward.Treasure> treasure
        {
            get { return _treasure; }
        }
        /// <summary>
        /// The Item entries at tag 4 here form a separate list from the item and luckItem lists
        /// inside each Treasure, even though all three share the DropAward.Item type.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DropAward.Item> _item = new global::System.Collections.Generic.List<DropAward.Item>();
        [global::ProtoBuf.ProtoMember(4, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DropAward.Item> item
        {
            get { return _item; }
        }

        /// <summary>
        /// The serializer has no Write or Read for this message. Its fields are the members the
        /// client uses; their numbers were chosen in order.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DetailEquip")]
        public class DetailEquip : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Field names in the nested types start lower-case, and each type numbers its tags
            /// from 1 on its own. Tags only need to be unique within one message, so itemId here
            /// and itemId in Item do not clash.
            /// </summary>
            private int _itemId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            private int _count;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int count
            {
                get { return _count; }
                set { _count = value; }
            }
            /// <summary>
            /// sellCoin is optional with default 0, and protobuf-net omits it when it is 0, so a
            /// reader cannot tell an unsent value from a sent zero.
            /// </summary>
            private int _sellCoin = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"sellCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int sellCoin
            {
                get { return _sellCoin; }
                set { _sellCoin = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The serializer has no Write or Read for this message. Its fields are the members the
        /// client uses; their numbers were chosen in order.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Equip")]
        public class Equip : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Equip has no item id, only a quality and a count under tags 1 and 2. Both are
            /// required and written even when zero.
            /// </summary>
            private int _quality;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int quality
            {
                get { return _quality; }
                set { _quality = value; }
            }
            private int _count;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int count
            {
                get { return _count; }
                set { _count = value; }
            }
            /// <summary>
            /// The same optional rule applies as in DetailEquip: a missing tag 3 leaves sellCoin at
            /// 0.
            /// </summary>
            private int _sellCoin = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"sellCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int sellCoin
            {
                get { return _sellCoin; }
                set { _sellCoin = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The serializer has no Write or Read for this message. Its fields are the members the
        /// client uses; their numbers were chosen in order.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Item")]
        public class Item : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Item is the shared element type for the top-level item list and for both lists
            /// inside Treasure, so changing a tag here changes all three encodings at once.
            /// </summary>
            private int _itemId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            private int _itemCount;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int itemCount
            {
                get { return _itemCount; }
                set { _itemCount = value; }
            }
            /// <summary>
            /// itemType is required and written even when 0, unlike the optional counts in the
            /// other nested types.
            /// </summary>
            private int _itemType;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int itemType
            {
                get { return _itemType; }
                set { _itemType = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The serializer has no Write or Read for this message. Its fields are the members the
        /// client uses; their numbers were chosen in order.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Treasure")]
        public class Treasure : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Treasure's itemId and state are required ints. For example, itemId 5 and state 1
            /// encode as the bytes 8 5 16 1: the tag 1 key is 8, the tag 2 key is 16, and both
            /// values fit in one varint byte.
            /// </summary>
            private int _itemId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            private int _state;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int state
            {
                get { return _state; }
                set { _state = value; }
            }
            /// <summary>
            /// count is optional, so with count 0 and both lists empty a Treasure encodes as only
            /// its itemId and state.
            /// </summary>
            private int _count = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int count
            {
                get { return _count; }
                set { _count = value; }
            }
            /// <summary>
            /// Elements are full Item sub-messages under tag 4 of the Treasure, which is a
            /// different tag 4 from the one in DropAward itself.
            /// </summary>
            private readonly global::System.Collections.Generic.List<DropAward.Item> _item = new global::System.Collections.Generic.List<DropAward.Item>();
            [global::ProtoBuf.ProtoMember(4, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<DropAward.Item> item
            {
                get { return _item; }
            }
            /// <summary>
            /// luckItem uses tag 5 and the same Item type. Its entries are stored apart from item,
            /// and neither list is ever replaced, only filled.
            /// </summary>
            private readonly global::System.Collections.Generic.List<DropAward.Item> _luckItem = new global::System.Collections.Generic.List<DropAward.Item>();
            [global::ProtoBuf.ProtoMember(5, Name = @"luckItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<DropAward.Item> luckItem
            {
                get { return _luckItem; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The outer message keeps its own store for unrecognised tags, separate from the stores in
        /// each nested type, so unknown data at each level stays with that level.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
