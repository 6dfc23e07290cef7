/*
 * Serialization routines for quest-update, rank-gift, rebate, rebirth and recharge messages,
 * written as Write and Read overloads on the partial protobuf-net type model. Each Write rejects
 * subtypes, writes its fields in field-number order, and ends by appending any stored extension
 * data. Nested messages go through StartSubItem/EndSubItem and recurse into the overload for their
 * type. Each Read loops over field headers until the current message or sub-message ends, creates
 * its target object on the first field, and keeps unknown field numbers as extension data.
 * HPRankGiftRet carries two HPRankGiftInfo messages, and each HPRankGiftInfo carries a repeated
 * list of HPRankGiftItem.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoFiles;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the optional Quest as field 1, a length-delimited nested message. A null Quest writes
    /// nothing for that field, so a reader sees it as absent.
    /// </summary>
    private static void Write(HPQuestUpdate instance, ProtoWriter writer)
    {
        // This compares the exact type, so an instance of any derived class is rejected. Only the
        // fields listed here would be written, and the rest of a derived object would be lost.
        if (instance.GetType() != typeof(HPQuestUpdate))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPQuestUpdate), instance.GetType());
        }
        QuestInfo quest = instance.Quest;
        if (quest != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested message so the writer can emit its
            // length prefix. The recursive Write resolves to the QuestInfo overload, and the token
            // must be handed back to EndSubItem before any later field is written.
            SubItemToken token = ProtoWriter.StartSubItem(quest, writer);
            Write(quest, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Writes back the unknown fields that an earlier Read stored on this object, so fields
        // this code does not know survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads fields into instance when it is non-null, merging over values already there, and
    /// otherwise into a new object. The result is not null even for an empty message, because of
    /// the check after the loop.
    /// </summary>
    private static HPQuestUpdate Read(HPQuestUpdate instance, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Valid protobuf field numbers are always positive.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created only when the first field arrives. NoteObject registers it
            // with the reader right away, before any nested field is read.
            if (instance == null)
            {
                instance = new HPQuestUpdate();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing the current Quest means a second field 1 merges into the object
                    // already read instead of replacing it, as protobuf merge rules expect for
                    // embedded messages.
                    QuestInfo quest = Read(instance.Quest, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (quest != null)
                    {
                        instance.Quest = quest;
                    }
                    break;
                }
                // Unknown field numbers are stored as extension data rather than dropped, so
                // AppendExtensionData in Write can emit them again.
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // This is reached only when the message had no fields at all, such as a zero-length
        // sub-item, so callers still get an object back.
        if (instance == null)
        {
            instance = new HPQuestUpdate();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(HPRankGift instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(HPRankGift))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPRankGift), instance.GetType());
        }
        int version = instance.Version;
        // Version is left out when it equals 1. For example, Version 1 writes nothing besides
        // extension data, while Version 2 writes tag 1 and then varint 2. A reader that sees no
        // field 1 keeps whatever Version the new HPRankGift holds.
        if (version != 1)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // A Variant wire type with WriteInt32 encodes the value as a varint. Under protobuf
            // encoding a negative value takes ten bytes.
            ProtoWriter.WriteInt32(version, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static HPRankGift Read(HPRankGift instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new HPRankGift();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    // A later field 1 overwrites an earlier one, so the last value on the wire
                    // wins.
                    instance.Version = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new HPRankGift();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(HPRankGiftInfo instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(HPRankGiftInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPRankGiftInfo), instance.GetType());
        }
        // SelfRank is written even when it is zero, so a rank of 0 still appears on the wire as
        // tag 1 and varint 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.SelfRank, writer);
        List<HPRankGiftItem> rankList = instance.RankList;
        if (rankList != null)
        {
            // Each list element gets its own field-2 header and a length-delimited body. An empty
            // list and a null list both write no field 2, so a reader cannot tell the two apart.
            foreach (HPRankGiftItem item in rankList)
            {
                // WireType.String is the length-delimited wire type, which protobuf uses for
                // nested messages as well as for text.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static HPRankGiftInfo Read(HPRankGiftInfo instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new HPRankGiftInfo();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.SelfRank = reader.ReadInt32();
                    break;
                case 2:
                {
                    List<HPRankGiftItem> rankList = instance.RankList;
                    if (rankList == null)
                    {
                        rankList = new List<HPRankGiftItem>();
                    }
                    // The field number is saved so the do-while can keep reading consecutive
                    // elements. Example with SelfRank 3 and two items: the outer loop sees field 1
                    // and then field 2. The inner loop reads the first item, TryReadFieldHeader(2)
                    // succeeds, and the second item is read. The next TryReadFieldHeader fails,
                    // and the outer ReadFieldHeader then returns 0.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element starts from null, so the item overload creates a fresh
                        // HPRankGiftItem each time rather than merging into an earlier one.
                        HPRankGiftItem item = Read(default(HPRankGiftItem), reader);
                        ProtoReader.EndSubItem(token, reader);
                        rankList.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new HPRankGiftInfo();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(HPRankGiftItem instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(HPRankGiftItem))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPRankGiftItem), instance.GetType());
        }
        // PlayerId and Rank are always written, while Name, Level, Exp and IsNPC are skipped when
        // null or zero. For example, Level 0 with Exp 250 puts only field 5 of those two on the
        // wire, and the reader keeps whatever Level the new object holds.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.PlayerId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.Rank, writer);
        string name = instance.Name;
        if (name != null)
        {
            // Name is written as UTF-8 under the length-delimited wire type. An empty string is
            // still written, with length 0, unlike a null one.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        int level = instance.Level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        int exp = instance.Exp;
        if (exp != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exp, writer);
        }
        // IsNPC is an int on the wire and is written only when non-zero; its value is not reduced
        // to 0 or 1.
        int isNpc = instance.IsNPC;
        if (isNpc != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(isNpc, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static HPRankGiftItem Read(HPRankGiftItem instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new HPRankGiftItem();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.PlayerId = reader.ReadInt32();
                    break;
                case 2:
                    instance.Rank = reader.ReadInt32();
                    break;
                case 3:
                {
                    // Name is assigned only when ReadString returns non-null, so any earlier value
                    // stays otherwise.
                    string name = reader.ReadString();
                    if (name != null)
                    {
                        instance.Name = name;
                    }
                    break;
                }
                case 4:
                    instance.Level = reader.ReadInt32();
                    break;
                case 5:
                    instance.Exp = reader.ReadInt32();
                    break;
                case 6:
                    instance.IsNPC = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new HPRankGiftItem();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(HPRankGiftRet instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(HPRankGiftRet))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPRankGiftRet), instance.GetType());
        }
        // Both counters are 64-bit and are written even at zero. They must be read back with
        // ReadInt64, as the matching Read does.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(instance.TotalTime, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(instance.LeftTimes, writer);
        // One token variable serves both nested messages. Each StartSubItem/EndSubItem pair
        // completes before the next one begins.
        SubItemToken token;
        // ArenaRankInfo and ExpRankInfo share the HPRankGiftInfo layout and differ only in field
        // number, 3 or 4. Either one may be null, in which case it is left out.
        HPRankGiftInfo arenaRankInfo = instance.ArenaRankInfo;
        if (arenaRankInfo != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            token = ProtoWriter.StartSubItem(arenaRankInfo, writer);
            Write(arenaRankInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        HPRankGiftInfo expRankInfo = instance.ExpRankInfo;
        if (expRankInfo != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            token = ProtoWriter.StartSubItem(expRankInfo, writer);
            Write(expRankInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static HPRankGiftRet Read(HPRankGiftRet instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new HPRankGiftRet();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    // Fields 1 and 2 read 64-bit values to match the WriteInt64 calls in the Write
                    // above.
                    instance.TotalTime = reader.ReadInt64();
                    break;
                case 2:
                    instance.LeftTimes = reader.ReadInt64();
                    break;
                case 3:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Reading into the existing ArenaRankInfo lets a repeated field 3 merge into
                    // it, so the later SelfRank wins.
                    HPRankGiftInfo arenaRankInfo = Read(instance.ArenaRankInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (arenaRankInfo != null)
                    {
                        instance.ArenaRankInfo = arenaRankInfo;
                    }
                    break;
                }
                case 4:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Field 4 follows the same merge path as field 3, but into ExpRankInfo.
                    HPRankGiftInfo expRankInfo = Read(instance.ExpRankInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (expRankInfo != null)
                    {
                        instance.ExpRankInfo = expRankInfo;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new HPRankGiftRet();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(HPRebateAward instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(HPRebateAward))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPRebateAward), instance.GetType());
        }
        // ActivityId is always written, so an id of 0 is sent explicitly rather than left out.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.ActivityId, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static HPRebateAward Read(HPRebateAward instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new HPRebateAward();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.ActivityId = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new HPRebateAward();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(HPRebateAwardRet instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(HPRebateAwardRet))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPRebateAwardRet), instance.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // ReceiveAward is written even at zero here, while HPRebateInfoRet writes its own
        // ReceiveAward only when it is non-zero.
        ProtoWriter.WriteInt32(instance.ReceiveAward, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static HPRebateAwardRet Read(HPRebateAwardRet instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new HPRebateAwardRet();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.ReceiveAward = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new HPRebateAwardRet();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(HPRebateInfo instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(HPRebateInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPRebateInfo), instance.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Same single-field layout as HPRebateAward: ActivityId as a field 1 varint, then any
        // extension data.
        ProtoWriter.WriteInt32(instance.ActivityId, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static HPRebateInfo Read(HPRebateInfo instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new HPRebateInfo();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.ActivityId = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new HPRebateInfo();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(HPRebateInfoRet instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(HPRebateInfoRet))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPRebateInfoRet), instance.GetType());
        }
        // The first three fields are always written, and LeftDays and ReceiveAward are left out at
        // zero. For example, SurplusTime 0, AccRechargeDiamond 600, CanReceiveDiamond 60 and
        // LeftDays 0 put fields 1, 2 and 3 on the wire and nothing else.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.SurplusTime, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.AccRechargeDiamond, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.CanReceiveDiamond, writer);
        int leftDays = instance.LeftDays;
        if (leftDays != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(leftDays, writer);
        }
        int receiveAward = instance.ReceiveAward;
        if (receiveAward != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(receiveAward, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static HPRebateInfoRet Read(HPRebateInfoRet instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new HPRebateInfoRet();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                // Every field here is an int32 varint, so the case numbers must stay in step with
                // the Write above. Swapping two cases would put values into the wrong properties
                // with no error.
                case 1:
                    instance.SurplusTime = reader.ReadInt32();
                    break;
                case 2:
                    instance.AccRechargeDiamond = reader.ReadInt32();
                    break;
                case 3:
                    instance.CanReceiveDiamond = reader.ReadInt32();
                    break;
                case 4:
                    instance.LeftDays = reader.ReadInt32();
                    break;
                case 5:
                    instance.ReceiveAward = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new HPRebateInfoRet();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(HPRebirth instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(HPRebirth))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPRebirth), instance.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Type is written even when it is zero.
        ProtoWriter.WriteInt32(instance.Type, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static HPRebirth Read(HPRebirth instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new HPRebirth();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.Type = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new HPRebirth();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(HPRebirthRet instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(HPRebirthRet))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPRebirthRet), instance.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Type and NeedRebirthCost are both written unconditionally as int32 varints, fields 1 and
        // 2.
        ProtoWriter.WriteInt32(instance.Type, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.NeedRebirthCost, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static HPRebirthRet Read(HPRebirthRet instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new HPRebirthRet();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.Type = reader.ReadInt32();
                    break;
                case 2:
                    instance.NeedRebirthCost = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new HPRebirthRet();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(HPRecharge instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(HPRecharge))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPRecharge), instance.GetType());
        }
        // RechargeData is written as raw length-delimited bytes in field 1. A null array leaves
        // the field out, while an empty array writes tag 1 with length 0.
        byte[] rechargeData = instance.RechargeData;
        if (rechargeData != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteBytes(rechargeData, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
