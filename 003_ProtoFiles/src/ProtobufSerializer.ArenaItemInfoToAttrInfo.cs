/*
 * Converts ArenaItemInfo, Attr and AttrInfo messages and four enums to and from the protobuf wire
 * format through paired Write and Read overloads on the partial TypeModel. Message writers emit
 * each field as a header plus value, wrap child messages in length-prefixed sub-items by calling
 * the child type's own Write, and finish by appending extension data. Message readers loop over
 * field headers until the reader reports none left, create the target object lazily on the first
 * field, and route unrecognized fields into extension data. Enum overloads map each member to a
 * fixed integer and back, and fail on anything outside that table. Write and Read are matched only
 * by field numbers and enum integers, so a change on one side must be mirrored on the other.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Fields 1, 2, 4, 6, 7 and 8 are written every time, even when zero. Fields 3, 10, 11, 13 and
    /// 15 are skipped at zero. Strings 5 and 9 are skipped only when null, while 12 and 14 are also
    /// skipped when empty. A skipped field leaves the reader's copy at whatever value its target
    /// object already held.
    /// </summary>
    private static void Write(ProtoFiles.ArenaItemInfo obj, ProtoWriter writer) {
        Type type = typeof(ProtoFiles.ArenaItemInfo);
        // Only the exact ArenaItemInfo type is accepted, and a derived instance goes to
        // ThrowUnexpectedSubtype. A null obj fails here on GetType, before anything is written.
        if (obj.GetType() != type)
            TypeModel.ThrowUnexpectedSubtype(type, obj.GetType());
        // Each header is the varint (field << 3) | wire type, so field 1 with Variant (0) gives
        // the single byte 8. WriteInt32 uses plain int32 encoding, so a negative value such as -1
        // takes ten bytes on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.IdentityType, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.CfgItemId, writer);

        // PlayerId 0 is treated as absent. The reader then leaves PlayerId at whatever the target
        // object already holds.
        if (obj.PlayerId != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.PlayerId, writer);
        }

		// Level is always written, even at 0. So when Read fills an existing object, an explicit 0
		// here overwrites the value that object held before.
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Level, writer);

		// A null Name is omitted, but an empty string is still written: tag (5 << 3) | 2 = 42,
		// followed by a single 0 length byte.
		if (obj.Name != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(obj.Name, writer);
        }

		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Prof, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Rank, writer);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.FightValue, writer);
		// RankAwardsStr follows the same rule as Name: it is skipped when null and written when
		// empty.
		if (obj.RankAwardsStr != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(obj.RankAwardsStr, writer);
        }

		// SurplusChallengeTimes and NextBuyPrice below are skipped at zero. A reader therefore
		// cannot tell a real 0 from a missing field.
		if (obj.SurplusChallengeTimes != 0) {
            ProtoWriter.WriteFieldHeader(0xA, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.SurplusChallengeTimes, writer);
        }

		if (obj.NextBuyPrice != 0) {
            ProtoWriter.WriteFieldHeader(0xB, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.NextBuyPrice, writer);
        }

		// Unlike Name and RankAwardsStr, Signature is dropped when empty as well as when null, so
		// an empty signature and a missing one look the same on the wire.
		if (obj.Signature != null && obj.Signature != "") {
            ProtoWriter.WriteFieldHeader(0xC, WireType.String, writer);
            ProtoWriter.WriteString(obj.Signature, writer);
        }

		if (obj.TitleId != 0) {
            ProtoWriter.WriteFieldHeader(0xD, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.TitleId, writer);
        }

		// AllianceName uses the same null-or-empty rule as Signature.
		if (obj.AllianceName != null && obj.AllianceName != "") {
            ProtoWriter.WriteFieldHeader(0xE, WireType.String, writer);
            ProtoWriter.WriteString(obj.AllianceName, writer);
        }

		if (obj.AllianceId != 0) {
            ProtoWriter.WriteFieldHeader(0xF, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.AllianceId, writer);
        }

		// Each mercenary entry is written as its own field 16 record, not as one block. Its tag is
		// (16 << 3) | 2 = 130, which needs two varint bytes. StartSubItem and EndSubItem bracket
		// the nested Write so the entry gets a length prefix. Each token must be ended on the same
		// writer before the next header starts.
		if (obj.ArenaMercenaryList != null) {
            var list = obj.ArenaMercenaryList;
            foreach (ProtoFiles.HPArenaMercenaryList t in list) {
                ProtoWriter.WriteFieldHeader(0x10, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(t, writer);
                Write(t, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data that Read collected from unrecognized fields goes back to the writer
        // after all the known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
	
	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message or
	/// sub-item. obj may be null. If so, the object is created at the first field met, registered
	/// with the reader through NoteObject before any value is assigned, and filled in place. Fields
	/// may come in any order, and a repeated scalar field overwrites the earlier value, so the last
	/// occurrence wins.
	/// </summary>
	private static ProtoFiles.ArenaItemInfo Read(ProtoFiles.ArenaItemInfo obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            int num0;
            string str;
            switch (fieldNumber) {
                case 1:
                    // This lazy-create block is repeated in every case because any field number
                    // may be the first one read.
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    // ReadInt32 decodes plain int32 varints, so the ten-byte negative form
                    // produced by WriteInt32 comes back as the original value.
                    num0 = reader.ReadInt32();
                    obj.IdentityType = num0;
                    break;
                case 2:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    num0 = reader.ReadInt32();
                    obj.CfgItemId = num0;
                    break;
                case 3:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    num0 = reader.ReadInt32();
                    obj.PlayerId = num0;
                    break;
                case 4:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    num0 = reader.ReadInt32();
                    obj.Level = num0;
                    break;
                case 5:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    // A null result keeps any Name already on obj instead of clearing it. An empty
                    // string is stored as empty.
                    str = reader.ReadString();
                    if (str != null) {
                        obj.Name = str;
                    }

                    break;
                case 6:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    num0 = reader.ReadInt32();
                    obj.Prof = num0;
                    break;
                case 7:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    num0 = reader.ReadInt32();
                    obj.Rank = num0;
                    break;
                case 8:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    num0 = reader.ReadInt32();
                    obj.FightValue = num0;
                    break;
                case 9:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    str = reader.ReadString();
                    if (str != null) {
                        obj.RankAwardsStr = str;
                    }

                    break;
                case 10:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    num0 = reader.ReadInt32();
                    obj.SurplusChallengeTimes = num0;
                    break;
                case 11:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    num0 = reader.ReadInt32();
                    obj.NextBuyPrice = num0;
                    break;
                case 12:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    str = reader.ReadString();
                    if (str != null) {
                        obj.Signature = str;
                    }

                    break;
                case 13:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    num0 = reader.ReadInt32();
                    obj.TitleId = num0;
                    break;
                case 14:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    str = reader.ReadString();
                    if (str != null) {
                        obj.AllianceName = str;
                    }

                    break;
                case 15:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    num0 = reader.ReadInt32();
                    obj.AllianceId = num0;
                    break;
                case 16:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    List<ProtoFiles.HPArenaMercenaryList> list =
                        obj.ArenaMercenaryList ?? new List<ProtoFiles.HPArenaMercenaryList>();
                    // num0 holds the current field number, 16, so TryReadFieldHeader can compare
                    // the next header against it.
                    num0 = reader.FieldNumber;
                    // The loop reads one length-delimited HPArenaMercenaryList, then
                    // TryReadFieldHeader consumes the next header only if it is field 16 again.
                    // Consecutive entries are therefore read in one pass. When the next field
                    // differs, its header is left for the outer loop, and a later non-adjacent 16
                    // re-enters this case. Each entry starts from default, so the child Read
                    // builds it itself.
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ProtoFiles.HPArenaMercenaryList item = Read(default(ProtoFiles.HPArenaMercenaryList), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(num0));
                    break;
                // Unknown field numbers are handed to AppendExtensionData, which consumes the
                // field's payload so the loop can carry on, and keeps it on obj for Write to emit
                // later.
                default:
                    if (obj == null) {
                        var t = new ProtoFiles.ArenaItemInfo();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // A message with no fields never enters the loop body. Creating the object here means Read
        // never returns null, even for zero-length input.
        if (obj == null) {
            var t = new ProtoFiles.ArenaItemInfo();
            ProtoReader.NoteObject(t, reader);
            obj = t;
        }

        return obj;
    }

	/// <summary>
	/// Enum writers emit field header 1 followed by the member's wire integer. The integers are
	/// fixed by the switch and not taken from the enum's own numeric value, so renumbering the C#
	/// enum does not change the wire format. A value outside the listed members reaches
	/// ThrowEnumException.
	/// </summary>
	private static void Write(ProtoFiles.attackResult enu, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (enu) {
            case ProtoFiles.attackResult.RESULT_HIT:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case ProtoFiles.attackResult.RESULT_CRIT:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case ProtoFiles.attackResult.RESULT_MISS:
                ProtoWriter.WriteInt32(3, writer);
                return;
            default:
                ProtoWriter.ThrowEnumException(writer, enu);
                return;
        }
    }
	
	/// <summary>
	/// Unlike Write, this reads no field header, only the integer. 1, 2 and 3 map to HIT, CRIT and
	/// MISS. Any other number, including 0, goes to ThrowEnumException, and the default return
	/// after it is reached only if that call returns.
	/// </summary>
	private static ProtoFiles.attackResult Read(ProtoFiles.attackResult enu, ProtoReader reader) {
        int value = reader.ReadInt32();
        switch (value) {
            case 1:
                return ProtoFiles.attackResult.RESULT_HIT;
            case 2:
                return ProtoFiles.attackResult.RESULT_CRIT;
            case 3:
                return ProtoFiles.attackResult.RESULT_MISS;
        }

        reader.ThrowEnumException(typeof(ProtoFiles.attackResult), value);
        return default(ProtoFiles.attackResult);
    }
	
	/// <summary>
	/// Same pattern as the attackResult writer, with two members: ATTACK_PHY written as 1 and
	/// ATTACK_MAG as 2.
	/// </summary>
	private static void Write(ProtoFiles.attackType enu, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (enu) {
            case ProtoFiles.attackType.ATTACK_PHY:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case ProtoFiles.attackType.ATTACK_MAG:
                ProtoWriter.WriteInt32(2, writer);
                return;
            default:
                ProtoWriter.ThrowEnumException(writer, enu);
                return;
        }
    }
	
	/// <summary>
	/// Any value other than 1 or 2 is rejected here. It is not kept as extension data, so one
	/// unknown attack type fails the enclosing read.
	/// </summary>
	private static ProtoFiles.attackType Read(ProtoFiles.attackType enu, ProtoReader reader) {
        int value = reader.ReadInt32();
        switch (value) {
            case 1:
                return ProtoFiles.attackType.ATTACK_PHY;
            case 2:
                return ProtoFiles.attackType.ATTACK_MAG;
        }

        reader.ThrowEnumException(typeof(ProtoFiles.attackType), value);
        return default(ProtoFiles.attackType);
    }
	
	/// <summary>
	/// The wire values fall in bands: 1–4, 101–112, 1001–1010, 2001–2010 and 3001–3003. In the 2000
	/// band, the two PENETRATE members use 2103 and 2104, and 2003 and 2004 are not assigned.
	/// Values up to 127 fit in one varint byte, while 1001 and above take two.
	/// </summary>
	private static void Write(ProtoFiles.attr enu, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (enu) {
            case ProtoFiles.attr.STRENGHT:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case ProtoFiles.attr.AGILITY:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case ProtoFiles.attr.INTELLECT:
                ProtoWriter.WriteInt32(3, writer);
                return;
            case ProtoFiles.attr.STAMINA:
                ProtoWriter.WriteInt32(4, writer);
                return;
            case ProtoFiles.attr.HP:
                ProtoWriter.WriteInt32(101, writer);
                return;
            case ProtoFiles.attr.MP:
                ProtoWriter.WriteInt32(102, writer);
                return;
            case ProtoFiles.attr.MINDMG:
                ProtoWriter.WriteInt32(103, writer);
                return;
            case ProtoFiles.attr.MAXDMG:
                ProtoWriter.WriteInt32(104, writer);
                return;
            case ProtoFiles.attr.ARMOR:
                ProtoWriter.WriteInt32(105, writer);
                return;
            case ProtoFiles.attr.PHYDEF:
                ProtoWriter.WriteInt32(106, writer);
                return;
            case ProtoFiles.attr.MAGDEF:
                ProtoWriter.WriteInt32(107, writer);
                return;
            case ProtoFiles.attr.CRITICAL:
                ProtoWriter.WriteInt32(108, writer);
                return;
            case ProtoFiles.attr.HIT:
                ProtoWriter.WriteInt32(109, writer);
                return;
            case ProtoFiles.attr.DODGE:
                ProtoWriter.WriteInt32(110, writer);
                return;
            case ProtoFiles.attr.RESILIENCE:
                ProtoWriter.WriteInt32(111, writer);
                return;
            case ProtoFiles.attr.RECOVERMP:
                ProtoWriter.WriteInt32(112, writer);
                return;
            case ProtoFiles.attr.BUFF_COIN_DROP:
                ProtoWriter.WriteInt32(1001, writer);
                return;
            case ProtoFiles.attr.BUFF_EXP_DROP:
                ProtoWriter.WriteInt32(1002, writer);
                return;
            case ProtoFiles.attr.BUFF_EQUIP_DROP:
                ProtoWriter.WriteInt32(1003, writer);
                return;
            case ProtoFiles.attr.BUFF_MAX_HP:
                ProtoWriter.WriteInt32(1004, writer);
                return;
            case ProtoFiles.attr.BUFF_AVOID_CONTROL:
                ProtoWriter.WriteInt32(1005, writer);
                return;
            case ProtoFiles.attr.BUFF_REVERSE_DAMAGE:
                ProtoWriter.WriteInt32(1006, writer);
                return;
            case ProtoFiles.attr.BUFF_AVOID_ARMOR:
                ProtoWriter.WriteInt32(1007, writer);
                return;
            case ProtoFiles.attr.BUFF_SUCK_BLOOD:
                ProtoWriter.WriteInt32(1008, writer);
                return;
            case ProtoFiles.attr.BUFF_RETURN_BLOOD:
                ProtoWriter.WriteInt32(1009, writer);
                return;
            case ProtoFiles.attr.BUFF_CRITICAL_DAMAGE:
                ProtoWriter.WriteInt32(1010, writer);
                return;
            case ProtoFiles.attr.BUFF_PHYDEF_ADD:
                ProtoWriter.WriteInt32(2001, writer);
                return;
            case ProtoFiles.attr.BUFF_MAGDEF_ADD:
                ProtoWriter.WriteInt32(2002, writer);
                return;
            case ProtoFiles.attr.BUFF_PHYDEF_PENETRATE:
                ProtoWriter.WriteInt32(2103, writer);
                return;
            case ProtoFiles.attr.BUFF_MAGDEF_PENETRATE:
                ProtoWriter.WriteInt32(2104, writer);
                return;
            case ProtoFiles.attr.BUFF_CRITICAL_ADD:
                ProtoWriter.WriteInt32(2005, writer);
                return;
            case ProtoFiles.attr.BUFF_RESILIENCE_ADD:
                ProtoWriter.WriteInt32(2006, writer);
                return;
            case ProtoFiles.attr.BUFF_DODGE_ADD:
                ProtoWriter.WriteInt32(2007, writer);
                return;
            case ProtoFiles.attr.BUFF_ARMOR_ADD:
                ProtoWriter.WriteInt32(2008, writer);
                return;
            case ProtoFiles.attr.BUFF_SKILL_DAMAGE_ADD:
                ProtoWriter.WriteInt32(2009, writer);
                return;
            case ProtoFiles.attr.BUFF_HIT_ADD:
                ProtoWriter.WriteInt32(2010, writer);
                return;
            case ProtoFiles.attr.BUFF_WARRIOR:
                ProtoWriter.WriteInt32(3001, writer);
                return;
            case ProtoFiles.attr.BUFF_HUNTER:
                ProtoWriter.WriteInt32(3002, writer);
                return;
            case ProtoFiles.attr.BUFF_MAGE:
                ProtoWriter.WriteInt32(3003, writer);
                return;
            default:
                ProtoWriter.ThrowEnumException(writer, enu);
                return;
        }
    }
	
	/// <summary>
	/// Mirrors the attr writer table. An incoming 2103 or 2104 decodes to a PENETRATE member, while
	/// 2003 or 2004 is rejected. Every case here must match a case in Write, or that member stops
	/// round-tripping.
	/// </summary>
	private static ProtoFiles.attr Read(ProtoFiles.attr enu, ProtoReader reader) {
        int value = reader.ReadInt32();
        switch (value) {
            case 1:
                return ProtoFiles.attr.STRENGHT;
            case 2:
                return ProtoFiles.attr.AGILITY;
            case 3:
                return ProtoFiles.attr.INTELLECT;
            case 4:
                return ProtoFiles.attr.STAMINA;
            case 101:
                return ProtoFiles.attr.HP;
            case 102:
                return ProtoFiles.attr.MP;
            case 103:
                return ProtoFiles.attr.MINDMG;
            case 104:
                return ProtoFiles.attr.MAXDMG;
            case 105:
                return ProtoFiles.attr.ARMOR;
            case 106:
                return ProtoFiles.attr.PHYDEF;
            case 107:
                return ProtoFiles.attr.MAGDEF;
            case 108:
                return ProtoFiles.attr.CRITICAL;
            case 109:
                return ProtoFiles.attr.HIT;
            case 110:
                return ProtoFiles.attr.DODGE;
            case 111:
                return ProtoFiles.attr.RESILIENCE;
            case 112:
                return ProtoFiles.attr.RECOVERMP;
            case 1001:
                return ProtoFiles.attr.BUFF_COIN_DROP;
            case 1002:
                return ProtoFiles.attr.BUFF_EXP_DROP;
            case 1003:
                return ProtoFiles.attr.BUFF_EQUIP_DROP;
            case 1004:
                return ProtoFiles.attr.BUFF_MAX_HP;
            case 1005:
                return ProtoFiles.attr.BUFF_AVOID_CONTROL;
            case 1006:
                return ProtoFiles.attr.BUFF_REVERSE_DAMAGE;
            case 1007:
                return ProtoFiles.attr.BUFF_AVOID_ARMOR;
            case 1008:
                return ProtoFiles.attr.BUFF_SUCK_BLOOD;
            case 1009:
                return ProtoFiles.attr.BUFF_RETURN_BLOOD;
            case 1010:
                return ProtoFiles.attr.BUFF_CRITICAL_DAMAGE;
            case 2001:
                return ProtoFiles.attr.BUFF_PHYDEF_ADD;
            case 2002:
                return ProtoFiles.attr.BUFF_MAGDEF_ADD;
            case 2103:
                return ProtoFiles.attr.BUFF_PHYDEF_PENETRATE;
            case 2104:
                return ProtoFiles.attr.BUFF_MAGDEF_PENETRATE;
            case 2005:
                return ProtoFiles.attr.BUFF_CRITICAL_ADD;
            case 2006:
                return ProtoFiles.attr.BUFF_RESILIENCE_ADD;
            case 2007:
                return ProtoFiles.attr.BUFF_DODGE_ADD;
            case 2008:
                return ProtoFiles.attr.BUFF_ARMOR_ADD;
            case 2009:
                return ProtoFiles.attr.BUFF_SKILL_DAMAGE_ADD;
            case 2010:
                return ProtoFiles.attr.BUFF_HIT_ADD;
            case 3001:
                return ProtoFiles.attr.BUFF_WARRIOR;
            case 3002:
                return ProtoFiles.attr.BUFF_HUNTER;
            case 3003:
                return ProtoFiles.attr.BUFF_MAGE;
        }

        reader.ThrowEnumException(typeof(ProtoFiles.attr), value);
        return default(ProtoFiles.attr);
    }
	
	
	/// <summary>
	/// Writes AttrId as field 1 and AttrValue as field 2, both always, even at zero. For AttrId 105
	/// and AttrValue 30 the bytes are 08 69 10 1E.
	/// </summary>
	private static void Write(ProtoFiles.Attr obj, ProtoWriter writer) {
        Type type = typeof(ProtoFiles.Attr);
        if (obj.GetType() != type) {
            TypeModel.ThrowUnexpectedSubtype(type, obj.GetType());
        }

        int attrId = obj.AttrId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(attrId, writer);
        int attrValue = obj.AttrValue;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(attrValue, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
	
	/// <summary>
	/// Same lazy-create loop as the ArenaItemInfo reader. AttrId and AttrValue are stored as read,
	/// without checking AttrId against the attr enum table.
	/// </summary>
	private static ProtoFiles.Attr Read(ProtoFiles.Attr obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            int num0;
            switch (fieldNumber) {
                case 1:
                    if (obj == null) {
                        var t = new ProtoFiles.Attr();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    num0 = reader.ReadInt32();
                    obj.AttrId = num0;
                    break;
                case 2:
                    if (obj == null) {
                        var t = new ProtoFiles.Attr();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    num0 = reader.ReadInt32();
                    obj.AttrValue = num0;
                    break;
                default:
                    if (obj == null) {
                        var t = new ProtoFiles.Attr();
                        ProtoReader.NoteObject(t, reader);
                        obj = t;
                    }

                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null) {
            var t = new ProtoFiles.Attr();
            ProtoReader.NoteObject(t, reader);
            obj = t;
        }

        return obj;
    }
	
	/// <summary>
	/// Three members map to 1, 2 and 3. Anything else reaches ThrowEnumException, just as in the
	/// other enum writers.
	/// </summary>
	private static void Write(ProtoFiles.attrCond enu, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (enu) {
            case ProtoFiles.attrCond.ALL_EQUIP_INTENSIFY_1:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case ProtoFiles.attrCond.ALL_EQUIP_INTENSIFY_2:
                ProtoWriter.WriteInt32(2, writer);
                return;
            case ProtoFiles.attrCond.ALL_EQUIP_INTENSIFY_3:
                ProtoWriter.WriteInt32(3, writer);
                return;
            default:
                ProtoWriter.ThrowEnumException(writer, enu);
                return;
        }
    }
	
	/// <summary>
	/// Accepts only 1, 2 and 3. Every other integer, including 0, is rejected.
	/// </summary>
	private static ProtoFiles.attrCond Read(ProtoFiles.attrCond enu, ProtoReader reader) {
        int value = reader.ReadInt32();
        switch (value) {
            case 1:
                return ProtoFiles.attrCond.ALL_EQUIP_INTENSIFY_1;
            case 2:
                return ProtoFiles.attrCond.ALL_EQUIP_INTENSIFY_2;
            case 3:
                return ProtoFiles.attrCond.ALL_EQUIP_INTENSIFY_3;
        }

        reader.ThrowEnumException(typeof(ProtoFiles.attrCond), value);
        return default(ProtoFiles.attrCond);
    }
	
	
	/// <summary>
	/// Writes each entry of Attribute as a separate field 1 sub-item. A null list and an empty list
	/// both write nothing, so the reader cannot tell them apart.
	/// </summary>
	private static void Write(ProtoFiles.AttrInfo obj, ProtoWriter writer) {
        Type type = typeof(ProtoFiles.AttrInfo);
        if (obj.GetType() != type) {
            TypeModel.ThrowUnexpectedSubtype(type, obj.GetType());
        }

        List<ProtoFiles.Attr> list = obj.Attribute;
        if (list != null) {
            // The List enumerator throws if the list is changed during this loop, so Attribute
            // must not be modified while it is being written.
            var enumerator = list.GetEnumerator();
            while (enumerator.MoveNext()) {
                ProtoFiles.Attr attr = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(attr, writer);
                Write(attr, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }
	
	private static ProtoFiles.AttrInfo Read(ProtoFiles.AttrInfo obj, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // The if/else does the work of a switch with one known field: any number other than 1
            // becomes extension data.
            if (fieldNumber != 1) {
                if (obj == null) {
                    var t = new ProtoFiles.AttrInfo();
                    ProtoReader.NoteObject(t, reader);
                    obj = t;
                }

                reader.AppendExtensionData(obj);
            }
            else {
                if (obj == null) {
                    var t = new ProtoFiles.AttrInfo();
                    ProtoReader.NoteObject(t, reader);
                    obj = t;
                }

                // As with field 16 in ArenaItemInfo, the loop stays on consecutive field 1 records
                // through TryReadFieldHeader(num0). For example, three Attr entries in a row are
                // read in one pass, in wire order.
                List<ProtoFiles.Attr> list = obj.Attribute ?? new List<ProtoFiles.Attr>();
                int num0 = reader.FieldNumber;
                do {
                    SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                    // Each Attr starts from default, so the Attr reader creates a new instance for
                    // every entry.
                    ProtoFiles.Attr attr = Read(default(ProtoFiles.Attr), reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    list.Add(attr);
                } while (reader.TryReadFieldHeader(num0));
            }
        }

        // Guarantees a non-null result when the input held no fields at all.
        if (obj == null) {
            var t = new ProtoFiles.AttrInfo();
            ProtoReader.NoteObject(t, reader);
            obj = t;
        }

        return obj;
    }
}
