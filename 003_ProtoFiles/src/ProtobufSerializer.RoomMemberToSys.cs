/*
 * Static readers and writers in a partial TypeModel that encode and decode the ProtoFiles message
 * classes field by field. Each class writer first rejects any object whose runtime type is not
 * exactly the declared class. It then writes tags in ascending order: required values always,
 * optional ones only when they differ from their default, and finally any stored extension data.
 * Each reader loops over field headers until ReadFieldHeader returns 0. It creates its target on
 * the first field if none was passed, assigns by tag, and sends unknown tags to the extension
 * store. Passing an existing object merges into it, and empty input still yields a new instance.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoFiles;

public sealed partial class ProtobufSerializer : TypeModel {

    /// <summary>
    /// Decodes a RoomMember, merging into member when one is passed. Example: with a null member
    /// and input holding only tag 3 = 7 and tag 4 = "A", the loop creates a new RoomMember and sets
    /// Level 7 and Name "A"; every other int stays 0.
    /// </summary>
    private static RoomMember Read(RoomMember member, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop; any positive
        // value is a tag number.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is built lazily on the first field, and NoteObject registers it with the
            // reader right away, before any property is assigned.
            if (member == null) {
                member = new RoomMember();
                ProtoReader.NoteObject(member, reader);
            }
            string text;
            switch (field) {
                case 1:
                    member.PlayerId = reader.ReadInt32();
                    break;
                case 2:
                    member.RoleItemId = reader.ReadInt32();
                    break;
                case 3:
                    member.Level = reader.ReadInt32();
                    break;
                case 4:
                    text = reader.ReadString();
                    // A null string leaves the current value in place, so merging never clears
                    // Name this way.
                    if (text != null) {
                        member.Name = text;
                    }
                    break;
                case 5:
                    member.Prof = reader.ReadInt32();
                    break;
                case 6:
                    member.Rank = reader.ReadInt32();
                    break;
                case 7:
                    member.FightValue = reader.ReadInt32();
                    break;
                case 8:
                    text = reader.ReadString();
                    if (text != null) {
                        member.Signature = text;
                    }
                    break;
                case 9:
                    member.TitleId = reader.ReadInt32();
                    break;
                case 10:
                    member.AllianceId = reader.ReadInt32();
                    break;
                case 11:
                    text = reader.ReadString();
                    if (text != null) {
                        member.AllianceName = text;
                    }
                    break;
                case 12:
                    member.memberNo = reader.ReadInt32();
                    break;
                case 13:
                    member.IsHiredPlayer = reader.ReadInt32();
                    break;
                case 14:
                    member.IsHiredState = reader.ReadInt32();
                    break;
                // Any tag outside 1 to 14 goes into the member's extension object rather than
                // being discarded.
                default:
                    reader.AppendExtensionData(member);
                    break;
            }
        }
        // Reached only when no field was read and no member was given: an empty message still
        // returns a new, registered RoomMember with defaults, never null.
        if (member == null) {
            member = new RoomMember();
            ProtoReader.NoteObject(member, reader);
        }
        return member;
    }

    /// <summary>
    /// Encodes a ShopItem; item must not be null, since GetType is called on it first. Example:
    /// ProductType 2, ProductId null, ProductName "x", ProductPrice 10, Gold 0, PresentGold 0 and
    /// Ratio 5 write tags 1, 3, 4, 5 and 7, with tag 5 carrying 0 because it is required.
    /// </summary>
    private static void Write(ShopItem item, ProtoWriter writer) {
        // ThrowUnexpectedSubtype from TypeModel raises an error for an object whose exact runtime
        // type differs from ShopItem.
        if (item.GetType() != typeof(ShopItem)) {
            ThrowUnexpectedSubtype(typeof(ShopItem), item.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(item.ProductType, writer);
        string productId = item.ProductId;
        // Required string tags are written only when non-null; a missing value raises no error.
        if (productId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(productId, writer);
        }
        string productName = item.ProductName;
        if (productName != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(productName, writer);
        }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(item.ProductPrice, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(item.Gold, writer);
        int presentGold = item.PresentGold;
        // Optional ints are skipped at 0, their declared default.
        if (presentGold != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(presentGold, writer);
        }
        int ratio = item.Ratio;
        if (ratio != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ratio, writer);
        }
        // Unknown tags captured by an earlier Read are written after the known fields, so they
        // survive a round trip.
        ProtoWriter.AppendExtensionData(item, writer);
    }

    /// <summary>
    /// Decodes a ShopItem with the same lazy-creation and merge rules as the RoomMember reader. A
    /// required tag missing from the input is not reported; it simply leaves its property
    /// unchanged.
    /// </summary>
    private static ShopItem Read(ShopItem item, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (item == null) {
                item = new ShopItem();
                ProtoReader.NoteObject(item, reader);
            }
            string text;
            switch (field) {
                case 1:
                    item.ProductType = reader.ReadInt32();
                    break;
                case 2:
                    text = reader.ReadString();
                    if (text != null) {
                        item.ProductId = text;
                    }
                    break;
                case 3:
                    text = reader.ReadString();
                    if (text != null) {
                        item.ProductName = text;
                    }
                    break;
                case 4:
                    item.ProductPrice = reader.ReadInt32();
                    break;
                case 5:
                    item.Gold = reader.ReadInt32();
                    break;
                case 6:
                    item.PresentGold = reader.ReadInt32();
                    break;
                case 7:
                    item.Ratio = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(item);
                    break;
            }
        }
        if (item == null) {
            item = new ShopItem();
            ProtoReader.NoteObject(item, reader);
        }
        return item;
    }

    /// <summary>
    /// Encodes a ShopItemInfo: Id only when non-null, tags 2 to 8 always, and tag 9 only when true.
    /// </summary>
    private static void Write(ShopItemInfo info, ProtoWriter writer) {
        if (info.GetType() != typeof(ShopItemInfo)) {
            ThrowUnexpectedSubtype(typeof(ShopItemInfo), info.GetType());
        }
        string id = info.Id;
        if (id != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(info.ItemId, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(info.ItemType, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(info.ItemCount, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(info.BuyType, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(info.BuyPrice, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(info.BuyDiscont, writer);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(info.Level, writer);
        // Only true is ever written, so false costs no bytes and decodes as the default.
        if (info.IsAdd) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(true, writer);
        }
        ProtoWriter.AppendExtensionData(info, writer);
    }

    /// <summary>
    /// Decodes a ShopItemInfo by tag, merging into info when it is non-null.
    /// </summary>
    private static ShopItemInfo Read(ShopItemInfo info, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (info == null) {
                info = new ShopItemInfo();
                ProtoReader.NoteObject(info, reader);
            }
            switch (field) {
                case 1:
                    string text = reader.ReadString();
                    if (text != null) {
                        info.Id = text;
                    }
                    break;
                case 2:
                    info.ItemId = reader.ReadInt32();
                    break;
                case 3:
                    info.ItemType = reader.ReadInt32();
                    break;
                case 4:
                    info.ItemCount = reader.ReadInt32();
                    break;
                case 5:
                    info.BuyType = reader.ReadInt32();
                    break;
                case 6:
                    info.BuyPrice = reader.ReadInt32();
                    break;
                case 7:
                    info.BuyDiscont = reader.ReadInt32();
                    break;
                case 8:
                    info.Level = reader.ReadInt32();
                    break;
                case 9:
                    // ReadBoolean turns the varint back into a bool, the counterpart of
                    // WriteBoolean in the writer.
                    info.IsAdd = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(info);
                    break;
            }
        }
        if (info == null) {
            info = new ShopItemInfo();
            ProtoReader.NoteObject(info, reader);
        }
        return info;
    }

    /// <summary>
    /// Encodes a SkillInfo. Example: RoleId 1, Id 2, ItemId 3, SkillLevel 0, Status 4 and Exp 0
    /// write tags 1, 2, 3 and 5; tags 4 and 6 are left out at 0.
    /// </summary>
    private static void Write(SkillInfo skill, ProtoWriter writer) {
        if (skill.GetType() != typeof(SkillInfo)) {
            ThrowUnexpectedSubtype(typeof(SkillInfo), skill.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(skill.RoleId, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(skill.Id, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(skill.ItemId, writer);
        int skillLevel = skill.SkillLevel;
        if (skillLevel != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skillLevel, writer);
        }
        int status = skill.Status;
        if (status != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(status, writer);
        }
        int exp = skill.Exp;
        if (exp != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exp, writer);
        }
        ProtoWriter.AppendExtensionData(skill, writer);
    }

    /// <summary>
    /// Decodes a SkillInfo. When skill is non-null, tags absent from the input keep their old
    /// values, so an existing Exp of 50 survives input without tag 6.
    /// </summary>
    private static SkillInfo Read(SkillInfo skill, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (skill == null) {
                skill = new SkillInfo();
                ProtoReader.NoteObject(skill, reader);
            }
            switch (field) {
                case 1:
                    skill.RoleId = reader.ReadInt32();
                    break;
                case 2:
                    skill.Id = reader.ReadInt32();
                    break;
                case 3:
                    skill.ItemId = reader.ReadInt32();
                    break;
                case 4:
                    skill.SkillLevel = reader.ReadInt32();
                    break;
                case 5:
                    skill.Status = reader.ReadInt32();
                    break;
                case 6:
                    skill.Exp = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(skill);
                    break;
            }
        }
        if (skill == null) {
            skill = new SkillInfo();
            ProtoReader.NoteObject(skill, reader);
        }
        return skill;
    }

    /// <summary>
    /// Encodes a SnowfieldCell: index and status always, and award only when it has content.
    /// </summary>
    private static void Write(SnowfieldCell cell, ProtoWriter writer) {
        if (cell.GetType() != typeof(SnowfieldCell)) {
            ThrowUnexpectedSubtype(typeof(SnowfieldCell), cell.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(cell.index, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(cell.status, writer);
        string award = cell.award;
        // Both null and the empty string count as unset here, matching the empty DefaultValue on
        // award.
        if (award != null && award != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(award, writer);
        }
        ProtoWriter.AppendExtensionData(cell, writer);
    }

    /// <summary>
    /// Decodes a SnowfieldCell; a null string for tag 3 leaves award as it was.
    /// </summary>
    private static SnowfieldCell Read(SnowfieldCell cell, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (cell == null) {
                cell = new SnowfieldCell();
                ProtoReader.NoteObject(cell, reader);
            }
            switch (field) {
                case 1:
                    cell.index = reader.ReadInt32();
                    break;
                case 2:
                    cell.status = reader.ReadInt32();
                    break;
                case 3:
                    string text = reader.ReadString();
                    if (text != null) {
                        cell.award = text;
                    }
                    break;
                default:
                    reader.AppendExtensionData(cell);
                    break;
            }
        }
        if (cell == null) {
            cell = new SnowfieldCell();
            ProtoReader.NoteObject(cell, reader);
        }
        return cell;
    }

    /// <summary>
    /// Encodes a SyncAttrInfo, writing nothing for a zero value. Example: Gold 0, Coin 5, Level 3
    /// and the rest 0 produce only tag 2 with 5 as an Int64 varint and tag 3 with 3.
    /// </summary>
    private static void Write(SyncAttrInfo attributes, ProtoWriter writer) {
        if (attributes.GetType() != typeof(SyncAttrInfo)) {
            ThrowUnexpectedSubtype(typeof(SyncAttrInfo), attributes.GetType());
        }
        WriteOptionalInt32(1, attributes.Gold, writer);
        long coin = attributes.Coin;
        // Coin is written inline because WriteOptionalInt32 takes only an int; the same zero-skip
        // rule applies.
        if (coin != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(coin, writer);
        }
        WriteOptionalInt32(3, attributes.Level, writer);
        WriteOptionalInt32(4, attributes.Exp, writer);
        WriteOptionalInt32(5, attributes.VipLevel, writer);
        WriteOptionalInt32(6, attributes.SmeltValue, writer);
        WriteOptionalInt32(7, attributes.Contribution, writer);
        WriteOptionalInt32(8, attributes.HonorValue, writer);
        WriteOptionalInt32(9, attributes.ReputationValue, writer);
        ProtoWriter.AppendExtensionData(attributes, writer);
    }

    /// <summary>
    /// Shared writer for optional int tags. For 0 nothing is written, not even the header.
    /// Otherwise it writes a varint header and the value, where a negative value such as -1 takes
    /// ten bytes.
    /// </summary>
    private static void WriteOptionalInt32(int fieldNumber, int value, ProtoWriter writer) {
        if (value != 0) {
            ProtoWriter.WriteFieldHeader(fieldNumber, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
    }

    /// <summary>
    /// Decodes a SyncAttrInfo by tag, merging into attributes when it is non-null and keeping
    /// unknown tags as extension data.
    /// </summary>
    private static SyncAttrInfo Read(SyncAttrInfo attributes, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (attributes == null) {
                attributes = new SyncAttrInfo();
                ProtoReader.NoteObject(attributes, reader);
            }
            switch (field) {
                case 1:
                    attributes.Gold = reader.ReadInt32();
                    break;
                case 2:
                    // Tag 2 is read as Int64 to match the writer, so a Coin beyond int range comes
                    // back intact.
                    attributes.Coin = reader.ReadInt64();
                    break;
                case 3:
                    attributes.Level = reader.ReadInt32();
                    break;
                case 4:
                    attributes.Exp = reader.ReadInt32();
                    break;
                case 5:
                    attributes.VipLevel = reader.ReadInt32();
                    break;
                case 6:
                    attributes.SmeltValue = reader.ReadInt32();
                    break;
                case 7:
                    attributes.Contribution = reader.ReadInt32();
                    break;
                case 8:
                    attributes.HonorValue = reader.ReadInt32();
                    break;
                case 9:
                    attributes.ReputationValue = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(attributes);
                    break;
            }
        }
        // An empty message with no target still yields a fresh SyncAttrInfo with every value at 0.
        if (attributes == null) {
            attributes = new SyncAttrInfo();
            ProtoReader.NoteObject(attributes, reader);
        }
        return attributes;
    }

    /// <summary>
    /// Writes the enum as tag 1 with a varint. A value in the case list goes out as its int, and
    /// any other value is passed to ProtoWriter.ThrowEnumException. Unlike the class writers, it
    /// has no subtype check and appends no extension data.
    /// </summary>
    private static void Write(sys command, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (command) {
            case sys.DATA_WRAPPER:
            case sys.KEY_EXCHANGE:
            case sys.HEART_BEAT:
            case sys.ERROR_CODE:
                ProtoWriter.WriteInt32((int)command, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, command);
                break;
        }
    }
}
