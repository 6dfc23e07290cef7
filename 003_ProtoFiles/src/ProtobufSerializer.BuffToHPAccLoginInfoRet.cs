/*
 * Read and Write overloads for a run of enum and message types, picked by the static type of the
 * value. Enum writers send field 1 as a varint holding the wire number, and enum readers map that
 * number back to a member, calling ThrowEnumException for numbers they do not know. Message
 * writers reject subclasses, write their known fields in number order and then append any unknown
 * data they kept. Message readers loop over field headers until the message or sub-item ends,
 * create the object when the first field arrives, and pass unknown fields to AppendExtensionData.
 * Nested readers and writers run between StartSubItem and EndSubItem, which bound them to the
 * nested message's length.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Write/Read for the keyed types that no other piece covers, made from each type's ProtoMember
/// attributes in the same form as the other pieces: an optional field is written only when it
/// differs from its default, a required one always; nested messages go out length-prefixed
/// between StartSubItem and EndSubItem; lists are written unpacked and read in either form.
/// </summary>
public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Wire numbers 1 to 24 and 100 to 103 map to buff members. Any other number, for example 0 or
	/// 25, falls to the default branch and raises through ThrowEnumException.
	/// </summary>
	private static global::ProtoFiles.buff Read(global::ProtoFiles.buff value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			return global::ProtoFiles.buff.DIZZINESS;
		case 2:
			return global::ProtoFiles.buff.FROST;
		case 3:
			return global::ProtoFiles.buff.SILENCE;
		case 4:
			return global::ProtoFiles.buff.BLIND;
		case 5:
			return global::ProtoFiles.buff.GUARD;
		case 6:
			return global::ProtoFiles.buff.INSPIRE;
		case 7:
			return global::ProtoFiles.buff.WEAKNESS;
		case 8:
			return global::ProtoFiles.buff.RAGE;
		case 9:
			return global::ProtoFiles.buff.POISON;
		case 10:
			return global::ProtoFiles.buff.ARMOUR;
		case 11:
			return global::ProtoFiles.buff.BURN;
		case 12:
			return global::ProtoFiles.buff.BEEN_FROZEN;
		case 13:
			return global::ProtoFiles.buff.BLEED;
		case 14:
			return global::ProtoFiles.buff.MAGIC_ATTACK;
		case 15:
			return global::ProtoFiles.buff.ADDITION_DMG;
		case 16:
			return global::ProtoFiles.buff.CLOAKING;
		case 17:
			return global::ProtoFiles.buff.MAGIC_SHIELD;
		case 18:
			return global::ProtoFiles.buff.SUPPLY_ENERGY;
		case 19:
			return global::ProtoFiles.buff.SNEER;
		case 20:
			return global::ProtoFiles.buff.RECKLESS;
		case 21:
			return global::ProtoFiles.buff.MARK;
		case 22:
			return global::ProtoFiles.buff.SPELL_WARD;
		case 23:
			return global::ProtoFiles.buff.BARRIER;
		case 24:
			return global::ProtoFiles.buff.MISS;
		case 100:
			return global::ProtoFiles.buff.RAGE_DAMAGE;
		case 101:
			return global::ProtoFiles.buff.WARRIOR_BUFF;
		case 102:
			return global::ProtoFiles.buff.HUNTER_BUFF;
		case 103:
			return global::ProtoFiles.buff.MAGIC_BUFF;
		default:
			reader.ThrowEnumException(typeof(global::ProtoFiles.buff), num);
			return value;
		}
	}

	/// <summary>
	/// Writes field 1 as a varint: AVOID_REASON_RAGE becomes 1 and AVOID_REASON_EQUIP becomes 2.
	/// Any other value, such as an int cast to this enum, raises an error instead of sending a
	/// number the peer cannot read back.
	/// </summary>
	private static void Write(global::ProtoFiles.buffAvoidReason value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::ProtoFiles.buffAvoidReason.AVOID_REASON_RAGE:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::ProtoFiles.buffAvoidReason.AVOID_REASON_EQUIP:
			ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Reverses the writer above. 1 and 2 return the two reasons, and every other number raises.
	/// </summary>
	private static global::ProtoFiles.buffAvoidReason Read(global::ProtoFiles.buffAvoidReason value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			return global::ProtoFiles.buffAvoidReason.AVOID_REASON_RAGE;
		case 2:
			return global::ProtoFiles.buffAvoidReason.AVOID_REASON_EQUIP;
		default:
			reader.ThrowEnumException(typeof(global::ProtoFiles.buffAvoidReason), num);
			return value;
		}
	}

	/// <summary>
	/// Uses the same layout as the other enum writers: field 1 as a varint, with 1 for MONEY_GOLD
	/// and 2 for MONEY_COIN.
	/// </summary>
	private static void Write(global::ProtoFiles.buyMoneyType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::ProtoFiles.buyMoneyType.MONEY_GOLD:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::ProtoFiles.buyMoneyType.MONEY_COIN:
			ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Accepts only 1 and 2. A 0 on the wire is not treated as a default value; it raises like any
	/// other unknown number.
	/// </summary>
	private static global::ProtoFiles.buyMoneyType Read(global::ProtoFiles.buyMoneyType value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			return global::ProtoFiles.buyMoneyType.MONEY_GOLD;
		case 2:
			return global::ProtoFiles.buyMoneyType.MONEY_COIN;
		default:
			reader.ThrowEnumException(typeof(global::ProtoFiles.buyMoneyType), num);
			return value;
		}
	}

	private static void Write(global::ProtoFiles.CampInfo obj, ProtoWriter writer)
	{
		// A subclass could carry fields this layout does not cover, so anything except the exact
		// type is refused before any field is written.
		if (obj.GetType() != typeof(global::ProtoFiles.CampInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.CampInfo), obj.GetType());
		// Both ints are required, so they are written even when they are 0: CampId as field 1 and
		// TotalScore as field 2.
		int campId = obj.CampId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(campId, writer);
		int totalScore = obj.TotalScore;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(totalScore, writer);
		// Unknown fields kept from an earlier read go out after the known ones. A message that
		// passes through unchanged therefore keeps data this code has no field for.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields are accepted in any order they arrive. If a number repeats, the later value
	/// overwrites the earlier one, so the last CampId on the wire wins.
	/// </summary>
	private static global::ProtoFiles.CampInfo Read(global::ProtoFiles.CampInfo obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, and that
		// ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				// The object is created only when a field arrives. A caller that passes an
				// existing object therefore gets the incoming fields merged into it instead of a
				// replacement. NoteObject registers the new object with the reader.
				ProtoReader.NoteObject(obj = new global::ProtoFiles.CampInfo(), reader);
			}
			switch (field)
			{
			case 1:
				obj.CampId = reader.ReadInt32();
				break;
			case 2:
				obj.TotalScore = reader.ReadInt32();
				break;
			default:
				// Unknown field numbers are stored on the object instead of being skipped, so the
				// matching writer can send them back.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An empty message has no field headers, so the loop never ran. This step still returns a
		// fresh object with default values instead of null.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.CampInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes four required ints in field order, each as a plain varint even when 0: State is 1,
	/// LeftTime 2, IsJoin 3 and IsAuto 4.
	/// </summary>
	private static void Write(global::ProtoFiles.CampMainInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.CampMainInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.CampMainInfo), obj.GetType());
		int state = obj.State;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(state, writer);
		int leftTime = obj.LeftTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTime, writer);
		int isJoin = obj.IsJoin;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(isJoin, writer);
		int isAuto = obj.IsAuto;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(isAuto, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors the writer. A message that holds only field 2 sets LeftTime and leaves the other
	/// three at their defaults.
	/// </summary>
	private static global::ProtoFiles.CampMainInfo Read(global::ProtoFiles.CampMainInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.CampMainInfo(), reader);
			}
			switch (field)
			{
			case 1:
				obj.State = reader.ReadInt32();
				break;
			case 2:
				obj.LeftTime = reader.ReadInt32();
				break;
			case 3:
				obj.IsJoin = reader.ReadInt32();
				break;
			case 4:
				obj.IsAuto = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.CampMainInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes three required ints, then ArgString as repeated field 4.
	/// </summary>
	private static void Write(global::ProtoFiles.CampReportInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.CampReportInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.CampReportInfo), obj.GetType());
		int reportType = obj.ReportType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(reportType, writer);
		int campId = obj.CampId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(campId, writer);
		int argsNum = obj.ArgsNum;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(argsNum, writer);
		// Each string is its own length-delimited entry under a new field-4 header. For example,
		// ["a", "b"] gives two field-4 entries. A null or empty list writes nothing.
		List<string> argString = obj.ArgString;
		if (argString != null)
		{
			foreach (string current in argString)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(current, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.CampReportInfo Read(global::ProtoFiles.CampReportInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.CampReportInfo(), reader);
			}
			switch (field)
			{
			case 1:
				obj.ReportType = reader.ReadInt32();
				break;
			case 2:
				obj.CampId = reader.ReadInt32();
				break;
			case 3:
				obj.ArgsNum = reader.ReadInt32();
				break;
			case 4:
			{
				List<string> argString = obj.ArgString;
				if (argString == null)
				{
					argString = new List<string>();
				}
				// Strings are never packed, so consecutive field-4 entries are read here in one
				// pass. TryReadFieldHeader takes the next header only when it has the same number;
				// otherwise it leaves that header for the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					argString.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.CampReportInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Maps members to 1 to 4 in declaration order: CAMP_WAR_CLOSED is 1, CAMP_WAR_PREPARE 2,
	/// CAMP_WAR_FIGHT 3 and CAMP_WAR_SHOW_RESULT 4.
	/// </summary>
	private static void Write(global::ProtoFiles.CampStateType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::ProtoFiles.CampStateType.CAMP_WAR_CLOSED:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::ProtoFiles.CampStateType.CAMP_WAR_PREPARE:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::ProtoFiles.CampStateType.CAMP_WAR_FIGHT:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::ProtoFiles.CampStateType.CAMP_WAR_SHOW_RESULT:
			ProtoWriter.WriteInt32(4, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Takes 1 to 4 back to the same members. Any number outside that range, 0 included, raises.
	/// </summary>
	private static global::ProtoFiles.CampStateType Read(global::ProtoFiles.CampStateType value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			return global::ProtoFiles.CampStateType.CAMP_WAR_CLOSED;
		case 2:
			return global::ProtoFiles.CampStateType.CAMP_WAR_PREPARE;
		case 3:
			return global::ProtoFiles.CampStateType.CAMP_WAR_FIGHT;
		case 4:
			return global::ProtoFiles.CampStateType.CAMP_WAR_SHOW_RESULT;
		default:
			reader.ThrowEnumException(typeof(global::ProtoFiles.CampStateType), num);
			return value;
		}
	}

	/// <summary>
	/// Maps thirteen members to 1 through 13 in declaration order, from CHANGE_GOLD at 1 to
	/// CHANGE_REPUTATION_VALUE at 13.
	/// </summary>
	private static void Write(global::ProtoFiles.changeType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::ProtoFiles.changeType.CHANGE_GOLD:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::ProtoFiles.changeType.CHANGE_COIN:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::ProtoFiles.changeType.CHANGE_EXP:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::ProtoFiles.changeType.CHANGE_LEVEL:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case global::ProtoFiles.changeType.CHANGE_RECHARGE:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case global::ProtoFiles.changeType.CHANGE_VIPLEVEL:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case global::ProtoFiles.changeType.CHANGE_ROLE:
			ProtoWriter.WriteInt32(7, writer);
			break;
		case global::ProtoFiles.changeType.CHANGE_TOOLS:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case global::ProtoFiles.changeType.CHANGE_EQUIP:
			ProtoWriter.WriteInt32(9, writer);
			break;
		case global::ProtoFiles.changeType.CHANGE_SMELT_VALUE:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case global::ProtoFiles.changeType.CHANGE_CONTRIBUTION:
			ProtoWriter.WriteInt32(11, writer);
			break;
		case global::ProtoFiles.changeType.CHANGE_HONOR_VALUE:
			ProtoWriter.WriteInt32(12, writer);
			break;
		case global::ProtoFiles.changeType.CHANGE_REPUTATION_VALUE:
			ProtoWriter.WriteInt32(13, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Takes 1 to 13 back to the same members. A 0, or any number from 14 up, raises.
	/// </summary>
	private static global::ProtoFiles.changeType Read(global::ProtoFiles.changeType value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			return global::ProtoFiles.changeType.CHANGE_GOLD;
		case 2:
			return global::ProtoFiles.changeType.CHANGE_COIN;
		case 3:
			return global::ProtoFiles.changeType.CHANGE_EXP;
		case 4:
			return global::ProtoFiles.changeType.CHANGE_LEVEL;
		case 5:
			return global::ProtoFiles.changeType.CHANGE_RECHARGE;
		case 6:
			return global::ProtoFiles.changeType.CHANGE_VIPLEVEL;
		case 7:
			return global::ProtoFiles.changeType.CHANGE_ROLE;
		case 8:
			return global::ProtoFiles.changeType.CHANGE_TOOLS;
		case 9:
			return global::ProtoFiles.changeType.CHANGE_EQUIP;
		case 10:
			return global::ProtoFiles.changeType.CHANGE_SMELT_VALUE;
		case 11:
			return global::ProtoFiles.changeType.CHANGE_CONTRIBUTION;
		case 12:
			return global::ProtoFiles.changeType.CHANGE_HONOR_VALUE;
		case 13:
			return global::ProtoFiles.changeType.CHANGE_REPUTATION_VALUE;
		default:
			reader.ThrowEnumException(typeof(global::ProtoFiles.changeType), num);
			return value;
		}
	}

	/// <summary>
	/// Unlike the other enums here, numbering starts at 0: CHAT_WORLD is written as 0 and
	/// CHAT_PERSONAL as 4.
	/// </summary>
	private static void Write(global::ProtoFiles.chatType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::ProtoFiles.chatType.CHAT_WORLD:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::ProtoFiles.chatType.CHAT_ALLIANCE:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::ProtoFiles.chatType.CHAT_BROADCAST:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::ProtoFiles.chatType.WORLD_BROADCAST:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::ProtoFiles.chatType.CHAT_PERSONAL:
			ProtoWriter.WriteInt32(4, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Here 0 is a valid number and reads back as CHAT_WORLD, so a zero on the wire does not mean
	/// the value was left unset.
	/// </summary>
	private static global::ProtoFiles.chatType Read(global::ProtoFiles.chatType value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			return global::ProtoFiles.chatType.CHAT_WORLD;
		case 1:
			return global::ProtoFiles.chatType.CHAT_ALLIANCE;
		case 2:
			return global::ProtoFiles.chatType.CHAT_BROADCAST;
		case 3:
			return global::ProtoFiles.chatType.WORLD_BROADCAST;
		case 4:
			return global::ProtoFiles.chatType.CHAT_PERSONAL;
		default:
			reader.ThrowEnumException(typeof(global::ProtoFiles.chatType), num);
			return value;
		}
	}

	/// <summary>
	/// Writes a single required TitleId under field 1, even when it is 0.
	/// </summary>
	private static void Write(global::ProtoFiles.ChooseTitleId obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.ChooseTitleId)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.ChooseTitleId), obj.GetType());
		int titleId = obj.TitleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(titleId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// A message with no fields reads back as an object whose TitleId is 0.
	/// </summary>
	private static global::ProtoFiles.ChooseTitleId Read(global::ProtoFiles.ChooseTitleId obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.ChooseTitleId(), reader);
			}
			switch (field)
			{
			case 1:
				obj.TitleId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.ChooseTitleId(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Reads four repeated nested lists: equip from field 1, detailEquip from field 2, treasure
	/// from field 3 and item from field 4. Entries of one list may arrive in several runs separated
	/// by other fields. Each run is appended in turn, so the order within each list is kept.
	/// </summary>
	private static global::ProtoFiles.DropAward Read(global::ProtoFiles.DropAward obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.DropAward(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<global::ProtoFiles.DropAward.Equip> equip = obj.equip;
				if (equip == null)
				{
					equip = new List<global::ProtoFiles.DropAward.Equip>();
				}
				// Each entry is a length-prefixed sub-message. StartSubItem limits the nested Read
				// to that length, and EndSubItem closes the limit before the next header is tried.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the nested Read create a new Equip for every entry
					// instead of merging all entries into one object.
					global::ProtoFiles.DropAward.Equip item = Read((global::ProtoFiles.DropAward.Equip)null, reader);
					ProtoReader.EndSubItem(token, reader);
					equip.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// After the break, the outer loop's next ReadFieldHeader picks up the header that
				// TryReadFieldHeader declined.
				break;
			}
			case 2:
			{
				List<global::ProtoFiles.DropAward.DetailEquip> detailEquip = obj.detailEquip;
				if (detailEquip == null)
				{
					detailEquip = new List<global::ProtoFiles.DropAward.DetailEquip>();
				}
				int fieldNumber2 = reader.FieldNumber;
				do
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					global::ProtoFiles.DropAward.DetailEquip item2 = Read((global::ProtoFiles.DropAward.DetailEquip)null, reader);
					ProtoReader.EndSubItem(token2, reader);
					detailEquip.Add(item2);
				}
				while (reader.TryReadFieldHeader(fieldNumber2));
				break;
			}
			case 3:
			{
				List<global::ProtoFiles.DropAward.Treasure> treasure = obj.treasure;
				if (treasure == null)
				{
					treasure = new List<global::ProtoFiles.DropAward.Treasure>();
				}
				int fieldNumber3 = reader.FieldNumber;
				do
				{
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					global::ProtoFiles.DropAward.Treasure item3 = Read((global::ProtoFiles.DropAward.Treasure)null, reader);
					ProtoReader.EndSubItem(token3, reader);
					treasure.Add(item3);
				}
				while (reader.TryReadFieldHeader(fieldNumber3));
				break;
			}
			case 4:
			{
				List<global::ProtoFiles.DropAward.Item> itemValue = obj.item;
				if (itemValue == null)
				{
					itemValue = new List<global::ProtoFiles.DropAward.Item>();
				}
				int fieldNumber4 = reader.FieldNumber;
				do
				{
					SubItemToken token4 = ProtoReader.StartSubItem(reader);
					global::ProtoFiles.DropAward.Item item4 = Read((global::ProtoFiles.DropAward.Item)null, reader);
					ProtoReader.EndSubItem(token4, reader);
					itemValue.Add(item4);
				}
				while (reader.TryReadFieldHeader(fieldNumber4));
				break;
			}
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.DropAward(), reader);
		}
		return obj;
	}

	/// <summary>
	/// itemId and count are always written. sellCoin is optional and left out when it is 0, and a
	/// reader then sees 0 either way.
	/// </summary>
	private static void Write(global::ProtoFiles.DropAward.DetailEquip obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.DropAward.DetailEquip)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.DropAward.DetailEquip), obj.GetType());
		int itemId = obj.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemId, writer);
		int count = obj.count;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(count, writer);
		int sellCoin = obj.sellCoin;
		// For example, a sellCoin of 0 writes only fields 1 and 2, while a sellCoin of 5 adds
		// field 3 as a varint 5.
		if (sellCoin != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sellCoin, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 3 may be missing, and sellCoin then keeps its default of 0.
	/// </summary>
	private static global::ProtoFiles.DropAward.DetailEquip Read(global::ProtoFiles.DropAward.DetailEquip obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.DropAward.DetailEquip(), reader);
			}
			switch (field)
			{
			case 1:
				obj.itemId = reader.ReadInt32();
				break;
			case 2:
				obj.count = reader.ReadInt32();
				break;
			case 3:
				obj.sellCoin = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.DropAward.DetailEquip(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Has the same shape as DetailEquip, with quality in place of itemId: fields 1 and 2 are
	/// always written, field 3 only when it is not 0.
	/// </summary>
	private static void Write(global::ProtoFiles.DropAward.Equip obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.DropAward.Equip)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.DropAward.Equip), obj.GetType());
		int quality = obj.quality;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(quality, writer);
		int count = obj.count;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(count, writer);
		int sellCoin = obj.sellCoin;
		if (sellCoin != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sellCoin, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.DropAward.Equip Read(global::ProtoFiles.DropAward.Equip obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.DropAward.Equip(), reader);
			}
			switch (field)
			{
			case 1:
				obj.quality = reader.ReadInt32();
				break;
			case 2:
				obj.count = reader.ReadInt32();
				break;
			case 3:
				obj.sellCoin = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.DropAward.Equip(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes three required ints in order: itemId, itemCount and itemType. This entry type is
	/// shared by DropAward's item list and both Treasure lists.
	/// </summary>
	private static void Write(global::ProtoFiles.DropAward.Item obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.DropAward.Item)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.DropAward.Item), obj.GetType());
		int itemId = obj.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemId, writer);
		int itemCount = obj.itemCount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemCount, writer);
		int itemType = obj.itemType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemType, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.DropAward.Item Read(global::ProtoFiles.DropAward.Item obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.DropAward.Item(), reader);
			}
			switch (field)
			{
			case 1:
				obj.itemId = reader.ReadInt32();
				break;
			case 2:
				obj.itemCount = reader.ReadInt32();
				break;
			case 3:
				obj.itemType = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.DropAward.Item(), reader);
		}
		return obj;
	}

	/// <summary>
	/// itemId and state are required, and count is left out when it is 0. The two lists go out as
	/// repeated sub-messages: item under field 4 and luckItem under field 5.
	/// </summary>
	private static void Write(global::ProtoFiles.DropAward.Treasure obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.DropAward.Treasure)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.DropAward.Treasure), obj.GetType());
		int itemId = obj.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemId, writer);
		int state = obj.state;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(state, writer);
		int count = obj.count;
		if (count != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(count, writer);
		}
		List<global::ProtoFiles.DropAward.Item> itemValue = obj.item;
		// A null list is treated like an empty one and writes no field-4 entries.
		if (itemValue != null)
		{
			foreach (global::ProtoFiles.DropAward.Item current in itemValue)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				// StartSubItem reserves room for the length prefix, and EndSubItem fills it in
				// once the nested Write has produced its bytes.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<global::ProtoFiles.DropAward.Item> luckItem = obj.luckItem;
		if (luckItem != null)
		{
			foreach (global::ProtoFiles.DropAward.Item current2 in luckItem)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
				Write(current2, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields 4 and 5 both hold Item entries. Only the field number decides whether an entry joins
	/// item or luckItem.
	/// </summary>
	private static global::ProtoFiles.DropAward.Treasure Read(global::ProtoFiles.DropAward.Treasure obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.DropAward.Treasure(), reader);
			}
			switch (field)
			{
			case 1:
				obj.itemId = reader.ReadInt32();
				break;
			case 2:
				obj.state = reader.ReadInt32();
				break;
			case 3:
				obj.count = reader.ReadInt32();
				break;
			case 4:
			{
				List<global::ProtoFiles.DropAward.Item> itemValue = obj.item;
				if (itemValue == null)
				{
					itemValue = new List<global::ProtoFiles.DropAward.Item>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::ProtoFiles.DropAward.Item item = Read((global::ProtoFiles.DropAward.Item)null, reader);
					ProtoReader.EndSubItem(token, reader);
					itemValue.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 5:
			{
				List<global::ProtoFiles.DropAward.Item> luckItem = obj.luckItem;
				if (luckItem == null)
				{
					luckItem = new List<global::ProtoFiles.DropAward.Item>();
				}
				int fieldNumber2 = reader.FieldNumber;
				do
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					global::ProtoFiles.DropAward.Item item2 = Read((global::ProtoFiles.DropAward.Item)null, reader);
					ProtoReader.EndSubItem(token2, reader);
					luckItem.Add(item2);
				}
				while (reader.TryReadFieldHeader(fieldNumber2));
				break;
			}
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.DropAward.Treasure(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.effectType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	private static global::ProtoFiles.effectType Read(global::ProtoFiles.effectType value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		default:
			reader.ThrowEnumException(typeof(global::ProtoFiles.effectType), num);
			return value;
		}
	}

	/// <summary>
	/// Writes MapId and Level, both required ints, as fields 1 and 2.
	/// </summary>
	private static void Write(global::ProtoFiles.EliteMapInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.EliteMapInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.EliteMapInfo), obj.GetType());
		int mapId = obj.MapId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(mapId, writer);
		int level = obj.Level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.EliteMapInfo Read(global::ProtoFiles.EliteMapInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.EliteMapInfo(), reader);
			}
			switch (field)
			{
			case 1:
				obj.MapId = reader.ReadInt32();
				break;
			case 2:
				obj.Level = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.EliteMapInfo(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.EquipAttr obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.EquipAttr)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.EquipAttr), obj.GetType());
		// AttrGrade goes out as a plain int, not through the equipAttrGrade writer, so any int
		// value is sent as it is.
		int attrGrade = obj.AttrGrade;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(attrGrade, writer);
		global::ProtoFiles.Attr attrData = obj.AttrData;
		// AttrData is an optional nested Attr under field 2 and is left out entirely when it is
		// null.
		if (attrData != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(attrData, writer);
			Write(attrData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.EquipAttr Read(global::ProtoFiles.EquipAttr obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.EquipAttr(), reader);
			}
			switch (field)
			{
			case 1:
				obj.AttrGrade = reader.ReadInt32();
				break;
			case 2:
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// Reading into the existing AttrData lets a repeated field 2 merge into the same
				// Attr instead of starting a new one.
				global::ProtoFiles.Attr attr = Read(obj.AttrData, reader);
				ProtoReader.EndSubItem(token, reader);
				if (attr != null)
				{
					obj.AttrData = attr;
				}
				break;
			}
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.EquipAttr(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes ATTR_WHITE as 1, ATTR_PURPLE as 3 and ATTR_ORANGE as 4. No member is written as 2.
	/// </summary>
	private static void Write(global::ProtoFiles.equipAttrGrade value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::ProtoFiles.equipAttrGrade.ATTR_WHITE:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::ProtoFiles.equipAttrGrade.ATTR_PURPLE:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::ProtoFiles.equipAttrGrade.ATTR_ORANGE:
			ProtoWriter.WriteInt32(4, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Accepts only 1, 3 and 4, so a 2 on the wire raises like any other unknown number.
	/// </summary>
	private static global::ProtoFiles.equipAttrGrade Read(global::ProtoFiles.equipAttrGrade value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			return global::ProtoFiles.equipAttrGrade.ATTR_WHITE;
		case 3:
			return global::ProtoFiles.equipAttrGrade.ATTR_PURPLE;
		case 4:
			return global::ProtoFiles.equipAttrGrade.ATTR_ORANGE;
		default:
			reader.ThrowEnumException(typeof(global::ProtoFiles.equipAttrGrade), num);
			return value;
		}
	}

	private static void Write(global::ProtoFiles.equipAutoSell value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	private static global::ProtoFiles.equipAutoSell Read(global::ProtoFiles.equipAutoSell value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		default:
			reader.ThrowEnumException(typeof(global::ProtoFiles.equipAutoSell), num);
			return value;
		}
	}

	/// <summary>
	/// Reads a single field, rewwardDay (1). A request with no fields reads back with rewwardDay at
	/// 0.
	/// </summary>
	private static global::ProtoFiles.HPAccLoginAwards Read(global::ProtoFiles.HPAccLoginAwards obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAccLoginAwards(), reader);
			}
			switch (field)
			{
			case 1:
				obj.rewwardDay = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAccLoginAwards(), reader);
		}
		return obj;
	}

	/// <summary>
	/// leftTime is required. gotAwardCfgId is repeated field 2, written unpacked with one varint
	/// entry per id, so the ids [3, 5] give two field-2 entries.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAccLoginAwardsRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAccLoginAwardsRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAccLoginAwardsRet), obj.GetType());
		int leftTime = obj.leftTime;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTime, writer);
		List<int> gotAwardCfgId = obj.gotAwardCfgId;
		if (gotAwardCfgId != null)
		{
			foreach (int current in gotAwardCfgId)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPAccLoginAwardsRet Read(global::ProtoFiles.HPAccLoginAwardsRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAccLoginAwardsRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.leftTime = reader.ReadInt32();
				break;
			case 2:
			{
				List<int> gotAwardCfgId = obj.gotAwardCfgId;
				if (gotAwardCfgId == null)
				{
					gotAwardCfgId = new List<int>();
				}
				// Both encodings of a repeated int are accepted. A varint wire type means unpacked
				// entries, read while the same header repeats. A length-delimited wire type means
				// a packed block, whose varints are read until the block ends.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						gotAwardCfgId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// HasSubValue stays true while bytes remain inside the packed block. For
					// example, a block holding the bytes 03 05 adds 3 and then 5.
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						gotAwardCfgId.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAccLoginAwardsRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// The type has no known fields, so only kept unknown data is written, and a fresh object
	/// serialises to zero bytes.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAccLoginInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAccLoginInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAccLoginInfo), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// No field number is known to this type, so every incoming field lands in the extension object
	/// and is sent back by the writer.
	/// </summary>
	private static global::ProtoFiles.HPAccLoginInfo Read(global::ProtoFiles.HPAccLoginInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAccLoginInfo(), reader);
			}
			switch (field)
			{
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAccLoginInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// loginDays and leftTime are required. gotAwardCfgId is repeated field 3, written unpacked in
	/// the same way as the field-2 list of HPAccLoginAwardsRet.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAccLoginInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAccLoginInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAccLoginInfoRet), obj.GetType());
		int loginDays = obj.loginDays;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(loginDays, writer);
		int leftTime = obj.leftTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTime, writer);
		List<int> gotAwardCfgId = obj.gotAwardCfgId;
		if (gotAwardCfgId != null)
		{
			foreach (int current in gotAwardCfgId)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPAccLoginInfoRet Read(global::ProtoFiles.HPAccLoginInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAccLoginInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.loginDays = reader.ReadInt32();
				break;
			case 2:
				obj.leftTime = reader.ReadInt32();
				break;
			case 3:
			{
				List<int> gotAwardCfgId = obj.gotAwardCfgId;
				if (gotAwardCfgId == null)
				{
					gotAwardCfgId = new List<int>();
				}
				// Handles packed and unpacked input in the same way as the HPAccLoginAwardsRet
				// reader, here on field 3.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						gotAwardCfgId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						gotAwardCfgId.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAccLoginInfoRet(), reader);
		}
		return obj;
	}
}
