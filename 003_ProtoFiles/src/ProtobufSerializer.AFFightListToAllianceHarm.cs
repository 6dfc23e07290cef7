/*
 * Converts several message types and two enums to and from the protobuf wire format, one Write or
 * Read overload per type. Each message Write rejects subclasses, emits known fields in ascending
 * field-number order and then appends stored extension data. Each message Read loops over field
 * headers, creates its target on the first field it meets, and keeps unrecognised fields as
 * extension data. Nested messages are framed by StartSubItem/EndSubItem around a recursive call to
 * the matching overload. Enum values pass through explicit switches, so any number outside the
 * listed members throws instead of being cast through.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills an AFFightList from the reader, or builds one when value is null. Fields 1 to 5 are
    /// repeated AFUnit entries, 6 is a FightGroup enum and 7 is a nested AllianceItemInfo. Any
    /// other field number goes to the extension data.
    /// </summary>
    private static global::ProtoFiles.AFFightList Read(global::ProtoFiles.AFFightList value, ProtoReader source)
    {
        // Declared outside the loop so it outlives each header. It is assigned to FailureGroup
        // only when field 6 is actually present. If field 6 never appears, FailureGroup is left
        // untouched.
        global::ProtoFiles.FightGroup fightGroup = default;
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each positive result is matched against the field numbers below, from 1 upward.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            SubItemToken token;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        // Any field number other than 1 to 7 lands here. The
                                        // object is created if needed so the unrecognised field's
                                        // bytes can be kept on it rather than dropped.
                                        if (value == null)
                                        {
                                            global::ProtoFiles.AFFightList aFFightList = new global::ProtoFiles.AFFightList();
                                            // The new instance is registered with the reader
                                            // before any field is set on it. Every lazy creation
                                            // in these Read methods repeats this same create, note
                                            // and assign sequence.
                                            ProtoReader.NoteObject(aFFightList, source);
                                            value = aFFightList;
                                        }
                                        source.AppendExtensionData(value);
                                    }
                                    else
                                    {
                                        if (value == null)
                                        {
                                            global::ProtoFiles.AFFightList aFFightList2 = new global::ProtoFiles.AFFightList();
                                            ProtoReader.NoteObject(aFFightList2, source);
                                            value = aFFightList2;
                                        }
                                        // Field 7 passes the instance already on the object into
                                        // the nested Read. A second field 7 in the same message
                                        // therefore hands the earlier instance back to the nested
                                        // reader instead of starting with null.
                                        global::ProtoFiles.AllianceItemInfo allianceItemInfo = value.EstimateAllianceItemInfo;
                                        // StartSubItem consumes the length prefix and limits the
                                        // reader to that nested message. The matching EndSubItem
                                        // with the same token must follow, or the outer loop would
                                        // continue at the wrong position.
                                        token = ProtoReader.StartSubItem(source);
                                        global::ProtoFiles.AllianceItemInfo allianceItemInfo2 = Read(allianceItemInfo, source);
                                        ProtoReader.EndSubItem(token, source);
                                        global::ProtoFiles.AllianceItemInfo allianceItemInfo3 = allianceItemInfo2;
                                        // Only a non-null result replaces the property, so an
                                        // existing EstimateAllianceItemInfo is never cleared by
                                        // this branch.
                                        if (allianceItemInfo3 != null)
                                        {
                                            value.EstimateAllianceItemInfo = allianceItemInfo3;
                                        }
                                    }
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        global::ProtoFiles.AFFightList aFFightList3 = new global::ProtoFiles.AFFightList();
                                        ProtoReader.NoteObject(aFFightList3, source);
                                        value = aFFightList3;
                                    }
                                    // Field 6 arrives as a plain int32 and is mapped to FightGroup
                                    // only through the explicit checks below.
                                    num2 = source.ReadInt32();
                                    // Accepted wire values are 1 to 5. For example, wire value 3
                                    // sets fightGroup to 3 and then FailureGroup to 3. Wire values
                                    // 0 or 6 reach ThrowEnumException instead.
                                    if (num2 != 1)
                                    {
                                        if (num2 != 2)
                                        {
                                            if (num2 != 3)
                                            {
                                                if (num2 != 4)
                                                {
                                                    if (num2 != 5)
                                                    {
                                                        source.ThrowEnumException(typeof(global::ProtoFiles.FightGroup), num2);
                                                    }
                                                    else
                                                    {
                                                        fightGroup = (global::ProtoFiles.FightGroup)5;
                                                    }
                                                }
                                                else
                                                {
                                                    fightGroup = (global::ProtoFiles.FightGroup)4;
                                                }
                                            }
                                            else
                                            {
                                                fightGroup = (global::ProtoFiles.FightGroup)3;
                                            }
                                        }
                                        else
                                        {
                                            fightGroup = (global::ProtoFiles.FightGroup)2;
                                        }
                                    }
                                    else
                                    {
                                        fightGroup = (global::ProtoFiles.FightGroup)1;
                                    }
                                    value.FailureGroup = fightGroup;
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    global::ProtoFiles.AFFightList aFFightList4 = new global::ProtoFiles.AFFightList();
                                    ProtoReader.NoteObject(aFFightList4, source);
                                    value = aFFightList4;
                                }
                                // Field 5 is a repeated AFUnit. An existing list on the object is
                                // reused; otherwise a new list is started for the elements read
                                // here.
                                List<global::ProtoFiles.AFUnit> list = value.Round2_1;
                                if (list == null)
                                {
                                    list = new List<global::ProtoFiles.AFUnit>();
                                }
                                // Remembering the field number lets the do-while consume
                                // consecutive entries of the same field. TryReadFieldHeader
                                // advances only when the next header has that number. For example,
                                // three field-5 entries in a row are read in one pass. A following
                                // field 6 ends the loop and is then dispatched by the outer while.
                                num2 = source.FieldNumber;
                                do
                                {
                                    List<global::ProtoFiles.AFUnit> list2 = list;
                                    token = ProtoReader.StartSubItem(source);
                                    // Passing null makes the AFUnit reader build a fresh object
                                    // for every element, so no two list entries share an instance.
                                    global::ProtoFiles.AFUnit aFUnit = Read((global::ProtoFiles.AFUnit)null, source);
                                    ProtoReader.EndSubItem(token, source);
                                    list2.Add(aFUnit);
                                }
                                while (source.TryReadFieldHeader(num2));
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                global::ProtoFiles.AFFightList aFFightList5 = new global::ProtoFiles.AFFightList();
                                ProtoReader.NoteObject(aFFightList5, source);
                                value = aFFightList5;
                            }
                            // Field 4 follows the same repeated-element pattern as field 5, using
                            // Round4_2.
                            List<global::ProtoFiles.AFUnit> list3 = value.Round4_2;
                            if (list3 == null)
                            {
                                list3 = new List<global::ProtoFiles.AFUnit>();
                            }
                            num2 = source.FieldNumber;
                            do
                            {
                                List<global::ProtoFiles.AFUnit> list4 = list3;
                                token = ProtoReader.StartSubItem(source);
                                global::ProtoFiles.AFUnit aFUnit2 = Read((global::ProtoFiles.AFUnit)null, source);
                                ProtoReader.EndSubItem(token, source);
                                list4.Add(aFUnit2);
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            global::ProtoFiles.AFFightList aFFightList6 = new global::ProtoFiles.AFFightList();
                            ProtoReader.NoteObject(aFFightList6, source);
                            value = aFFightList6;
                        }
                        // Field 3 follows the same repeated-element pattern, using Round8_4.
                        List<global::ProtoFiles.AFUnit> list5 = value.Round8_4;
                        if (list5 == null)
                        {
                            list5 = new List<global::ProtoFiles.AFUnit>();
                        }
                        num2 = source.FieldNumber;
                        do
                        {
                            List<global::ProtoFiles.AFUnit> list6 = list5;
                            token = ProtoReader.StartSubItem(source);
                            global::ProtoFiles.AFUnit aFUnit3 = Read((global::ProtoFiles.AFUnit)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list6.Add(aFUnit3);
                        }
                        while (source.TryReadFieldHeader(num2));
                    }
                }
                else
                {
                    if (value == null)
                    {
                        global::ProtoFiles.AFFightList aFFightList7 = new global::ProtoFiles.AFFightList();
                        ProtoReader.NoteObject(aFFightList7, source);
                        value = aFFightList7;
                    }
                    // Field 2 follows the same repeated-element pattern, using Round16_8.
                    List<global::ProtoFiles.AFUnit> list7 = value.Round16_8;
                    if (list7 == null)
                    {
                        list7 = new List<global::ProtoFiles.AFUnit>();
                    }
                    num2 = source.FieldNumber;
                    do
                    {
                        List<global::ProtoFiles.AFUnit> list8 = list7;
                        token = ProtoReader.StartSubItem(source);
                        global::ProtoFiles.AFUnit aFUnit4 = Read((global::ProtoFiles.AFUnit)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list8.Add(aFUnit4);
                    }
                    while (source.TryReadFieldHeader(num2));
                }
            }
            else
            {
                if (value == null)
                {
                    global::ProtoFiles.AFFightList aFFightList8 = new global::ProtoFiles.AFFightList();
                    ProtoReader.NoteObject(aFFightList8, source);
                    value = aFFightList8;
                }
                // Field 1 follows the same repeated-element pattern, using Round32_16.
                List<global::ProtoFiles.AFUnit> list9 = value.Round32_16;
                if (list9 == null)
                {
                    list9 = new List<global::ProtoFiles.AFUnit>();
                }
                num2 = source.FieldNumber;
                do
                {
                    List<global::ProtoFiles.AFUnit> list10 = list9;
                    token = ProtoReader.StartSubItem(source);
                    global::ProtoFiles.AFUnit aFUnit5 = Read((global::ProtoFiles.AFUnit)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list10.Add(aFUnit5);
                }
                while (source.TryReadFieldHeader(num2));
            }
        }
        // When the message has no fields at all and the caller passed null, nothing was created
        // inside the loop. This step guarantees a non-null default object is returned.
        if (value == null)
        {
            global::ProtoFiles.AFFightList aFFightList9 = new global::ProtoFiles.AFFightList();
            ProtoReader.NoteObject(aFFightList9, source);
            value = aFFightList9;
        }
        return value;
    }

    /// <summary>
    /// Writes an AFRankList as fields 1 to 5 in ascending order, followed by any extension data
    /// kept from an earlier read.
    /// </summary>
    private static void Write(global::ProtoFiles.AFRankList value, ProtoWriter dest)
    {
        Type type = value.GetType();
        // Only the exact type is accepted; a subclass is rejected through ThrowUnexpectedSubtype.
        // This method knows only this type's fields, so a subclass's extra members would otherwise
        // be dropped silently.
        if (type != typeof(global::ProtoFiles.AFRankList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.AFRankList), type);
        }
        // Field 1 is repeated, with each element written as its own length-delimited entry and its
        // own header. A null list writes nothing, and so does an empty list, because the loop body
        // never runs.
        List<global::ProtoFiles.AllianceItemInfo> rankItemInfos = value.RankItemInfos;
        if (rankItemInfos != null)
        {
            List<global::ProtoFiles.AllianceItemInfo>.Enumerator enumerator = rankItemInfos.GetEnumerator();
            // The struct enumerator is disposed in finally so it is released even if writing an
            // element throws.
            try
            {
                while (enumerator.MoveNext())
                {
                    global::ProtoFiles.AllianceItemInfo current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem reserves space for the nested message's length. EndSubItem
                    // fills it in once Write has emitted the element's bytes, so the two calls
                    // must stay paired around the inner Write.
                    SubItemToken value2 = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(value2, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        int selfRank = value.SelfRank;
        // Zero is never written. For example, SelfRank 0 produces no bytes, and reading that
        // message leaves SelfRank at whatever a new instance starts with.
        if (selfRank != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(selfRank, dest);
        }
        int selfTotalVitality = value.SelfTotalVitality;
        if (selfTotalVitality != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(selfTotalVitality, dest);
        }
        global::ProtoFiles.AllianceItemInfo estimateAllianceItemInfo = value.EstimateAllianceItemInfo;
        // Field 4 is written only when the nested object exists. It uses the same length framing
        // as the list elements.
        if (estimateAllianceItemInfo != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken value3 = ProtoWriter.StartSubItem(estimateAllianceItemInfo, dest);
            Write(estimateAllianceItemInfo, dest);
            ProtoWriter.EndSubItem(value3, dest);
        }
        bool hasJoined = value.HasJoined;
        // A false HasJoined writes nothing; only true produces field 5.
        if (hasJoined)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(hasJoined, dest);
        }
        // Extension data goes after every known field, so unrecognised fields kept by a Read are
        // written out again.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Mirrors the AFRankList Write: field 1 repeated AllianceItemInfo, 2 SelfRank, 3
    /// SelfTotalVitality, 4 nested EstimateAllianceItemInfo, 5 HasJoined. Fields can arrive in any
    /// order, and a later occurrence of a scalar field overwrites an earlier one.
    /// </summary>
    private static global::ProtoFiles.AFRankList Read(global::ProtoFiles.AFRankList value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            SubItemToken token;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                // Any field number other than 1 to 5 is kept as extension data on
                                // the object.
                                if (value == null)
                                {
                                    global::ProtoFiles.AFRankList aFRankList = new global::ProtoFiles.AFRankList();
                                    ProtoReader.NoteObject(aFRankList, source);
                                    value = aFRankList;
                                }
                                source.AppendExtensionData(value);
                            }
                            else
                            {
                                if (value == null)
                                {
                                    global::ProtoFiles.AFRankList aFRankList2 = new global::ProtoFiles.AFRankList();
                                    ProtoReader.NoteObject(aFRankList2, source);
                                    value = aFRankList2;
                                }
                                // Field 5 is read as a boolean and assigned directly. A missing
                                // field 5 leaves HasJoined unchanged.
                                bool hasJoined = source.ReadBoolean();
                                value.HasJoined = hasJoined;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                global::ProtoFiles.AFRankList aFRankList3 = new global::ProtoFiles.AFRankList();
                                ProtoReader.NoteObject(aFRankList3, source);
                                value = aFRankList3;
                            }
                            // Like field 7 of AFFightList, the current instance is handed to the
                            // nested reader, and only a non-null result replaces it.
                            global::ProtoFiles.AllianceItemInfo allianceItemInfo = value.EstimateAllianceItemInfo;
                            token = ProtoReader.StartSubItem(source);
                            global::ProtoFiles.AllianceItemInfo allianceItemInfo2 = Read(allianceItemInfo, source);
                            ProtoReader.EndSubItem(token, source);
                            global::ProtoFiles.AllianceItemInfo allianceItemInfo3 = allianceItemInfo2;
                            if (allianceItemInfo3 != null)
                            {
                                value.EstimateAllianceItemInfo = allianceItemInfo3;
                            }
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            global::ProtoFiles.AFRankList aFRankList4 = new global::ProtoFiles.AFRankList();
                            ProtoReader.NoteObject(aFRankList4, source);
                            value = aFRankList4;
                        }
                        // Field 3 is read as int32 and assigned directly. For example, a message
                        // holding only field 3 with value 5 returns a new AFRankList whose
                        // SelfTotalVitality is 5.
                        num2 = source.ReadInt32();
                        value.SelfTotalVitality = num2;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        global::ProtoFiles.AFRankList aFRankList5 = new global::ProtoFiles.AFRankList();
                        ProtoReader.NoteObject(aFRankList5, source);
                        value = aFRankList5;
                    }
                    // Field 2 is read as int32 into SelfRank with no range check.
                    num2 = source.ReadInt32();
                    value.SelfRank = num2;
                }
            }
            else
            {
                if (value == null)
                {
                    global::ProtoFiles.AFRankList aFRankList6 = new global::ProtoFiles.AFRankList();
                    ProtoReader.NoteObject(aFRankList6, source);
                    value = aFRankList6;
                }
                // Field 1 is repeated. Consecutive entries are gathered by the do-while, and each
                // entry gets a freshly built AllianceItemInfo.
                List<global::ProtoFiles.AllianceItemInfo> list = value.RankItemInfos;
                if (list == null)
                {
                    list = new List<global::ProtoFiles.AllianceItemInfo>();
                }
                num2 = source.FieldNumber;
                do
                {
                    List<global::ProtoFiles.AllianceItemInfo> list2 = list;
                    token = ProtoReader.StartSubItem(source);
                    global::ProtoFiles.AllianceItemInfo allianceItemInfo4 = Read((global::ProtoFiles.AllianceItemInfo)null, source);
                    ProtoReader.EndSubItem(token, source);
                    list2.Add(allianceItemInfo4);
                }
                while (source.TryReadFieldHeader(num2));
            }
        }
        // Same empty-message rule as the other readers: null is never returned.
        if (value == null)
        {
            global::ProtoFiles.AFRankList aFRankList7 = new global::ProtoFiles.AFRankList();
            ProtoReader.NoteObject(aFRankList7, source);
            value = aFRankList7;
        }
        return value;
    }

    /// <summary>
    /// Writes an AFUnit. Fields 1 to 4 (Id, State, LeftId, RightId) are always emitted, even when
    /// zero. Fields 5 to 10 are skipped when null or zero.
    /// </summary>
    private static void Write(global::ProtoFiles.AFUnit value, ProtoWriter dest)
    {
        Type type = value.GetType();
        // Same exact-type rule as the other writers: a subclass instance throws instead of being
        // written.
        if (type != typeof(global::ProtoFiles.AFUnit))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.AFUnit), type);
        }
        int id = value.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
        global::ProtoFiles.AFUnitState state = value.State;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // Only states 1, 2 and 3 are written. Any other value, including 0, reaches
        // ThrowEnumException after the field-2 header has already been written.
        switch (state)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, state);
                break;
            case (global::ProtoFiles.AFUnitState)1:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case (global::ProtoFiles.AFUnitState)2:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case (global::ProtoFiles.AFUnitState)3:
                ProtoWriter.WriteInt32(3, dest);
                break;
        }
        int leftId = value.LeftId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(leftId, dest);
        int rightId = value.RightId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rightId, dest);
        string leftName = value.LeftName;
        // A null name is skipped. An empty string is not null, so it is still written as a
        // zero-length field 5.
        if (leftName != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(leftName, dest);
        }
        string rightName = value.RightName;
        if (rightName != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(rightName, dest);
        }
        int winId = value.WinId;
        // WinId, InvestedId, LeftBuffId and RightBuffId are each optional on the wire. For
        // example, WinId 0 writes nothing, while WinId 12 writes field 7 with value 12.
        if (winId != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(winId, dest);
        }
        int investedId = value.InvestedId;
        if (investedId != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(investedId, dest);
        }
        int leftBuffId = value.LeftBuffId;
        if (leftBuffId != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(leftBuffId, dest);
        }
        int rightBuffId = value.RightBuffId;
        if (rightBuffId != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rightBuffId, dest);
        }
        // Unrecognised fields kept from an earlier read are appended after field 10.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Fills an AFUnit from fields 1 to 10, matching the numbers used by its Write. Any other field
    /// is kept as extension data. The object is created on the first field met or, for an empty
    /// message, after the loop.
    /// </summary>
    private static global::ProtoFiles.AFUnit Read(global::ProtoFiles.AFUnit value, ProtoReader source)
    {
        // Holds the decoded enum across iterations. It is written to State only inside the field-2
        // branch.
        global::ProtoFiles.AFUnitState state = default;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (num != 10)
                                                {
                                                    if (value == null)
                                                    {
                                                        global::ProtoFiles.AFUnit aFUnit = new global::ProtoFiles.AFUnit();
                                                        ProtoReader.NoteObject(aFUnit, source);
                                                        value = aFUnit;
                                                    }
                                                    source.AppendExtensionData(value);
                                                }
                                                else
                                                {
                                                    if (value == null)
                                                    {
                                                        global::ProtoFiles.AFUnit aFUnit2 = new global::ProtoFiles.AFUnit();
                                                        ProtoReader.NoteObject(aFUnit2, source);
                                                        value = aFUnit2;
                                                    }
                                                    num2 = source.ReadInt32();
                                                    value.RightBuffId = num2;
                                                }
                                            }
                                            else
                                            {
                                                if (value == null)
                                                {
                                                    global::ProtoFiles.AFUnit aFUnit3 = new global::ProtoFiles.AFUnit();
                                                    ProtoReader.NoteObject(aFUnit3, source);
                                                    value = aFUnit3;
                                                }
                                                num2 = source.ReadInt32();
                                                value.LeftBuffId = num2;
                                            }
                                        }
                                        else
                                        {
                                            if (value == null)
                                            {
                                                global::ProtoFiles.AFUnit aFUnit4 = new global::ProtoFiles.AFUnit();
                                                ProtoReader.NoteObject(aFUnit4, source);
                                                value = aFUnit4;
                                            }
                                            num2 = source.ReadInt32();
                                            value.InvestedId = num2;
                                        }
                                    }
                                    else
                                    {
                                        if (value == null)
                                        {
                                            global::ProtoFiles.AFUnit aFUnit5 = new global::ProtoFiles.AFUnit();
                                            ProtoReader.NoteObject(aFUnit5, source);
                                            value = aFUnit5;
                                        }
                                        num2 = source.ReadInt32();
                                        value.WinId = num2;
                                    }
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        global::ProtoFiles.AFUnit aFUnit6 = new global::ProtoFiles.AFUnit();
                                        ProtoReader.NoteObject(aFUnit6, source);
                                        value = aFUnit6;
                                    }
                                    // Field 6 replaces RightName only when ReadString yields a
                                    // non-null string.
                                    string text = source.ReadString();
                                    if (text != null)
                                    {
                                        value.RightName = text;
                                    }
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    global::ProtoFiles.AFUnit aFUnit7 = new global::ProtoFiles.AFUnit();
                                    ProtoReader.NoteObject(aFUnit7, source);
                                    value = aFUnit7;
                                }
                                // Field 5 replaces LeftName under the same non-null rule as field
                                // 6.
                                string text2 = source.ReadString();
                                if (text2 != null)
                                {
                                    value.LeftName = text2;
                                }
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                global::ProtoFiles.AFUnit aFUnit8 = new global::ProtoFiles.AFUnit();
                                ProtoReader.NoteObject(aFUnit8, source);
                                value = aFUnit8;
                            }
                            num2 = source.ReadInt32();
                            value.RightId = num2;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            global::ProtoFiles.AFUnit aFUnit9 = new global::ProtoFiles.AFUnit();
                            ProtoReader.NoteObject(aFUnit9, source);
                            value = aFUnit9;
                        }
                        num2 = source.ReadInt32();
                        value.LeftId = num2;
                    }
                }
                else
                {
                    if (value == null)
                    {
                        global::ProtoFiles.AFUnit aFUnit10 = new global::ProtoFiles.AFUnit();
                        ProtoReader.NoteObject(aFUnit10, source);
                        value = aFUnit10;
                    }
                    num2 = source.ReadInt32();
                    // The wire int is mapped through an explicit switch. For example, 2 sets State
                    // to 2, while 0 or 4 reaches ThrowEnumException.
                    switch (num2)
                    {
                        default:
                            source.ThrowEnumException(typeof(global::ProtoFiles.AFUnitState), num2);
                            break;
                        case 1:
                            state = (global::ProtoFiles.AFUnitState)1;
                            break;
                        case 2:
                            state = (global::ProtoFiles.AFUnitState)2;
                            break;
                        case 3:
                            state = (global::ProtoFiles.AFUnitState)3;
                            break;
                    }
                    value.State = state;
                }
            }
            else
            {
                if (value == null)
                {
                    global::ProtoFiles.AFUnit aFUnit11 = new global::ProtoFiles.AFUnit();
                    ProtoReader.NoteObject(aFUnit11, source);
                    value = aFUnit11;
                }
                // Field 1 is read as int32 into Id with no range check. A repeated field 1 keeps
                // the last value read.
                num2 = source.ReadInt32();
                value.Id = num2;
            }
        }
        // For an empty message, a new AFUnit is returned instead of null.
        if (value == null)
        {
            global::ProtoFiles.AFUnit aFUnit12 = new global::ProtoFiles.AFUnit();
            ProtoReader.NoteObject(aFUnit12, source);
            value = aFUnit12;
        }
        return value;
    }

    /// <summary>
    /// Writes an AFUnitState on its own by wrapping it as field 1 with Variant wire type. It
    /// accepts only 1 to 3 and throws for every other value.
    /// </summary>
    private static void Write(global::ProtoFiles.AFUnitState value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
            case (global::ProtoFiles.AFUnitState)1:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case (global::ProtoFiles.AFUnitState)2:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case (global::ProtoFiles.AFUnitState)3:
                ProtoWriter.WriteInt32(3, dest);
                break;
        }
    }

    /// <summary>
    /// The incoming value argument is ignored; the result depends only on the int read from the
    /// stream. For example, reading 3 returns state 3, while reading 0 throws.
    /// </summary>
    private static global::ProtoFiles.AFUnitState Read(global::ProtoFiles.AFUnitState value, ProtoReader source)
    {
        global::ProtoFiles.AFUnitState result = default;
        int num = source.ReadInt32();
        switch (num)
        {
            default:
                source.ThrowEnumException(typeof(global::ProtoFiles.AFUnitState), num);
                break;
            case 1:
                result = (global::ProtoFiles.AFUnitState)1;
                break;
            case 2:
                result = (global::ProtoFiles.AFUnitState)2;
                break;
            case 3:
                result = (global::ProtoFiles.AFUnitState)3;
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes an AllianceBattleState on its own as field 1. The accepted members are 0, 101 to 110,
    /// and 201, twelve values in all. Anything else, such as 111 or 200, throws.
    /// </summary>
    private static void Write(global::ProtoFiles.AllianceBattleState value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
            case (global::ProtoFiles.AllianceBattleState)0:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case (global::ProtoFiles.AllianceBattleState)101:
                ProtoWriter.WriteInt32(101, dest);
                break;
            case (global::ProtoFiles.AllianceBattleState)102:
                ProtoWriter.WriteInt32(102, dest);
                break;
            case (global::ProtoFiles.AllianceBattleState)103:
                ProtoWriter.WriteInt32(103, dest);
                break;
            case (global::ProtoFiles.AllianceBattleState)104:
                ProtoWriter.WriteInt32(104, dest);
                break;
            case (global::ProtoFiles.AllianceBattleState)105:
                ProtoWriter.WriteInt32(105, dest);
                break;
            case (global::ProtoFiles.AllianceBattleState)106:
                ProtoWriter.WriteInt32(106, dest);
                break;
            case (global::ProtoFiles.AllianceBattleState)107:
                ProtoWriter.WriteInt32(107, dest);
                break;
            case (global::ProtoFiles.AllianceBattleState)108:
                ProtoWriter.WriteInt32(108, dest);
                break;
            case (global::ProtoFiles.AllianceBattleState)109:
                ProtoWriter.WriteInt32(109, dest);
                break;
            case (global::ProtoFiles.AllianceBattleState)110:
                ProtoWriter.WriteInt32(110, dest);
                break;
            case (global::ProtoFiles.AllianceBattleState)201:
                ProtoWriter.WriteInt32(201, dest);
                break;
        }
    }

    /// <summary>
    /// Accepts the same twelve numbers as the matching Write and ignores the value argument. For
    /// example, reading 105 returns 105, while 150 reaches ThrowEnumException.
    /// </summary>
    private static global::ProtoFiles.AllianceBattleState Read(global::ProtoFiles.AllianceBattleState value, ProtoReader source)
    {
        global::ProtoFiles.AllianceBattleState result = default;
        int num = source.ReadInt32();
        switch (num)
        {
            default:
                source.ThrowEnumException(typeof(global::ProtoFiles.AllianceBattleState), num);
                break;
            case 0:
                result = (global::ProtoFiles.AllianceBattleState)0;
                break;
            case 101:
                result = (global::ProtoFiles.AllianceBattleState)101;
                break;
            case 102:
                result = (global::ProtoFiles.AllianceBattleState)102;
                break;
            case 103:
                result = (global::ProtoFiles.AllianceBattleState)103;
                break;
            case 104:
                result = (global::ProtoFiles.AllianceBattleState)104;
                break;
            case 105:
                result = (global::ProtoFiles.AllianceBattleState)105;
                break;
            case 106:
                result = (global::ProtoFiles.AllianceBattleState)106;
                break;
            case 107:
                result = (global::ProtoFiles.AllianceBattleState)107;
                break;
            case 108:
                result = (global::ProtoFiles.AllianceBattleState)108;
                break;
            case 109:
                result = (global::ProtoFiles.AllianceBattleState)109;
                break;
            case 110:
                result = (global::ProtoFiles.AllianceBattleState)110;
                break;
            case 201:
                result = (global::ProtoFiles.AllianceBattleState)201;
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes an AllianceHarm. Sort, Level, HarmValue, HarmPercent and Id are emitted
    /// unconditionally, even when zero. Name is written only when it is non-null.
    /// </summary>
    private static void Write(global::ProtoFiles.AllianceHarm value, ProtoWriter dest)
    {
        Type type = value.GetType();
        // Same exact-type rule as the other writers: subclasses are rejected before any bytes are
        // written.
        if (type != typeof(global::ProtoFiles.AllianceHarm))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.AllianceHarm), type);
        }
        int sort = value.Sort;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(sort, dest);
        int level = value.Level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(level, dest);
        string name = value.Name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        int harmValue = value.HarmValue;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(harmValue, dest);
        int harmPercent = value.HarmPercent;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(harmPercent, dest);
        int id = value.Id;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads an AllianceHarm from fields 1 to 6, matching its Write. A later occurrence of a field
    /// overwrites an earlier one, and unknown fields are kept as extension data.
    /// </summary>
    private static global::ProtoFiles.AllianceHarm Read(global::ProtoFiles.AllianceHarm value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (value == null)
                                    {
                                        global::ProtoFiles.AllianceHarm allianceHarm = new global::ProtoFiles.AllianceHarm();
                                        ProtoReader.NoteObject(allianceHarm, source);
                                        value = allianceHarm;
                                    }
                                    source.AppendExtensionData(value);
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        global::ProtoFiles.AllianceHarm allianceHarm2 = new global::ProtoFiles.AllianceHarm();
                                        ProtoReader.NoteObject(allianceHarm2, source);
                                        value = allianceHarm2;
                                    }
                                    num2 = source.ReadInt32();
                                    value.Id = num2;
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    global::ProtoFiles.AllianceHarm allianceHarm3 = new global::ProtoFiles.AllianceHarm();
                                    ProtoReader.NoteObject(allianceHarm3, source);
                                    value = allianceHarm3;
                                }
                                num2 = source.ReadInt32();
                                value.HarmPercent = num2;
                            }
                        }
                        else
                        {
                            if (value == null)
                            {
                                global::ProtoFiles.AllianceHarm allianceHarm4 = new global::ProtoFiles.AllianceHarm();
                                ProtoReader.NoteObject(allianceHarm4, source);
                                value = allianceHarm4;
                            }
                            num2 = source.ReadInt32();
                            value.HarmValue = num2;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            global::ProtoFiles.AllianceHarm allianceHarm5 = new global::ProtoFiles.AllianceHarm();
                            ProtoReader.NoteObject(allianceHarm5, source);
                            value = allianceHarm5;
                        }
                        // Field 3 replaces Name only when the string read is non-null.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            value.Name = text;
                        }
                    }
                }
                else
                {
                    if (value == null)
                    {
                        global::ProtoFiles.AllianceHarm allianceHarm6 = new global::ProtoFiles.AllianceHarm();
                        ProtoReader.NoteObject(allianceHarm6, source);
                        value = allianceHarm6;
                    }
                    num2 = source.ReadInt32();
                    value.Level = num2;
                }
            }
            else
            {
                if (value == null)
                {
                    global::ProtoFiles.AllianceHarm allianceHarm7 = new global::ProtoFiles.AllianceHarm();
                    ProtoReader.NoteObject(allianceHarm7, source);
                    value = allianceHarm7;
                }
                num2 = source.ReadInt32();
                value.Sort = num2;
            }
        }
        // For an empty message, a new AllianceHarm with its initial values is returned instead of
        // null.
        if (value == null)
        {
            global::ProtoFiles.AllianceHarm allianceHarm8 = new global::ProtoFiles.AllianceHarm();
            ProtoReader.NoteObject(allianceHarm8, source);
            value = allianceHarm8;
        }
        return value;
    }
}
