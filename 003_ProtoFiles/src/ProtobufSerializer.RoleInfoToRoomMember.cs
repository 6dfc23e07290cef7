/*
 * Hand-written protobuf-net encoders and decoders for several ProtoFiles message types and two
 * enums, as part of a TypeModel. Each Read walks field headers until the reader reports the end of
 * the current message. It creates its target only when the first field arrives and routes each
 * field number to one property. Each Write checks the exact runtime type, then emits fields in
 * ascending number order, skipping some when they hold a default. Unrecognised field numbers are
 * stored on the object as extension data on read and appended again on write, so they survive a
 * decode and re-encode. Nested messages are decoded between StartSubItem and EndSubItem so each
 * nested Read sees only its own bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes one RoleInfo from source, merging into value when one is passed, otherwise building
    /// a new instance, and never returns null. Scalar fields 1 to 9, 17 and 18 are varint int32
    /// values, field 5 is a string, fields 10, 11, 15 and 16 are repeated sub-messages, and fields
    /// 12 to 14 are nested AttrInfo messages.
    /// </summary>
    private static ProtoFiles.RoleInfo Read(ProtoFiles.RoleInfo value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the field number of the next key, or 0 once the current message
        // or sub-item is exhausted, which ends the loop; a repeated or reordered field number
        // simply re-enters its case, so the last scalar value read wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            string text;
            switch (num)
            {
                case 1:
                    // Every case starts with this lazy creation so a caller passing null gets an
                    // object only once data exists, and NoteObject registers the new instance with
                    // the reader before any property is set on it.
                    if (value == null)
                    {
                        ProtoFiles.RoleInfo roleInfo = new ProtoFiles.RoleInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleInfo, source);
                        value = roleInfo;
                    }
                    // ReadInt32 decodes a varint, so the bytes 0x08 0x05 (key for field 1, wire
                    // type 0, then 5) set RoleId to 5.
                    num2 = source.ReadInt32();
                    value.RoleId = num2;
                    continue;
                case 2:
                    if (value == null)
                    {
                        ProtoFiles.RoleInfo roleInfo2 = new ProtoFiles.RoleInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleInfo2, source);
                        value = roleInfo2;
                    }
                    num2 = source.ReadInt32();
                    value.Type = num2;
                    continue;
                case 3:
                    if (value == null)
                    {
                        ProtoFiles.RoleInfo roleInfo3 = new ProtoFiles.RoleInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleInfo3, source);
                        value = roleInfo3;
                    }
                    num2 = source.ReadInt32();
                    value.ItemId = num2;
                    continue;
                case 4:
                    if (value == null)
                    {
                        ProtoFiles.RoleInfo roleInfo4 = new ProtoFiles.RoleInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleInfo4, source);
                        value = roleInfo4;
                    }
                    num2 = source.ReadInt32();
                    value.Prof = num2;
                    continue;
                case 5:
                    if (value == null)
                    {
                        ProtoFiles.RoleInfo roleInfo5 = new ProtoFiles.RoleInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleInfo5, source);
                        value = roleInfo5;
                    }
                    text = source.ReadString();
                    // When ReadString gives back null, the Name already on value is left as it
                    // was, so merging into an existing RoleInfo does not clear it.
                    if (text != null)
                    {
                        value.Name = text;
                    }
                    continue;
                case 6:
                    if (value == null)
                    {
                        ProtoFiles.RoleInfo roleInfo6 = new ProtoFiles.RoleInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleInfo6, source);
                        value = roleInfo6;
                    }
                    num2 = source.ReadInt32();
                    value.Level = num2;
                    continue;
                case 7:
                    if (value == null)
                    {
                        ProtoFiles.RoleInfo roleInfo7 = new ProtoFiles.RoleInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleInfo7, source);
                        value = roleInfo7;
                    }
                    num2 = source.ReadInt32();
                    value.Exp = num2;
                    continue;
                case 8:
                    if (value == null)
                    {
                        ProtoFiles.RoleInfo roleInfo8 = new ProtoFiles.RoleInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleInfo8, source);
                        value = roleInfo8;
                    }
                    num2 = source.ReadInt32();
                    value.Fight = num2;
                    continue;
                case 9:
                    if (value == null)
                    {
                        ProtoFiles.RoleInfo roleInfo9 = new ProtoFiles.RoleInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleInfo9, source);
                        value = roleInfo9;
                    }
                    num2 = source.ReadInt32();
                    value.Status = num2;
                    continue;
                case 10:
                    {
                        if (value == null)
                        {
                            ProtoFiles.RoleInfo roleInfo10 = new ProtoFiles.RoleInfo();
                            ProtoBuf.ProtoReader.NoteObject(roleInfo10, source);
                            value = roleInfo10;
                        }
                        // Repeated RoleEquip entries go into the Equips list already on value;
                        // when that list is null a fresh list is made here instead.
                        List<ProtoFiles.RoleEquip> equips = value.Equips;
                        if (equips == null)
                        {
                            equips = new List<ProtoFiles.RoleEquip>();
                        }
                        // The field number is captured before the loop because TryReadFieldHeader
                        // below needs it to recognise further entries of the same repeated field.
                        int fieldNumber = source.FieldNumber;
                        // Each pass reads one length-delimited RoleEquip; TryReadFieldHeader
                        // consumes the next key only if it is again field 10, so three adjacent
                        // equips are read in one visit, while an equip that follows some other
                        // field comes back through this case on a later outer pass.
                        do
                        {
                            List<ProtoFiles.RoleEquip> target = equips;
                            // The token from StartSubItem must be handed to EndSubItem after the
                            // nested Read; EndSubItem checks the reader finished exactly at the
                            // sub-message boundary, and skipping it would leave the outer loop
                            // reading inside the nested bytes.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing default (null) makes every list element a new RoleEquip
                            // rather than merging into a previous one.
                            ProtoFiles.RoleEquip item = ProtobufSerializer.Read(default(ProtoFiles.RoleEquip), source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            target.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 11:
                    {
                        if (value == null)
                        {
                            ProtoFiles.RoleInfo roleInfo11 = new ProtoFiles.RoleInfo();
                            ProtoBuf.ProtoReader.NoteObject(roleInfo11, source);
                            value = roleInfo11;
                        }
                        // Field 11 fills the Skills list the same way, reusing the RoleSkill
                        // decoder further down for each element.
                        List<ProtoFiles.RoleSkill> skills = value.Skills;
                        if (skills == null)
                        {
                            skills = new List<ProtoFiles.RoleSkill>();
                        }
                        int fieldNumber2 = source.FieldNumber;
                        do
                        {
                            List<ProtoFiles.RoleSkill> target = skills;
                            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            ProtoFiles.RoleSkill item2 = ProtobufSerializer.Read(default(ProtoFiles.RoleSkill), source);
                            ProtoBuf.ProtoReader.EndSubItem(token2, source);
                            target.Add(item2);
                        }
                        while (source.TryReadFieldHeader(fieldNumber2));
                        continue;
                    }
                case 12:
                    {
                        if (value == null)
                        {
                            ProtoFiles.RoleInfo roleInfo12 = new ProtoFiles.RoleInfo();
                            ProtoBuf.ProtoReader.NoteObject(roleInfo12, source);
                            value = roleInfo12;
                        }
                        // The existing Attribute is passed to the nested Read, so a second
                        // field-12 block merges into it: properties present in the new block
                        // overwrite, absent ones keep their earlier values.
                        ProtoFiles.AttrInfo existing = value.Attribute;
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoFiles.AttrInfo result = ProtobufSerializer.Read(existing, source);
                        ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        ProtoFiles.AttrInfo attrInfo = result;
                        // The nested Read never returns null, so this guard only matters if that
                        // changes; as written the property is always (re)assigned to the merged
                        // object.
                        if (attrInfo != null)
                        {
                            value.Attribute = attrInfo;
                        }
                        continue;
                    }
                case 13:
                    {
                        if (value == null)
                        {
                            ProtoFiles.RoleInfo roleInfo3 = new ProtoFiles.RoleInfo();
                            ProtoBuf.ProtoReader.NoteObject(roleInfo3, source);
                            value = roleInfo3;
                        }
                        // BaptizeAttr (field 13) follows the same merge-into-existing pattern as
                        // Attribute.
                        ProtoFiles.AttrInfo existing = value.BaptizeAttr;
                        ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoFiles.AttrInfo result = ProtobufSerializer.Read(existing, source);
                        ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        ProtoFiles.AttrInfo attrInfo2 = result;
                        if (attrInfo2 != null)
                        {
                            value.BaptizeAttr = attrInfo2;
                        }
                        continue;
                    }
                case 14:
                    {
                        if (value == null)
                        {
                            ProtoFiles.RoleInfo roleInfo13 = new ProtoFiles.RoleInfo();
                            ProtoBuf.ProtoReader.NoteObject(roleInfo13, source);
                            value = roleInfo13;
                        }
                        // BaseAttr (field 14) follows the same merge-into-existing pattern, again
                        // with its own SubItemToken.
                        ProtoFiles.AttrInfo existing = value.BaseAttr;
                        ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
                        ProtoFiles.AttrInfo result = ProtobufSerializer.Read(existing, source);
                        ProtoBuf.ProtoReader.EndSubItem(token5, source);
                        ProtoFiles.AttrInfo attrInfo3 = result;
                        if (attrInfo3 != null)
                        {
                            value.BaseAttr = attrInfo3;
                        }
                        continue;
                    }
                case 15:
                    {
                        if (value == null)
                        {
                            ProtoFiles.RoleInfo roleInfo14 = new ProtoFiles.RoleInfo();
                            ProtoBuf.ProtoReader.NoteObject(roleInfo14, source);
                            value = roleInfo14;
                        }
                        // Skills2 (field 15) collects RoleSkill entries exactly like Skills, only
                        // into a different list property.
                        List<ProtoFiles.RoleSkill> skills2 = value.Skills2;
                        if (skills2 == null)
                        {
                            skills2 = new List<ProtoFiles.RoleSkill>();
                        }
                        int fieldNumber3 = source.FieldNumber;
                        do
                        {
                            List<ProtoFiles.RoleSkill> target = skills2;
                            ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(source);
                            ProtoFiles.RoleSkill item3 = ProtobufSerializer.Read(default(ProtoFiles.RoleSkill), source);
                            ProtoBuf.ProtoReader.EndSubItem(token6, source);
                            target.Add(item3);
                        }
                        while (source.TryReadFieldHeader(fieldNumber3));
                        continue;
                    }
                case 16:
                    {
                        if (value == null)
                        {
                            ProtoFiles.RoleInfo roleInfo15 = new ProtoFiles.RoleInfo();
                            ProtoBuf.ProtoReader.NoteObject(roleInfo15, source);
                            value = roleInfo15;
                        }
                        // Skills3 (field 16) is the third RoleSkill list and uses the same
                        // adjacent-run loop.
                        List<ProtoFiles.RoleSkill> skills3 = value.Skills3;
                        if (skills3 == null)
                        {
                            skills3 = new List<ProtoFiles.RoleSkill>();
                        }
                        int fieldNumber4 = source.FieldNumber;
                        do
                        {
                            List<ProtoFiles.RoleSkill> target = skills3;
                            ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoReader.StartSubItem(source);
                            ProtoFiles.RoleSkill item4 = ProtobufSerializer.Read(default(ProtoFiles.RoleSkill), source);
                            ProtoBuf.ProtoReader.EndSubItem(token7, source);
                            target.Add(item4);
                        }
                        while (source.TryReadFieldHeader(fieldNumber4));
                        continue;
                    }
                case 17:
                    if (value == null)
                    {
                        ProtoFiles.RoleInfo roleInfo16 = new ProtoFiles.RoleInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleInfo16, source);
                        value = roleInfo16;
                    }
                    // Fields 17 and 18 resume the plain varint pattern after the nested and
                    // repeated fields.
                    num2 = source.ReadInt32();
                    value.StarLevel = num2;
                    continue;
                case 18:
                    if (value == null)
                    {
                        ProtoFiles.RoleInfo roleInfo17 = new ProtoFiles.RoleInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleInfo17, source);
                        value = roleInfo17;
                    }
                    num2 = source.ReadInt32();
                    value.StarExp = num2;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoFiles.RoleInfo roleInfo18 = new ProtoFiles.RoleInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleInfo18, source);
                        value = roleInfo18;
                    }
                    // Any field number not listed above is copied into value's extension data, so
                    // a newer sender's extra fields are kept rather than dropped.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // An empty message, such as a zero-length sub-item, still produces a registered empty
        // RoleInfo instead of null.
        if (value == null)
        {
            ProtoFiles.RoleInfo roleInfo19 = new ProtoFiles.RoleInfo();
            ProtoBuf.ProtoReader.NoteObject(roleInfo19, source);
            value = roleInfo19;
        }
        return value;
    }
    /// <summary>
    /// Encodes a RoleRingInfo: fields 1 to 5 are always written, even when zero, while field 6 is
    /// written only when non-zero.
    /// </summary>
    private static void Write(ProtoFiles.RoleRingInfo obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact RoleRingInfo type is accepted; a derived type is rejected here because
        // this writer would silently drop its extra members.
        if (((object)obj).GetType() != typeof(ProtoFiles.RoleRingInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.RoleRingInfo), ((object)obj).GetType());
        }
        // With RingId 7 this emits 0x08 0x07: key (1 << 3) | 0, then the varint; under protobuf
        // encoding a negative int32 varint takes ten bytes.
        int ringId = obj.RingId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(ringId, dest);
        int roleId = obj.RoleId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(roleId, dest);
        int itemId = obj.ItemId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(itemId, dest);
        int level = obj.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        int exp = obj.Exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(exp, dest);
        int lvlUpTimes = obj.LvlUpTimes;
        // A LvlUpTimes of 0 is not sent at all, so on decode LvlUpTimes keeps whatever the new or
        // merged RoleRingInfo already holds.
        if (lvlUpTimes != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(lvlUpTimes, dest);
        }

        // Extension data captured by the matching Read is appended after the known fields, which
        // lets unknown fields round-trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirror of the RoleRingInfo writer: maps fields 1 to 6 back to the same properties, creating
    /// the instance lazily and keeping unknown fields as extension data.
    /// </summary>
    private static ProtoFiles.RoleRingInfo Read(ProtoFiles.RoleRingInfo value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                // Every known case reads a varint int32 and assigns it directly, with no range
                // checks, so any int32 value is accepted for each property.
                case 1:
                    if (value == null)
                    {
                        ProtoFiles.RoleRingInfo roleRingInfo = new ProtoFiles.RoleRingInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleRingInfo, source);
                        value = roleRingInfo;
                    }
                    num2 = source.ReadInt32();
                    value.RingId = num2;
                    continue;
                case 2:
                    if (value == null)
                    {
                        ProtoFiles.RoleRingInfo roleRingInfo2 = new ProtoFiles.RoleRingInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleRingInfo2, source);
                        value = roleRingInfo2;
                    }
                    num2 = source.ReadInt32();
                    value.RoleId = num2;
                    continue;
                case 3:
                    if (value == null)
                    {
                        ProtoFiles.RoleRingInfo roleRingInfo3 = new ProtoFiles.RoleRingInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleRingInfo3, source);
                        value = roleRingInfo3;
                    }
                    num2 = source.ReadInt32();
                    value.ItemId = num2;
                    continue;
                case 4:
                    if (value == null)
                    {
                        ProtoFiles.RoleRingInfo roleRingInfo4 = new ProtoFiles.RoleRingInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleRingInfo4, source);
                        value = roleRingInfo4;
                    }
                    num2 = source.ReadInt32();
                    value.Level = num2;
                    continue;
                case 5:
                    if (value == null)
                    {
                        ProtoFiles.RoleRingInfo roleRingInfo5 = new ProtoFiles.RoleRingInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleRingInfo5, source);
                        value = roleRingInfo5;
                    }
                    num2 = source.ReadInt32();
                    value.Exp = num2;
                    continue;
                case 6:
                    if (value == null)
                    {
                        ProtoFiles.RoleRingInfo roleRingInfo6 = new ProtoFiles.RoleRingInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleRingInfo6, source);
                        value = roleRingInfo6;
                    }
                    num2 = source.ReadInt32();
                    value.LvlUpTimes = num2;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoFiles.RoleRingInfo roleRingInfo7 = new ProtoFiles.RoleRingInfo();
                        ProtoBuf.ProtoReader.NoteObject(roleRingInfo7, source);
                        value = roleRingInfo7;
                    }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // If no field arrived, an empty registered RoleRingInfo is returned, never null.
        if (value == null)
        {
            ProtoFiles.RoleRingInfo roleRingInfo8 = new ProtoFiles.RoleRingInfo();
            ProtoBuf.ProtoReader.NoteObject(roleRingInfo8, source);
            value = roleRingInfo8;
        }
        return value;
    }
    /// <summary>
    /// Encodes a RoleSkill: SkillId is always written, ItemId only when non-zero, Level only when
    /// it differs from 1.
    /// </summary>
    private static void Write(ProtoFiles.RoleSkill obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ProtoFiles.RoleSkill))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.RoleSkill), ((object)obj).GetType());
        }
        int skillId = obj.SkillId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(skillId, dest);
        int itemId = obj.ItemId;
        // For SkillId 5 and ItemId 0 only the key and value for field 1 are written, two bytes in
        // all before any level or extension data.
        if (itemId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(itemId, dest);
        }

        int level = obj.Level;
        // A RoleSkill at Level 1 writes nothing for field 3; a reader then leaves Level at
        // whatever a newly created or merged RoleSkill already holds.
        if (level != 1)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        }

        // Stored unknown fields are written last, after the three known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a RoleSkill; the RoleInfo list loops call it with null, so each list entry is
    /// created fresh here.
    /// </summary>
    private static ProtoFiles.RoleSkill Read(ProtoFiles.RoleSkill value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                // Fields 1 to 3 are varint int32 values assigned without validation.
                case 1:
                    if (value == null)
                    {
                        ProtoFiles.RoleSkill roleSkill = new ProtoFiles.RoleSkill();
                        ProtoBuf.ProtoReader.NoteObject(roleSkill, source);
                        value = roleSkill;
                    }
                    num2 = source.ReadInt32();
                    value.SkillId = num2;
                    continue;
                case 2:
                    if (value == null)
                    {
                        ProtoFiles.RoleSkill roleSkill2 = new ProtoFiles.RoleSkill();
                        ProtoBuf.ProtoReader.NoteObject(roleSkill2, source);
                        value = roleSkill2;
                    }
                    num2 = source.ReadInt32();
                    value.ItemId = num2;
                    continue;
                case 3:
                    if (value == null)
                    {
                        ProtoFiles.RoleSkill roleSkill3 = new ProtoFiles.RoleSkill();
                        ProtoBuf.ProtoReader.NoteObject(roleSkill3, source);
                        value = roleSkill3;
                    }
                    num2 = source.ReadInt32();
                    value.Level = num2;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoFiles.RoleSkill roleSkill4 = new ProtoFiles.RoleSkill();
                        ProtoBuf.ProtoReader.NoteObject(roleSkill4, source);
                        value = roleSkill4;
                    }
                    // Unrecognised fields go into extension data so a later Write can emit them
                    // again.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // An empty RoleSkill sub-message still becomes a non-null instance.
        if (value == null)
        {
            ProtoFiles.RoleSkill roleSkill5 = new ProtoFiles.RoleSkill();
            ProtoBuf.ProtoReader.NoteObject(roleSkill5, source);
            value = roleSkill5;
        }
        return value;
    }
    /// <summary>
    /// Writes a roleStatus as field 1 followed by its wire number: FIGHTING becomes 1 and RESTTING
    /// becomes 2.
    /// </summary>
    private static void Write(ProtoFiles.roleStatus kind, ProtoBuf.ProtoWriter dest)
    {
        // The header is written before the switch, so for an unmapped value the throw comes after
        // a dangling field-1 key is already in dest.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (kind)
        {
            case ProtoFiles.roleStatus.FIGHTING:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ProtoFiles.roleStatus.RESTTING:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                // Any roleStatus value other than the two mapped members raises an enum exception
                // instead of writing a number.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, kind);
                break;
        }
    }
    /// <summary>
    /// Reads only the varint payload, without a field header, and ignores its value parameter; 1
    /// maps to FIGHTING, 2 to RESTTING.
    /// </summary>
    private static ProtoFiles.roleStatus Read(ProtoFiles.roleStatus value, ProtoBuf.ProtoReader source)
    {
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 1:
                return ProtoFiles.roleStatus.FIGHTING;
            case 2:
                return ProtoFiles.roleStatus.RESTTING;
            default:
                // Any other wire number, such as 0 or 3, raises an enum exception naming
                // roleStatus and that number.
                source.ThrowEnumException(typeof(ProtoFiles.roleStatus), wireValue);
                break;
        }
        // This return is reached only if the throw call above returns instead of throwing.
        return 0;
    }
    /// <summary>
    /// Writes a roleType as field 1 plus its wire number: MAIN_ROLE 1, MERCENARY 2, MONSTER 3.
    /// </summary>
    private static void Write(ProtoFiles.roleType kind, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (kind)
        {
            case ProtoFiles.roleType.MAIN_ROLE:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ProtoFiles.roleType.MERCENARY:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case ProtoFiles.roleType.MONSTER:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                // Enum values outside these three members raise an enum exception after the
                // field-1 key has been written.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, kind);
                break;
        }
    }
    /// <summary>
    /// Converts the varint back to roleType with the same 1, 2, 3 mapping as the writer; the value
    /// parameter is not used.
    /// </summary>
    private static ProtoFiles.roleType Read(ProtoFiles.roleType value, ProtoBuf.ProtoReader source)
    {
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 1:
                return ProtoFiles.roleType.MAIN_ROLE;
            case 2:
                return ProtoFiles.roleType.MERCENARY;
            case 3:
                return ProtoFiles.roleType.MONSTER;
            default:
                // Wire numbers outside 1 to 3 raise an enum exception; the return 0 after the
                // switch is reached only if that call returns.
                source.ThrowEnumException(typeof(ProtoFiles.roleType), wireValue);
                break;
        }
        return 0;
    }
    /// <summary>
    /// Encodes a RoomItem: the five int fields are always written, and LandlordName (field 3) only
    /// when it is not null.
    /// </summary>
    private static void Write(ProtoFiles.RoomItem obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ProtoFiles.RoomItem))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.RoomItem), ((object)obj).GetType());
        }
        int serverRoomId = obj.ServerRoomId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Each int is a varint, so a ServerRoomId of 150 becomes 0x08 0x96 0x01.
        ProtoBuf.ProtoWriter.WriteInt32(serverRoomId, dest);
        int landlordPlayerId = obj.LandlordPlayerId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(landlordPlayerId, dest);
        string landlordName = obj.LandlordName;
        // Only null is skipped here; an empty LandlordName is still sent as field 3 with length 0.
        if (landlordName != null)
        {
            // Key byte for field 3 with the length-delimited wire type is (3 << 3) | 2 = 26.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(landlordName, dest);
        }

        int curNum = obj.CurNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(curNum, dest);
        int maxNum = obj.MaxNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(maxNum, dest);
        int minFightValue = obj.MinFightValue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(minFightValue, dest);
        // Extension data from an earlier Read is appended after field 6.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a RoomItem, mapping fields 1 to 6 to the properties written above and keeping
    /// unknown fields.
    /// </summary>
    private static ProtoFiles.RoomItem Read(ProtoFiles.RoomItem value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            string text;
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        ProtoFiles.RoomItem roomItem = new ProtoFiles.RoomItem();
                        ProtoBuf.ProtoReader.NoteObject(roomItem, source);
                        value = roomItem;
                    }
                    num2 = source.ReadInt32();
                    value.ServerRoomId = num2;
                    continue;
                case 2:
                    if (value == null)
                    {
                        ProtoFiles.RoomItem roomItem2 = new ProtoFiles.RoomItem();
                        ProtoBuf.ProtoReader.NoteObject(roomItem2, source);
                        value = roomItem2;
                    }
                    num2 = source.ReadInt32();
                    value.LandlordPlayerId = num2;
                    continue;
                case 3:
                    if (value == null)
                    {
                        ProtoFiles.RoomItem roomItem3 = new ProtoFiles.RoomItem();
                        ProtoBuf.ProtoReader.NoteObject(roomItem3, source);
                        value = roomItem3;
                    }
                    text = source.ReadString();
                    // A null from ReadString leaves any existing LandlordName on value untouched.
                    if (text != null)
                    {
                        value.LandlordName = text;
                    }
                    continue;
                case 4:
                    if (value == null)
                    {
                        ProtoFiles.RoomItem roomItem4 = new ProtoFiles.RoomItem();
                        ProtoBuf.ProtoReader.NoteObject(roomItem4, source);
                        value = roomItem4;
                    }
                    num2 = source.ReadInt32();
                    value.CurNum = num2;
                    continue;
                case 5:
                    if (value == null)
                    {
                        ProtoFiles.RoomItem roomItem5 = new ProtoFiles.RoomItem();
                        ProtoBuf.ProtoReader.NoteObject(roomItem5, source);
                        value = roomItem5;
                    }
                    num2 = source.ReadInt32();
                    value.MaxNum = num2;
                    continue;
                case 6:
                    if (value == null)
                    {
                        ProtoFiles.RoomItem roomItem6 = new ProtoFiles.RoomItem();
                        ProtoBuf.ProtoReader.NoteObject(roomItem6, source);
                        value = roomItem6;
                    }
                    num2 = source.ReadInt32();
                    value.MinFightValue = num2;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoFiles.RoomItem roomItem7 = new ProtoFiles.RoomItem();
                        ProtoBuf.ProtoReader.NoteObject(roomItem7, source);
                        value = roomItem7;
                    }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // A RoomItem with no fields still comes back as a registered empty instance.
        if (value == null)
        {
            ProtoFiles.RoomItem roomItem8 = new ProtoFiles.RoomItem();
            ProtoBuf.ProtoReader.NoteObject(roomItem8, source);
            value = roomItem8;
        }
        return value;
    }
    /// <summary>
    /// Encodes a RoomMember across fields 1 to 14; some fields are always sent and others only when
    /// they hold a non-default value.
    /// </summary>
    private static void Write(ProtoFiles.RoomMember obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ProtoFiles.RoomMember))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.RoomMember), ((object)obj).GetType());
        }
        int playerId = obj.PlayerId;
        // PlayerId, RoleItemId and Level (fields 1 to 3) are always written, even when zero.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(playerId, dest);
        int roleItemId = obj.RoleItemId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(roleItemId, dest);
        int level = obj.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        string text = obj.Name;
        // Name is skipped only when null, unlike Signature and AllianceName further on, which are
        // also skipped when empty.
        if (text != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }

        int prof = obj.Prof;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(prof, dest);
        // Prof, Rank and FightValue (fields 5 to 7) are always written as varints.
        int rank = obj.Rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(rank, dest);
        int fightValue = obj.FightValue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(fightValue, dest);
        string text3 = obj.Signature;
        // A null or empty Signature writes nothing for field 8.
        if (text3 != null && text3 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text3, dest);
        }

        int titleId = obj.TitleId;
        // A TitleId of 0 is left off the wire.
        if (titleId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(titleId, dest);
        }

        int allianceId = obj.AllianceId;
        if (allianceId != 0)
        {
            // For AllianceId 300 this emits key (10 << 3) | 0 = 80, then the varint bytes 0xAC
            // 0x02.
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(allianceId, dest);
        }

        string text5 = obj.AllianceName;
        // AllianceName (field 11) follows the same null-or-empty skip as Signature.
        if (text5 != null && text5 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text5, dest);
        }

        // memberNo is always written as field 12, even when it is 0.
        int num = obj.memberNo;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int isHiredPlayer = obj.IsHiredPlayer;
        // IsHiredPlayer and IsHiredState (fields 13 and 14) are written only when non-zero.
        if (isHiredPlayer != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(isHiredPlayer, dest);
        }

        int isHiredState = obj.IsHiredState;
        if (isHiredState != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(isHiredState, dest);
        }

        // Any extension data already held by the RoomMember is appended after field 14.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
