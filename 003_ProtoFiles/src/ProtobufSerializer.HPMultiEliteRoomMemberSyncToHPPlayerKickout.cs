/*
 * Serializes and deserializes a group of protobuf message types by hand with protobuf-net's
 * ProtoWriter and ProtoReader, using one Write and one Read overload per type inside the partial
 * ProtobufSerializer TypeModel. Each Write checks that the object is exactly the expected type and
 * emits its fields in field-number order with wire-type headers. It nests child messages as
 * length-prefixed sub-items through the matching overloads, then re-emits any unknown fields kept
 * as extension data. Each Read loops over field headers until the current message ends and creates
 * the target object lazily, on the first field or at the end, so a null input always yields a
 * fresh object. Unknown field numbers are stored as extension data rather than dropped, so a round
 * trip through these methods keeps fields this code does not model.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes HPMultiEliteRoomMemberSync as fields 1 to 4, then its extension data. The instance
    /// must be non-null because GetType is called on it before anything is written.
    /// </summary>
    private static void Write(global::ProtoFiles.HPMultiEliteRoomMemberSync instance, ProtoWriter writer)
    {
        // Compares exact runtime types, so an instance of a subclass ends in
        // ThrowUnexpectedSubtype instead of being written as the base type.
        if ((object) instance.GetType() != (object) typeof (global::ProtoFiles.HPMultiEliteRoomMemberSync))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.HPMultiEliteRoomMemberSync), instance.GetType());
        // Member becomes repeated field 1, one nested message per element, in list order.
        List<global::ProtoFiles.RoomMember> member = instance.Member;
        // A null Member list writes nothing for field 1, which a reader cannot tell apart from an
        // empty list.
        if (member != null)
        {
            // Walks the list with its own enumerator and disposes it in the finally block, so it
            // is released even when a nested Write throws.
            List<global::ProtoFiles.RoomMember>.Enumerator enumerator = member.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::ProtoFiles.RoomMember current = enumerator.Current;
                    // Each element gets its own field-1 header with wire type String
                    // (length-delimited), which makes this an unpacked repeated field. Two members
                    // give two header bytes 0x0A, each followed by a length and that member's
                    // bytes.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested message so the writer can
                    // produce its length prefix. The token returned here must be passed back to
                    // EndSubItem for the same item, and nested calls must close in reverse order.
                    SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
                    ProtobufSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // IsAutoStart and State are written unconditionally, so false and 0 still appear on the
        // wire. For example, false encodes as header 0x10 followed by byte 0x00.
        bool isAutoStart = instance.IsAutoStart;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isAutoStart, writer);
        // State uses field 3 with header (3 << 3) | 0 = 0x18, followed by the varint of the value.
        int state = instance.State;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(state, writer);
        int countDown = instance.CountDown;
        // CountDown is skipped when it is 0, so a reader keeps its existing value for field 4. A
        // value of 5 encodes as header 0x20 followed by 0x05.
        if (countDown != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(countDown, writer);
        }
        // Appends unknown fields previously captured by Read after all known fields, so they
        // survive a read and write round trip.
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or current
    /// sub-item. A null instance leads to a new object that is returned. A non-null instance is
    /// updated in place and returned, so incoming values land on top of its existing ones.
    /// </summary>
    private static global::ProtoFiles.HPMultiEliteRoomMemberSync Read(
      global::ProtoFiles.HPMultiEliteRoomMemberSync instance,
      ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Field numbers match Write: 1 is Member, 2 is IsAutoStart, 3 is State and 4 is
            // CountDown. Any other number goes to extension data.
            switch (field)
            {
                case 1:
                    // Every case repeats this lazy creation so a value can be stored whichever
                    // field arrives first. NoteObject registers the new object with the reader
                    // before its fields are filled.
                    if (instance == null)
                    {
                        global::ProtoFiles.HPMultiEliteRoomMemberSync multiEliteRoomMemberSync = new global::ProtoFiles.HPMultiEliteRoomMemberSync();
                        ProtoReader.NoteObject((object) multiEliteRoomMemberSync, source);
                        instance = multiEliteRoomMemberSync;
                    }
                    // list is the instance's existing Member list, or a new list when that is
                    // null.
                    List<global::ProtoFiles.RoomMember> list = instance.Member;
                    if (list == null)
                        list = new List<global::ProtoFiles.RoomMember>();
                    // Keeps the current field number so the loop below can consume consecutive
                    // elements of this repeated field without returning to the switch.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<global::ProtoFiles.RoomMember> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each element is read starting from null, so every element is a separate
                        // RoomMember and elements never merge with one another.
                        global::ProtoFiles.RoomMember item = ProtobufSerializer.Read((global::ProtoFiles.RoomMember) null, source);
                        // EndSubItem must follow the nested Read so the reader moves past this
                        // element's length-delimited block before the next header is checked.
                        ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPMultiEliteRoomMemberSync multiEliteRoomMemberSync = new global::ProtoFiles.HPMultiEliteRoomMemberSync();
                        ProtoReader.NoteObject((object) multiEliteRoomMemberSync, source);
                        instance = multiEliteRoomMemberSync;
                    }
                    // Later occurrences of fields 2, 3 or 4 overwrite earlier ones, so the last
                    // value on the wire wins.
                    bool isAutoStart = source.ReadBoolean();
                    instance.IsAutoStart = isAutoStart;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPMultiEliteRoomMemberSync multiEliteRoomMemberSync = new global::ProtoFiles.HPMultiEliteRoomMemberSync();
                        ProtoReader.NoteObject((object) multiEliteRoomMemberSync, source);
                        instance = multiEliteRoomMemberSync;
                    }
                    // ReadInt32 decodes the varint as a 32-bit integer, and the value is stored as
                    // read with no range check.
                    int state = source.ReadInt32();
                    instance.State = state;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPMultiEliteRoomMemberSync multiEliteRoomMemberSync = new global::ProtoFiles.HPMultiEliteRoomMemberSync();
                        ProtoReader.NoteObject((object) multiEliteRoomMemberSync, source);
                        instance = multiEliteRoomMemberSync;
                    }
                    // Because Write omits CountDown when it is 0, this case runs only when a
                    // nonzero value, or a value from another writer, is present.
                    int countDown = source.ReadInt32();
                    instance.CountDown = countDown;
                    continue;
                // Unknown fields are copied into the instance's extension data, so the instance is
                // created first to give that data somewhere to go.
                default:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPMultiEliteRoomMemberSync multiEliteRoomMemberSync = new global::ProtoFiles.HPMultiEliteRoomMemberSync();
                        ProtoReader.NoteObject((object) multiEliteRoomMemberSync, source);
                        instance = multiEliteRoomMemberSync;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        // Reached directly on an empty message with no fields. A null input then still becomes a
        // new default object, so callers never get null back.
        if (instance == null)
        {
            global::ProtoFiles.HPMultiEliteRoomMemberSync multiEliteRoomMemberSync = new global::ProtoFiles.HPMultiEliteRoomMemberSync();
            ProtoReader.NoteObject((object) multiEliteRoomMemberSync, source);
            instance = multiEliteRoomMemberSync;
        }
        return instance;
    }

    /// <summary>
    /// Writes HPMultiEliteShopBuy: BuyId as varint field 1, always, even when 0, then extension
    /// data.
    /// </summary>
    private static void Write(global::ProtoFiles.HPMultiEliteShopBuy instance, ProtoWriter writer)
    {
        if ((object) instance.GetType() != (object) typeof (global::ProtoFiles.HPMultiEliteShopBuy))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.HPMultiEliteShopBuy), instance.GetType());
        int buyId = instance.BuyId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buyId, writer);
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 becomes BuyId and every other field goes to extension data.
    /// A null instance yields a new object even for empty input.
    /// </summary>
    private static global::ProtoFiles.HPMultiEliteShopBuy Read(
      global::ProtoFiles.HPMultiEliteShopBuy instance,
      ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPMultiEliteShopBuy multiEliteShopBuy = new global::ProtoFiles.HPMultiEliteShopBuy();
                        ProtoReader.NoteObject((object) multiEliteShopBuy, source);
                        instance = multiEliteShopBuy;
                    }
                    // If field 1 appears more than once, the last BuyId read is the one kept.
                    int buyId = source.ReadInt32();
                    instance.BuyId = buyId;
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPMultiEliteShopBuy multiEliteShopBuy = new global::ProtoFiles.HPMultiEliteShopBuy();
                        ProtoReader.NoteObject((object) multiEliteShopBuy, source);
                        instance = multiEliteShopBuy;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoFiles.HPMultiEliteShopBuy multiEliteShopBuy = new global::ProtoFiles.HPMultiEliteShopBuy();
            ProtoReader.NoteObject((object) multiEliteShopBuy, source);
            instance = multiEliteShopBuy;
        }
        return instance;
    }

    /// <summary>
    /// Writes HPMultiEliteShopBuyRet: LeftScore as varint field 1 unconditionally, with header
    /// 0x08, then extension data.
    /// </summary>
    private static void Write(global::ProtoFiles.HPMultiEliteShopBuyRet instance, ProtoWriter writer)
    {
        if ((object) instance.GetType() != (object) typeof (global::ProtoFiles.HPMultiEliteShopBuyRet))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.HPMultiEliteShopBuyRet), instance.GetType());
        int leftScore = instance.LeftScore;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(leftScore, writer);
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Field 1 maps to LeftScore, and any other number is kept as extension data on the instance.
    /// </summary>
    private static global::ProtoFiles.HPMultiEliteShopBuyRet Read(
      global::ProtoFiles.HPMultiEliteShopBuyRet instance,
      ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPMultiEliteShopBuyRet multiEliteShopBuyRet = new global::ProtoFiles.HPMultiEliteShopBuyRet();
                        ProtoReader.NoteObject((object) multiEliteShopBuyRet, source);
                        instance = multiEliteShopBuyRet;
                    }
                    int leftScore = source.ReadInt32();
                    instance.LeftScore = leftScore;
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPMultiEliteShopBuyRet multiEliteShopBuyRet = new global::ProtoFiles.HPMultiEliteShopBuyRet();
                        ProtoReader.NoteObject((object) multiEliteShopBuyRet, source);
                        instance = multiEliteShopBuyRet;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoFiles.HPMultiEliteShopBuyRet multiEliteShopBuyRet = new global::ProtoFiles.HPMultiEliteShopBuyRet();
            ProtoReader.NoteObject((object) multiEliteShopBuyRet, source);
            instance = multiEliteShopBuyRet;
        }
        return instance;
    }

    /// <summary>
    /// HPMultiEliteShopInfo has no modeled fields, so only its extension data is written. An
    /// instance with no extension data produces an empty message.
    /// </summary>
    private static void Write(global::ProtoFiles.HPMultiEliteShopInfo instance, ProtoWriter writer)
    {
        if ((object) instance.GetType() != (object) typeof (global::ProtoFiles.HPMultiEliteShopInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.HPMultiEliteShopInfo), instance.GetType());
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// With no known fields there is no switch, and every field read is handed to
    /// AppendExtensionData.
    /// </summary>
    private static global::ProtoFiles.HPMultiEliteShopInfo Read(
      global::ProtoFiles.HPMultiEliteShopInfo instance,
      ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Every header reaches this point, so the instance is created on the first field
            // whatever its number.
            if (instance == null)
            {
                global::ProtoFiles.HPMultiEliteShopInfo multiEliteShopInfo = new global::ProtoFiles.HPMultiEliteShopInfo();
                ProtoReader.NoteObject((object) multiEliteShopInfo, source);
                instance = multiEliteShopInfo;
            }
            source.AppendExtensionData((IExtensible) instance);
        }
        // An empty message still yields a new object, so even a zero-length payload deserializes
        // to a non-null result.
        if (instance == null)
        {
            global::ProtoFiles.HPMultiEliteShopInfo multiEliteShopInfo = new global::ProtoFiles.HPMultiEliteShopInfo();
            ProtoReader.NoteObject((object) multiEliteShopInfo, source);
            instance = multiEliteShopInfo;
        }
        return instance;
    }

    /// <summary>
    /// Writes HPMultiEliteShopInfoRet: MyScore as field 1 and MyHistoryScore as field 2, both
    /// always. Each Goods element follows as repeated length-delimited field 3, then extension
    /// data.
    /// </summary>
    private static void Write(global::ProtoFiles.HPMultiEliteShopInfoRet instance, ProtoWriter writer)
    {
        if ((object) instance.GetType() != (object) typeof (global::ProtoFiles.HPMultiEliteShopInfoRet))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.HPMultiEliteShopInfoRet), instance.GetType());
        int myScore = instance.MyScore;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(myScore, writer);
        int myHistoryScore = instance.MyHistoryScore;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(myHistoryScore, writer);
        List<global::ProtoFiles.MultiEliteGoodsItem> goods = instance.Goods;
        // A null Goods list emits no field-3 entries, the same bytes as an empty list.
        if (goods != null)
        {
            List<global::ProtoFiles.MultiEliteGoodsItem>.Enumerator enumerator = goods.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::ProtoFiles.MultiEliteGoodsItem current = enumerator.Current;
                    // The field-3 length-delimited header is (3 << 3) | 2 = 0x1A, written once per
                    // goods item.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
                    ProtobufSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Extension data is written after field 3, so unknown fields captured earlier come out
        // after the known ones whatever their original position.
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Reads fields 1 and 2 into the two score properties and collects runs of field 3 as
    /// MultiEliteGoodsItem objects. Unknown numbers go to extension data.
    /// </summary>
    private static global::ProtoFiles.HPMultiEliteShopInfoRet Read(
      global::ProtoFiles.HPMultiEliteShopInfoRet instance,
      ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPMultiEliteShopInfoRet multiEliteShopInfoRet = new global::ProtoFiles.HPMultiEliteShopInfoRet();
                        ProtoReader.NoteObject((object) multiEliteShopInfoRet, source);
                        instance = multiEliteShopInfoRet;
                    }
                    int myScore = source.ReadInt32();
                    instance.MyScore = myScore;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPMultiEliteShopInfoRet multiEliteShopInfoRet = new global::ProtoFiles.HPMultiEliteShopInfoRet();
                        ProtoReader.NoteObject((object) multiEliteShopInfoRet, source);
                        instance = multiEliteShopInfoRet;
                    }
                    int myHistoryScore = source.ReadInt32();
                    instance.MyHistoryScore = myHistoryScore;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPMultiEliteShopInfoRet multiEliteShopInfoRet = new global::ProtoFiles.HPMultiEliteShopInfoRet();
                        ProtoReader.NoteObject((object) multiEliteShopInfoRet, source);
                        instance = multiEliteShopInfoRet;
                    }
                    // list is the instance's Goods list, or a new list when Goods is null.
                    List<global::ProtoFiles.MultiEliteGoodsItem> list = instance.Goods;
                    if (list == null)
                        list = new List<global::ProtoFiles.MultiEliteGoodsItem>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<global::ProtoFiles.MultiEliteGoodsItem> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each item starts from null, so it begins empty. The nested Read stops at
                        // the boundary set by StartSubItem because ReadFieldHeader returns 0
                        // there.
                        global::ProtoFiles.MultiEliteGoodsItem item = ProtobufSerializer.Read((global::ProtoFiles.MultiEliteGoodsItem) null, source);
                        ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPMultiEliteShopInfoRet multiEliteShopInfoRet = new global::ProtoFiles.HPMultiEliteShopInfoRet();
                        ProtoReader.NoteObject((object) multiEliteShopInfoRet, source);
                        instance = multiEliteShopInfoRet;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoFiles.HPMultiEliteShopInfoRet multiEliteShopInfoRet = new global::ProtoFiles.HPMultiEliteShopInfoRet();
            ProtoReader.NoteObject((object) multiEliteShopInfoRet, source);
            instance = multiEliteShopInfoRet;
        }
        return instance;
    }

    /// <summary>
    /// Writes HPNewMsgSyncS: OneMsg as nested field 1, only when it is non-null, then extension
    /// data.
    /// </summary>
    private static void Write(global::ProtoFiles.HPNewMsgSyncS instance, ProtoWriter writer)
    {
        if ((object) instance.GetType() != (object) typeof (global::ProtoFiles.HPNewMsgSyncS))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.HPNewMsgSyncS), instance.GetType());
        global::ProtoFiles.MsgInfo oneMsg = instance.OneMsg;
        // A null OneMsg writes nothing, so a reader sees the field as absent and keeps whatever
        // OneMsg it already had.
        if (oneMsg != null)
        {
            // Header 0x0A means field 1, length-delimited. It is followed by the length prefix
            // that StartSubItem arranges and then the MsgInfo bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) oneMsg, writer);
            ProtobufSerializer.Write(oneMsg, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Field 1 is read into the existing OneMsg, and every other field number is kept as extension
    /// data.
    /// </summary>
    private static global::ProtoFiles.HPNewMsgSyncS Read(
      global::ProtoFiles.HPNewMsgSyncS instance,
      ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPNewMsgSyncS hpNewMsgSyncS = new global::ProtoFiles.HPNewMsgSyncS();
                        ProtoReader.NoteObject((object) hpNewMsgSyncS, source);
                        instance = hpNewMsgSyncS;
                    }
                    // Passes the current OneMsg to the nested Read, so if field 1 appears twice
                    // the second occurrence is read onto the object from the first. This follows
                    // protobuf's merge rule for singular message fields.
                    global::ProtoFiles.MsgInfo existing = instance.OneMsg;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::ProtoFiles.MsgInfo parsed = ProtobufSerializer.Read(existing, source);
                    ProtoReader.EndSubItem(token, source);
                    global::ProtoFiles.MsgInfo msgInfo = parsed;
                    // OneMsg is replaced only by a non-null result, leaving it unchanged
                    // otherwise.
                    if (msgInfo != null)
                    {
                        instance.OneMsg = msgInfo;
                        continue;
                    }
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPNewMsgSyncS hpNewMsgSyncS = new global::ProtoFiles.HPNewMsgSyncS();
                        ProtoReader.NoteObject((object) hpNewMsgSyncS, source);
                        instance = hpNewMsgSyncS;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoFiles.HPNewMsgSyncS hpNewMsgSyncS = new global::ProtoFiles.HPNewMsgSyncS();
            ProtoReader.NoteObject((object) hpNewMsgSyncS, source);
            instance = hpNewMsgSyncS;
        }
        return instance;
    }

    /// <summary>
    /// Writes HPNotice: each Notices element as repeated nested field 1, then extension data. A
    /// null list writes only the extension data.
    /// </summary>
    private static void Write(global::ProtoFiles.HPNotice instance, ProtoWriter writer)
    {
        if ((object) instance.GetType() != (object) typeof (global::ProtoFiles.HPNotice))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.HPNotice), instance.GetType());
        List<global::ProtoFiles.NoticeItem> notices = instance.Notices;
        if (notices != null)
        {
            List<global::ProtoFiles.NoticeItem>.Enumerator enumerator = notices.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::ProtoFiles.NoticeItem current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
                    ProtobufSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Reads runs of field 1 into NoticeItem objects and stores any other field as extension data.
    /// </summary>
    private static global::ProtoFiles.HPNotice Read(
      global::ProtoFiles.HPNotice instance,
      ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPNotice hpNotice = new global::ProtoFiles.HPNotice();
                        ProtoReader.NoteObject((object) hpNotice, source);
                        instance = hpNotice;
                    }
                    // list is the instance's Notices list, or a new list when Notices is null.
                    List<global::ProtoFiles.NoticeItem> list = instance.Notices;
                    if (list == null)
                        list = new List<global::ProtoFiles.NoticeItem>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<global::ProtoFiles.NoticeItem> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each NoticeItem is read fresh from its own sub-item. The loop continues
                        // only while the next header is another field 1.
                        global::ProtoFiles.NoticeItem item = ProtobufSerializer.Read((global::ProtoFiles.NoticeItem) null, source);
                        ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPNotice hpNotice = new global::ProtoFiles.HPNotice();
                        ProtoReader.NoteObject((object) hpNotice, source);
                        instance = hpNotice;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoFiles.HPNotice hpNotice = new global::ProtoFiles.HPNotice();
            ProtoReader.NoteObject((object) hpNotice, source);
            instance = hpNotice;
        }
        return instance;
    }

    /// <summary>
    /// Writes HPOfflineAccount: nextBattleTime as field 1 always, then result as nested field 2
    /// only when it is non-null, then extension data.
    /// </summary>
    private static void Write(global::ProtoFiles.HPOfflineAccount instance, ProtoWriter writer)
    {
        if ((object) instance.GetType() != (object) typeof (global::ProtoFiles.HPOfflineAccount))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.HPOfflineAccount), instance.GetType());
        int nextBattleTime = instance.nextBattleTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nextBattleTime, writer);
        global::ProtoFiles.OfflineResult result = instance.result;
        // A null result is omitted, so a reader leaves its own result unchanged.
        if (result != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) result, writer);
            ProtobufSerializer.Write(result, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Field 1 sets nextBattleTime, field 2 is read through the OfflineResult overload into the
    /// existing result, and other numbers are kept as extension data.
    /// </summary>
    private static global::ProtoFiles.HPOfflineAccount Read(
      global::ProtoFiles.HPOfflineAccount instance,
      ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPOfflineAccount hpOfflineAccount = new global::ProtoFiles.HPOfflineAccount();
                        ProtoReader.NoteObject((object) hpOfflineAccount, source);
                        instance = hpOfflineAccount;
                    }
                    int nextBattleTime = source.ReadInt32();
                    instance.nextBattleTime = nextBattleTime;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPOfflineAccount hpOfflineAccount = new global::ProtoFiles.HPOfflineAccount();
                        ProtoReader.NoteObject((object) hpOfflineAccount, source);
                        instance = hpOfflineAccount;
                    }
                    // The existing result is passed in so that repeated field-2 entries are read
                    // onto one object instead of replacing it.
                    global::ProtoFiles.OfflineResult existing = instance.result;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::ProtoFiles.OfflineResult parsed = ProtobufSerializer.Read(existing, source);
                    ProtoReader.EndSubItem(token, source);
                    global::ProtoFiles.OfflineResult offlineResult = parsed;
                    // result is replaced only when the nested Read returns a non-null object.
                    if (offlineResult != null)
                    {
                        instance.result = offlineResult;
                        continue;
                    }
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPOfflineAccount hpOfflineAccount = new global::ProtoFiles.HPOfflineAccount();
                        ProtoReader.NoteObject((object) hpOfflineAccount, source);
                        instance = hpOfflineAccount;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoFiles.HPOfflineAccount hpOfflineAccount = new global::ProtoFiles.HPOfflineAccount();
            ProtoReader.NoteObject((object) hpOfflineAccount, source);
            instance = hpOfflineAccount;
        }
        return instance;
    }

    /// <summary>
    /// Writes HPOpenActivitySyncS: Version as field 1 always, then each Activity element as
    /// repeated nested field 2, then extension data.
    /// </summary>
    private static void Write(global::ProtoFiles.HPOpenActivitySyncS instance, ProtoWriter writer)
    {
        if ((object) instance.GetType() != (object) typeof (global::ProtoFiles.HPOpenActivitySyncS))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.HPOpenActivitySyncS), instance.GetType());
        // Version is written even when 0, so reading this method's output always sets Version.
        int version = instance.Version;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(version, writer);
        List<global::ProtoFiles.OpenActivity> activity = instance.Activity;
        if (activity != null)
        {
            List<global::ProtoFiles.OpenActivity>.Enumerator enumerator = activity.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::ProtoFiles.OpenActivity current = enumerator.Current;
                    // The field-2 length-delimited header is (2 << 3) | 2 = 0x12, repeated for
                    // each activity.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
                    ProtobufSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Field 1 sets Version, runs of field 2 are read as OpenActivity items, and other numbers go
    /// to extension data.
    /// </summary>
    private static global::ProtoFiles.HPOpenActivitySyncS Read(
      global::ProtoFiles.HPOpenActivitySyncS instance,
      ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPOpenActivitySyncS activitySyncS = new global::ProtoFiles.HPOpenActivitySyncS();
                        ProtoReader.NoteObject((object) activitySyncS, source);
                        instance = activitySyncS;
                    }
                    int version = source.ReadInt32();
                    instance.Version = version;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPOpenActivitySyncS activitySyncS = new global::ProtoFiles.HPOpenActivitySyncS();
                        ProtoReader.NoteObject((object) activitySyncS, source);
                        instance = activitySyncS;
                    }
                    // list is the instance's Activity list, or a new list when Activity is null.
                    List<global::ProtoFiles.OpenActivity> list = instance.Activity;
                    if (list == null)
                        list = new List<global::ProtoFiles.OpenActivity>();
                    // The header for the first item has already been consumed, so the do/while
                    // always reads at least one OpenActivity before testing for more field-2
                    // headers.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<global::ProtoFiles.OpenActivity> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::ProtoFiles.OpenActivity item = ProtobufSerializer.Read((global::ProtoFiles.OpenActivity) null, source);
                        ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPOpenActivitySyncS activitySyncS = new global::ProtoFiles.HPOpenActivitySyncS();
                        ProtoReader.NoteObject((object) activitySyncS, source);
                        instance = activitySyncS;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoFiles.HPOpenActivitySyncS activitySyncS = new global::ProtoFiles.HPOpenActivitySyncS();
            ProtoReader.NoteObject((object) activitySyncS, source);
            instance = activitySyncS;
        }
        return instance;
    }

    /// <summary>
    /// Writes HPPlayerAreaSync: Area as a length-delimited string at field 1, then extension data.
    /// </summary>
    private static void Write(global::ProtoFiles.HPPlayerAreaSync instance, ProtoWriter writer)
    {
        if ((object) instance.GetType() != (object) typeof (global::ProtoFiles.HPPlayerAreaSync))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.HPPlayerAreaSync), instance.GetType());
        string area = instance.Area;
        // Both null and "" are skipped, so they look the same on the wire and a reader leaves Area
        // as it was.
        if (area != null && !(area == ""))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(area, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Field 1 sets Area, and any other number is kept as extension data.
    /// </summary>
    private static global::ProtoFiles.HPPlayerAreaSync Read(
      global::ProtoFiles.HPPlayerAreaSync instance,
      ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPPlayerAreaSync hpPlayerAreaSync = new global::ProtoFiles.HPPlayerAreaSync();
                        ProtoReader.NoteObject((object) hpPlayerAreaSync, source);
                        instance = hpPlayerAreaSync;
                    }
                    string area = source.ReadString();
                    // Area is assigned only when ReadString returns non-null, leaving the previous
                    // value otherwise.
                    if (area != null)
                    {
                        instance.Area = area;
                        continue;
                    }
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPPlayerAreaSync hpPlayerAreaSync = new global::ProtoFiles.HPPlayerAreaSync();
                        ProtoReader.NoteObject((object) hpPlayerAreaSync, source);
                        instance = hpPlayerAreaSync;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoFiles.HPPlayerAreaSync hpPlayerAreaSync = new global::ProtoFiles.HPPlayerAreaSync();
            ProtoReader.NoteObject((object) hpPlayerAreaSync, source);
            instance = hpPlayerAreaSync;
        }
        return instance;
    }

    /// <summary>
    /// Writes HPPlayerInfoSync: each PlayerInfos element as repeated nested field 1, then extension
    /// data.
    /// </summary>
    private static void Write(global::ProtoFiles.HPPlayerInfoSync instance, ProtoWriter writer)
    {
        if ((object) instance.GetType() != (object) typeof (global::ProtoFiles.HPPlayerInfoSync))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.HPPlayerInfoSync), instance.GetType());
        List<global::ProtoFiles.PlayerInfo> playerInfos = instance.PlayerInfos;
        // A null PlayerInfos produces no field-1 entries, so the message can consist of extension
        // data alone.
        if (playerInfos != null)
        {
            List<global::ProtoFiles.PlayerInfo>.Enumerator enumerator = playerInfos.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::ProtoFiles.PlayerInfo current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
                    ProtobufSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }

    /// <summary>
    /// Reads runs of field 1 into PlayerInfo objects, and everything else becomes extension data. A
    /// null instance yields a new object.
    /// </summary>
    private static global::ProtoFiles.HPPlayerInfoSync Read(
      global::ProtoFiles.HPPlayerInfoSync instance,
      ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPPlayerInfoSync hpPlayerInfoSync = new global::ProtoFiles.HPPlayerInfoSync();
                        ProtoReader.NoteObject((object) hpPlayerInfoSync, source);
                        instance = hpPlayerInfoSync;
                    }
                    // list is the instance's PlayerInfos list, or a new list when PlayerInfos is
                    // null.
                    List<global::ProtoFiles.PlayerInfo> list = instance.PlayerInfos;
                    if (list == null)
                        list = new List<global::ProtoFiles.PlayerInfo>();
                    // fieldNumber is 1 here. The do/while reads at least one item because its
                    // header was already consumed by ReadFieldHeader, then continues while more
                    // field-1 headers follow.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<global::ProtoFiles.PlayerInfo> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::ProtoFiles.PlayerInfo item = ProtobufSerializer.Read((global::ProtoFiles.PlayerInfo) null, source);
                        ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoFiles.HPPlayerInfoSync hpPlayerInfoSync = new global::ProtoFiles.HPPlayerInfoSync();
                        ProtoReader.NoteObject((object) hpPlayerInfoSync, source);
                        instance = hpPlayerInfoSync;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoFiles.HPPlayerInfoSync hpPlayerInfoSync = new global::ProtoFiles.HPPlayerInfoSync();
            ProtoReader.NoteObject((object) hpPlayerInfoSync, source);
            instance = hpPlayerInfoSync;
        }
        return instance;
    }

    /// <summary>
    /// Writes HPPlayerKickout: Reason as varint field 1 with header 0x08, even when it is 0, then
    /// extension data. As with the other writers, a subclass instance is rejected by the exact type
    /// check.
    /// </summary>
    private static void Write(global::ProtoFiles.HPPlayerKickout instance, ProtoWriter writer)
    {
        if ((object) instance.GetType() != (object) typeof (global::ProtoFiles.HPPlayerKickout))
            TypeModel.ThrowUnexpectedSubtype(typeof (global::ProtoFiles.HPPlayerKickout), instance.GetType());
        int reason = instance.Reason;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(reason, writer);
        ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
    }
}
