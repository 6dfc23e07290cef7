/*
 * Converts a set of message objects to and from the protocol-buffer wire format, with static Write
 * and Read overloads chosen by message type inside a TypeModel subclass. A Write first rejects
 * derived instances, then emits the known fields in ascending field number, then re-emits any
 * unknown fields the object carried in from an earlier read. A Read loops over field headers until
 * the reader reports the end of the current message or sub-item, creating the object on its first
 * field when the caller passed null, and routing unrecognised field numbers into extension data.
 * Nested messages and list elements recurse into the overload for their own type. Each recursion
 * sits between a start and end call whose token carries the nesting state, so those calls must
 * pair up in order.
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
	/// Writes UnitId as field 1 on every call, even when it is zero, and IsLastSession as field 2
	/// only when it is true, so false and absent read back alike. Example: UnitId 5 with
	/// IsLastSession true gives the bytes 08 05 10 01, where 08 is (1&lt;&lt;3)|0 and 10 is
	/// (2&lt;&lt;3)|0.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceTeamFight obj, ProtoWriter writer)
	{
		// Compares with GetType rather than using a cast, so any derived instance throws because
		// this method emits only the fields of this exact type; a null obj fails here before
		// anything is written.
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceTeamFight)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceTeamFight), obj.GetType());
		int unitId = obj.UnitId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(unitId, writer);
		bool isLastSession = obj.IsLastSession;
		if (isLastSession)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isLastSession, writer);
		}
		// Unknown fields that an earlier Read stored on the object are written after the known
		// ones, so a read-then-write round trip keeps them.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Merges fields into obj, or into a new instance when obj is null, and returns it. The loop
	/// ends when ReadFieldHeader returns 0, meaning the end of the enclosing message or sub-item; a
	/// field that appears twice keeps its later value.
	/// </summary>
	private static global::ProtoFiles.HPAllianceTeamFight Read(global::ProtoFiles.HPAllianceTeamFight obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created on the first field and registered with NoteObject before any
			// member is set, so the reader can track it; an object passed in by the caller is kept
			// and has fields merged into it.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamFight(), reader);
			}
			switch (field)
			{
			case 1:
				obj.UnitId = reader.ReadInt32();
				break;
			case 2:
				obj.IsLastSession = reader.ReadBoolean();
				break;
			default:
				// Field numbers this method does not know, such as ones added by a newer schema,
				// are kept as extension data rather than dropped.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An input with no fields still yields a fresh instance, so the method does not return
		// null.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamFight(), reader);
		}
		return obj;
	}

	/// <summary>
	/// BattleId is field 1 and is written even when zero. With BattleId 300 the output is 08 AC 02,
	/// because 300 does not fit in seven bits: AC carries the low seven bits with the continuation
	/// bit set, and 02 carries the rest.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceTeamFightReport obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceTeamFightReport)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceTeamFightReport), obj.GetType());
		int battleId = obj.BattleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(battleId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPAllianceTeamFightReport Read(global::ProtoFiles.HPAllianceTeamFightReport obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamFightReport(), reader);
			}
			switch (field)
			{
			case 1:
				obj.BattleId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamFightReport(), reader);
		}
		return obj;
	}

	/// <summary>
	/// BattleInfo goes out as a length-delimited field 1 with tag 0A, and only when it is non-null.
	/// StartSubItem and EndSubItem let the writer insert the nested message's byte length once its
	/// content is known.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceTeamFightReportRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceTeamFightReportRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceTeamFightReportRet), obj.GetType());
		global::ProtoFiles.BattleInfo battleInfo = obj.BattleInfo;
		if (battleInfo != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(battleInfo, writer);
			Write(battleInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads an optional nested BattleInfo from field 1; unknown fields are kept as extension data
	/// as in the other Read methods.
	/// </summary>
	private static global::ProtoFiles.HPAllianceTeamFightReportRet Read(global::ProtoFiles.HPAllianceTeamFightReportRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamFightReportRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// Passes the current BattleInfo, so a second field-1 block merges into the same
				// object instead of replacing it; the property is only assigned when the result is
				// non-null.
				global::ProtoFiles.BattleInfo battleInfo = Read(obj.BattleInfo, reader);
				// EndSubItem must come directly after the nested Read, which stops at the
				// sub-item's length limit; the call restores the outer message's end position
				// before the loop reads its next header.
				ProtoReader.EndSubItem(token, reader);
				if (battleInfo != null)
				{
					obj.BattleInfo = battleInfo;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamFightReportRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes each DetailUnit element as its own field-1 block with tag 0A, so a list of three
	/// units yields three separate blocks and a null or empty list writes nothing. FightGroup and
	/// IsSelfCurBattle are written on every call, while the two names are written only when they
	/// hold text.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceTeamFightRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceTeamFightRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceTeamFightRet), obj.GetType());
		List<global::ProtoFiles.AFDetailUnit> detailUnit = obj.DetailUnit;
		if (detailUnit != null)
		{
			foreach (global::ProtoFiles.AFDetailUnit current in detailUnit)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::ProtoFiles.FightGroup fightGroup = obj.FightGroup;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// Each enum member is mapped by name to a wire number, not by its C# value: GROUP_32 goes
		// out as 1, GROUP_8 as 3 and GROUP_2 as 5. Any other value, for example an integer cast to
		// FightGroup, reaches ThrowEnumException after the field-2 header has already been
		// written.
		switch (fightGroup)
		{
		case global::ProtoFiles.FightGroup.GROUP_32:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::ProtoFiles.FightGroup.GROUP_16:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::ProtoFiles.FightGroup.GROUP_8:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::ProtoFiles.FightGroup.GROUP_4:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case global::ProtoFiles.FightGroup.GROUP_2:
			ProtoWriter.WriteInt32(5, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, fightGroup);
			break;
		}
		string leftName = obj.LeftName;
		// Null and the empty string are both treated as absent, so an empty LeftName is not sent
		// and reads back as the property's initial value.
		if (leftName != null && leftName != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(leftName, writer);
		}
		string rightName = obj.RightName;
		if (rightName != null && rightName != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(rightName, writer);
		}
		bool isSelfCurBattle = obj.IsSelfCurBattle;
		// Written even when false: IsSelfCurBattle false gives 28 00, where 28 is (5<<3)|0.
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isSelfCurBattle, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the repeated DetailUnit entries, the FightGroup enum, the two names and the flag,
	/// merging into obj as the other Read methods do.
	/// </summary>
	private static global::ProtoFiles.HPAllianceTeamFightRet Read(global::ProtoFiles.HPAllianceTeamFightRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamFightRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<global::ProtoFiles.AFDetailUnit> detailUnit = obj.DetailUnit;
				if (detailUnit == null)
				{
					detailUnit = new List<global::ProtoFiles.AFDetailUnit>();
				}
				// The field number is kept so that TryReadFieldHeader can consume entries with the
				// same number that follow directly in one pass; it stops without consuming at the
				// first header with a different number. A run of field 1 that appears again later
				// re-enters this case.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element is read into a new instance by passing null, unlike single
					// nested fields, which merge into the existing value.
					global::ProtoFiles.AFDetailUnit item = Read((global::ProtoFiles.AFDetailUnit)null, reader);
					ProtoReader.EndSubItem(token, reader);
					detailUnit.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
				// Decoding of the wire number is left to the FightGroup overload of Read, which
				// receives the current value.
				obj.FightGroup = Read(obj.FightGroup, reader);
				break;
			case 3:
			{
				string leftName = reader.ReadString();
				// ReadString's result is stored only when non-null; otherwise the previous
				// LeftName stays.
				if (leftName != null)
				{
					obj.LeftName = leftName;
				}
				break;
			}
			case 4:
			{
				string rightName = reader.ReadString();
				if (rightName != null)
				{
					obj.RightName = rightName;
				}
				break;
			}
			case 5:
				obj.IsSelfCurBattle = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamFightRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// TeamIndex is field 1 and is written even when zero, giving 08 00 in that case.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceTeamJoin obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceTeamJoin)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceTeamJoin), obj.GetType());
		int teamIndex = obj.TeamIndex;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(teamIndex, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPAllianceTeamJoin Read(global::ProtoFiles.HPAllianceTeamJoin obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamJoin(), reader);
			}
			switch (field)
			{
			case 1:
				obj.TeamIndex = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamJoin(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the three integer lists as unpacked repeated fields 1, 2 and 3, one tag per element
	/// and in list order; IdList [3, 7] becomes 08 03 08 07. Each list is handled on its own, and
	/// nothing here checks that they have the same length.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceTeamSave obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceTeamSave)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceTeamSave), obj.GetType());
		List<int> idList = obj.IdList;
		if (idList != null)
		{
			foreach (int current in idList)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				// A negative int32 is written as a ten-byte varint under the protobuf int32
				// encoding, so -1 takes eleven bytes including its tag.
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		List<int> posList = obj.PosList;
		if (posList != null)
		{
			foreach (int current2 in posList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current2, writer);
			}
		}
		List<int> indexList = obj.IndexList;
		if (indexList != null)
		{
			foreach (int current3 in indexList)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current3, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads SurplusChallengeTimes from field 1 and NextBuyPrice from field 2. A field absent from
	/// the input leaves that property at the value it already had, which for a new instance is its
	/// initial value.
	/// </summary>
	private static global::ProtoFiles.HPBuyChallengeTimesRet Read(global::ProtoFiles.HPBuyChallengeTimesRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyChallengeTimesRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.SurplusChallengeTimes = reader.ReadInt32();
				break;
			case 2:
				obj.NextBuyPrice = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyChallengeTimesRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// The lowercase member times is written as field 1 on every call, zero included.
	/// </summary>
	private static void Write(global::ProtoFiles.HPBuyEliteFightTimes obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPBuyEliteFightTimes)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBuyEliteFightTimes), obj.GetType());
		int times = obj.times;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(times, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads times from field 1; a repeated field 1 keeps its last value.
	/// </summary>
	private static global::ProtoFiles.HPBuyEliteFightTimes Read(global::ProtoFiles.HPBuyEliteFightTimes obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyEliteFightTimes(), reader);
			}
			switch (field)
			{
			case 1:
				obj.times = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyEliteFightTimes(), reader);
		}
		return obj;
	}

	/// <summary>
	/// eliteFightTimes is written as field 1 on every call, zero included.
	/// </summary>
	private static void Write(global::ProtoFiles.HPBuyEliteFightTimesRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPBuyEliteFightTimesRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBuyEliteFightTimesRet), obj.GetType());
		int eliteFightTimes = obj.eliteFightTimes;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(eliteFightTimes, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPBuyEliteFightTimesRet Read(global::ProtoFiles.HPBuyEliteFightTimesRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyEliteFightTimesRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.eliteFightTimes = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyEliteFightTimesRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// times is written as field 1 on every call, zero included.
	/// </summary>
	private static void Write(global::ProtoFiles.HPBuyFastFightTimes obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPBuyFastFightTimes)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBuyFastFightTimes), obj.GetType());
		int times = obj.times;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(times, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPBuyFastFightTimes Read(global::ProtoFiles.HPBuyFastFightTimes obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyFastFightTimes(), reader);
			}
			switch (field)
			{
			case 1:
				obj.times = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyFastFightTimes(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Both counters are written on every call, fastFightTimes as field 1 and fastFightBuyTimes as
	/// field 2, so with values 2 and 0 the output is 08 02 10 00.
	/// </summary>
	private static void Write(global::ProtoFiles.HPBuyFastFightTimesRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPBuyFastFightTimesRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBuyFastFightTimesRet), obj.GetType());
		int fastFightTimes = obj.fastFightTimes;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(fastFightTimes, writer);
		int fastFightBuyTimes = obj.fastFightBuyTimes;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(fastFightBuyTimes, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPBuyFastFightTimesRet Read(global::ProtoFiles.HPBuyFastFightTimesRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyFastFightTimesRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.fastFightTimes = reader.ReadInt32();
				break;
			case 2:
				obj.fastFightBuyTimes = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyFastFightTimesRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// No known fields: only stored extension data is emitted, so an instance that holds none
	/// serialises to zero bytes.
	/// </summary>
	private static void Write(global::ProtoFiles.HPBuyMultiEliteTimes obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPBuyMultiEliteTimes)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBuyMultiEliteTimes), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPBuyMultiEliteTimes Read(global::ProtoFiles.HPBuyMultiEliteTimes obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyMultiEliteTimes(), reader);
			}
			// The switch has only a default branch, so every incoming field is kept as extension
			// data.
			switch (field)
			{
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyMultiEliteTimes(), reader);
		}
		return obj;
	}

	/// <summary>
	/// All three counters are written on every call as fields 1 to 3, in that order, zeros
	/// included.
	/// </summary>
	private static void Write(global::ProtoFiles.HPBuyMultiEliteTimesRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPBuyMultiEliteTimesRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBuyMultiEliteTimesRet), obj.GetType());
		int eliteTimes = obj.EliteTimes;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(eliteTimes, writer);
		int nextBuyGold = obj.NextBuyGold;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(nextBuyGold, writer);
		int alreadyBuyTimes = obj.AlreadyBuyTimes;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(alreadyBuyTimes, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPBuyMultiEliteTimesRet Read(global::ProtoFiles.HPBuyMultiEliteTimesRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyMultiEliteTimesRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.EliteTimes = reader.ReadInt32();
				break;
			case 2:
				obj.NextBuyGold = reader.ReadInt32();
				break;
			case 3:
				obj.AlreadyBuyTimes = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPBuyMultiEliteTimesRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// No known fields, so only stored extension data is written.
	/// </summary>
	private static void Write(global::ProtoFiles.HPCampWarInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPCampWarInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPCampWarInfo), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field is kept as extension data, and an empty input still returns a new instance.
	/// </summary>
	private static global::ProtoFiles.HPCampWarInfo Read(global::ProtoFiles.HPCampWarInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCampWarInfo(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCampWarInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes CampRemainTime on every call, PersonalState as an optional nested message, and then
	/// the three lists at fields 3, 4 and 5, each element in its own length-prefixed block. A null
	/// list is skipped without error.
	/// </summary>
	private static void Write(global::ProtoFiles.HPCampWarInfoSyncS obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPCampWarInfoSyncS)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPCampWarInfoSyncS), obj.GetType());
		int campRemainTime = obj.CampRemainTime;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(campRemainTime, writer);
		global::ProtoFiles.PersonalCampWarInfo personalState = obj.PersonalState;
		if (personalState != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			// Every nested write opens its own token and closes it before the next one opens, so
			// the blocks do not overlap and each length prefix covers only its own element.
			SubItemToken token = ProtoWriter.StartSubItem(personalState, writer);
			Write(personalState, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		List<global::ProtoFiles.CampInfo> campInfo = obj.CampInfo;
		if (campInfo != null)
		{
			foreach (global::ProtoFiles.CampInfo current in campInfo)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		List<global::ProtoFiles.MultiKillRankInfo> rankInfo = obj.RankInfo;
		if (rankInfo != null)
		{
			foreach (global::ProtoFiles.MultiKillRankInfo current2 in rankInfo)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token3 = ProtoWriter.StartSubItem(current2, writer);
				Write(current2, writer);
				ProtoWriter.EndSubItem(token3, writer);
			}
		}
		List<global::ProtoFiles.CampReportInfo> campReportInfo = obj.CampReportInfo;
		if (campReportInfo != null)
		{
			foreach (global::ProtoFiles.CampReportInfo current3 in campReportInfo)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token4 = ProtoWriter.StartSubItem(current3, writer);
				Write(current3, writer);
				ProtoWriter.EndSubItem(token4, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the counter, merges PersonalState into any existing value, and collects the three
	/// repeated message lists, keeping unknown fields as extension data.
	/// </summary>
	private static global::ProtoFiles.HPCampWarInfoSyncS Read(global::ProtoFiles.HPCampWarInfoSyncS obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCampWarInfoSyncS(), reader);
			}
			switch (field)
			{
			case 1:
				obj.CampRemainTime = reader.ReadInt32();
				break;
			case 2:
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// Like the other single nested fields, the existing PersonalState is passed in so
				// that a repeated field 2 merges into it.
				global::ProtoFiles.PersonalCampWarInfo personalCampWarInfo = Read(obj.PersonalState, reader);
				ProtoReader.EndSubItem(token, reader);
				if (personalCampWarInfo != null)
				{
					obj.PersonalState = personalCampWarInfo;
				}
				break;
			}
			case 3:
			{
				List<global::ProtoFiles.CampInfo> campInfo = obj.CampInfo;
				if (campInfo == null)
				{
					campInfo = new List<global::ProtoFiles.CampInfo>();
				}
				int fieldNumber = reader.FieldNumber;
				// Drains a consecutive run of field-3 entries; if field-3 entries are interleaved
				// with other fields, the switch comes back to this case for each later run.
				do
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					global::ProtoFiles.CampInfo item = Read((global::ProtoFiles.CampInfo)null, reader);
					ProtoReader.EndSubItem(token2, reader);
					campInfo.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 4:
			{
				List<global::ProtoFiles.MultiKillRankInfo> rankInfo = obj.RankInfo;
				if (rankInfo == null)
				{
					rankInfo = new List<global::ProtoFiles.MultiKillRankInfo>();
				}
				int fieldNumber2 = reader.FieldNumber;
				do
				{
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					// Each rank entry is read into a new instance, so two entries with identical
					// content stay separate list items.
					global::ProtoFiles.MultiKillRankInfo item2 = Read((global::ProtoFiles.MultiKillRankInfo)null, reader);
					ProtoReader.EndSubItem(token3, reader);
					rankInfo.Add(item2);
				}
				while (reader.TryReadFieldHeader(fieldNumber2));
				break;
			}
			case 5:
			{
				List<global::ProtoFiles.CampReportInfo> campReportInfo = obj.CampReportInfo;
				if (campReportInfo == null)
				{
					campReportInfo = new List<global::ProtoFiles.CampReportInfo>();
				}
				int fieldNumber3 = reader.FieldNumber;
				do
				{
					SubItemToken token4 = ProtoReader.StartSubItem(reader);
					// Each report entry is read into a new instance between its own StartSubItem
					// and EndSubItem, matching the per-element blocks that Write produces.
					global::ProtoFiles.CampReportInfo item3 = Read((global::ProtoFiles.CampReportInfo)null, reader);
					ProtoReader.EndSubItem(token4, reader);
					campReportInfo.Add(item3);
				}
				while (reader.TryReadFieldHeader(fieldNumber3));
				break;
			}
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCampWarInfoSyncS(), reader);
		}
		return obj;
	}

	/// <summary>
	/// MainInfo is the only known field, written as a nested field 1 only when it is non-null.
	/// </summary>
	private static void Write(global::ProtoFiles.HPCampWarStateSyncS obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPCampWarStateSyncS)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPCampWarStateSyncS), obj.GetType());
		global::ProtoFiles.CampMainInfo mainInfo = obj.MainInfo;
		if (mainInfo != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(mainInfo, writer);
			Write(mainInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPCampWarStateSyncS Read(global::ProtoFiles.HPCampWarStateSyncS obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCampWarStateSyncS(), reader);
			}
			switch (field)
			{
			case 1:
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// Merges into the current MainInfo and assigns only a non-null result.
				global::ProtoFiles.CampMainInfo campMainInfo = Read(obj.MainInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				if (campMainInfo != null)
				{
					obj.MainInfo = campMainInfo;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCampWarStateSyncS(), reader);
		}
		return obj;
	}

	/// <summary>
	/// DefendeRank and MonsterId are written on every call as fields 1 and 2, zeros included.
	/// </summary>
	private static void Write(global::ProtoFiles.HPChallengeDefender obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPChallengeDefender)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPChallengeDefender), obj.GetType());
		int defendeRank = obj.DefendeRank;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(defendeRank, writer);
		int monsterId = obj.MonsterId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(monsterId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 into DefendeRank and field 2 into MonsterId; other fields are kept as
	/// extension data.
	/// </summary>
	private static global::ProtoFiles.HPChallengeDefender Read(global::ProtoFiles.HPChallengeDefender obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChallengeDefender(), reader);
			}
			switch (field)
			{
			case 1:
				obj.DefendeRank = reader.ReadInt32();
				break;
			case 2:
				obj.MonsterId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChallengeDefender(), reader);
		}
		return obj;
	}

	/// <summary>
	/// ChallengeResult is written on every call. Self and Defender share the ArenaItemInfo type and
	/// the same Write overload, so only their field numbers, 2 and 3, tell them apart on the wire;
	/// each is skipped when null.
	/// </summary>
	private static void Write(global::ProtoFiles.HPChallengeDefenderRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPChallengeDefenderRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPChallengeDefenderRet), obj.GetType());
		int challengeResult = obj.ChallengeResult;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(challengeResult, writer);
		global::ProtoFiles.ArenaItemInfo self = obj.Self;
		if (self != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(self, writer);
			Write(self, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoFiles.ArenaItemInfo defender = obj.Defender;
		if (defender != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(defender, writer);
			Write(defender, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// EquipId goes out as an int64 varint in field 1, then SwallowedEquipId as unpacked int64
	/// entries in field 2 and SwallowedItemId as unpacked int32 entries in field 3.
	/// </summary>
	private static void Write(global::ProtoFiles.HPEquipSwallow obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPEquipSwallow)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipSwallow), obj.GetType());
		long equipId = obj.EquipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(equipId, writer);
		List<long> swallowedEquipId = obj.SwallowedEquipId;
		if (swallowedEquipId != null)
		{
			foreach (long current in swallowedEquipId)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt64(current, writer);
			}
		}
		List<int> swallowedItemId = obj.SwallowedItemId;
		if (swallowedItemId != null)
		{
			foreach (int current2 in swallowedItemId)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current2, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPEquipSwallow Read(global::ProtoFiles.HPEquipSwallow obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPEquipSwallow(), reader);
			}
			switch (field)
			{
			case 1:
				// ReadInt64 keeps the full 64-bit identifier; EquipId is written and read as
				// int64, not int32.
				obj.EquipId = reader.ReadInt64();
				break;
			case 2:
			{
				List<long> swallowedEquipId = obj.SwallowedEquipId;
				if (swallowedEquipId == null)
				{
					swallowedEquipId = new List<long>();
				}
				// Wire type String on a scalar list means the packed form: one length-prefixed
				// block of back-to-back varints. Any other wire type is the unpacked form with a
				// header per element. Example: the values 1 and 2 in field 2 arrive packed as 12
				// 02 01 02 or unpacked as 10 01 10 02, and both add the same two items.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						swallowedEquipId.Add(reader.ReadInt64());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// HasSubValue is true while bytes remain before the block's end, so an empty
					// packed block adds nothing.
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						swallowedEquipId.Add(reader.ReadInt64());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 3:
			{
				List<int> swallowedItemId = obj.SwallowedItemId;
				if (swallowedItemId == null)
				{
					swallowedItemId = new List<int>();
				}
				// Same packed-or-unpacked choice as field 2, reading int32 values instead of
				// int64.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						swallowedItemId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						swallowedItemId.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token2, reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPEquipSwallow(), reader);
		}
		return obj;
	}

	/// <summary>
	/// EquipId is written as an int64 varint in field 1 on every call.
	/// </summary>
	private static void Write(global::ProtoFiles.HPEquipSwallowRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPEquipSwallowRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipSwallowRet), obj.GetType());
		long equipId = obj.EquipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(equipId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPEquipSwallowRet Read(global::ProtoFiles.HPEquipSwallowRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPEquipSwallowRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.EquipId = reader.ReadInt64();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPEquipSwallowRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// PlayerId is written as field 1 on every call, zero included.
	/// </summary>
	private static void Write(global::ProtoFiles.HPEquipSyncFinish obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPEquipSyncFinish)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEquipSyncFinish), obj.GetType());
		int playerId = obj.PlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPEquipSyncFinish Read(global::ProtoFiles.HPEquipSyncFinish obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPEquipSyncFinish(), reader);
			}
			switch (field)
			{
			case 1:
				obj.PlayerId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPEquipSyncFinish(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HpCode and ErrCode are written on every call; ErrMsg only when it holds text and ErrFlag
	/// only when non-zero. Example: HpCode 12, ErrCode 3, no message and ErrFlag 0 give just 08 0C
	/// 10 03.
	/// </summary>
	private static void Write(global::ProtoFiles.HPErrorCode obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPErrorCode)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPErrorCode), obj.GetType());
		int hpCode = obj.HpCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(hpCode, writer);
		int errCode = obj.ErrCode;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errCode, writer);
		string errMsg = obj.ErrMsg;
		if (errMsg != null && errMsg != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(errMsg, writer);
		}
		int errFlag = obj.ErrFlag;
		if (errFlag != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(errFlag, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPErrorCode Read(global::ProtoFiles.HPErrorCode obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPErrorCode(), reader);
			}
			switch (field)
			{
			case 1:
				obj.HpCode = reader.ReadInt32();
				break;
			case 2:
				obj.ErrCode = reader.ReadInt32();
				break;
			case 3:
			{
				// A null result from ReadString leaves the previous ErrMsg in place.
				string errMsg = reader.ReadString();
				if (errMsg != null)
				{
					obj.ErrMsg = errMsg;
				}
				break;
			}
			case 4:
				// Write never sends a zero ErrFlag, but a zero that arrives in the input is still
				// stored.
				obj.ErrFlag = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPErrorCode(), reader);
		}
		return obj;
	}

	/// <summary>
	/// No known fields, so only stored extension data is written.
	/// </summary>
	private static void Write(global::ProtoFiles.HPExchangeInviteCode obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPExchangeInviteCode)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPExchangeInviteCode), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPExchangeInviteCode Read(global::ProtoFiles.HPExchangeInviteCode obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExchangeInviteCode(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExchangeInviteCode(), reader);
		}
		return obj;
	}

	/// <summary>
	/// No known fields, so only stored extension data is written.
	/// </summary>
	private static void Write(global::ProtoFiles.HPExchangeInviteCodeRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPExchangeInviteCodeRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPExchangeInviteCodeRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field is kept as extension data, and an empty input still returns a new instance.
	/// </summary>
	private static global::ProtoFiles.HPExchangeInviteCodeRet Read(global::ProtoFiles.HPExchangeInviteCodeRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExchangeInviteCodeRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExchangeInviteCodeRet(), reader);
		}
		return obj;
	}
}
