/*
 * Converts battle award, rule and stage-info messages to and from the protobuf wire format, with
 * one Write and one Read overload per message type chosen by the static type of the argument.
 * Write emits each declared field in ascending field-number order and calls the matching overload
 * for nested messages, then writes back any unknown fields kept on the object. Read loops over
 * field headers until the reader reports none left, builds the target object the first time a
 * field arrives, dispatches on the field number, and keeps unknown numbers as extension data. A
 * single ProtoWriter or ProtoReader is passed down through every nested call, so each sub-item
 * must be opened before its nested Write or Read and closed after it, using the token from the
 * open.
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
	/// This message declares no fields, so the only output is unknown data captured by an earlier
	/// Read. With none, the message body is empty, which means zero length when it is nested.
	/// </summary>
	private static void Write(global::ProtoFiles.OPCSBattleNotifyNationalAward obj, ProtoWriter writer)
	{
		// Only this exact type is accepted, because the writer knows only this type's fields and
		// would not write a derived instance's extra members.
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleNotifyNationalAward)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleNotifyNationalAward), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// obj is either an existing instance to merge into or null. ReadFieldHeader returns 0 at the
	/// end of the current sub-item or stream, and that ends the loop.
	/// </summary>
	private static global::ProtoFiles.OPCSBattleNotifyNationalAward Read(global::ProtoFiles.OPCSBattleNotifyNationalAward obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created on the first header and registered with NoteObject before
			// any of its fields or nested data are read.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleNotifyNationalAward(), reader);
			}
			switch (field)
			{
			default:
				// Every field number lands here, so all incoming data is kept on the object and
				// goes back out through AppendExtensionData in Write.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An empty payload yields no headers, and this fallback makes the caller get a fresh
		// instance instead of null.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleNotifyNationalAward(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Same shape as the national-award pair: no declared fields, and only extension data
	/// round-trips.
	/// </summary>
	private static void Write(global::ProtoFiles.OPCSBattleNotifyParticipationAward obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleNotifyParticipationAward)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleNotifyParticipationAward), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.OPCSBattleNotifyParticipationAward Read(global::ProtoFiles.OPCSBattleNotifyParticipationAward obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleNotifyParticipationAward(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleNotifyParticipationAward(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.OPCSBattleRequestAwardInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleRequestAwardInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleRequestAwardInfo), obj.GetType());
		string playerIdentify = obj.PlayerIdentify;
		// Both null and "" are skipped, so a reader sees the default in either case.
		if (playerIdentify != null && playerIdentify != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(playerIdentify, writer);
		}
		// BattleId is written even when it is 0. For 0 the bytes are the key 0x10, which is (2 <<
		// 3) | 0 for field 2 as a varint, followed by 0x00.
		int battleId = obj.BattleId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(battleId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.OPCSBattleRequestAwardInfo Read(global::ProtoFiles.OPCSBattleRequestAwardInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestAwardInfo(), reader);
			}
			switch (field)
			{
			case 1:
			{
				string playerIdentify = reader.ReadString();
				// The value is assigned only when ReadString returns non-null, so a null result
				// leaves the existing value in place.
				if (playerIdentify != null)
				{
					obj.PlayerIdentify = playerIdentify;
				}
				break;
			}
			case 2:
				// If field 2 repeats, each entry overwrites the last and the final one wins.
				obj.BattleId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestAwardInfo(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.OPCSBattleRequestAwardInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleRequestAwardInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleRequestAwardInfoRet), obj.GetType());
		string playerIdentify = obj.PlayerIdentify;
		// Unlike the award-info request, only null is skipped here, so an empty string still goes
		// out as a zero-length field 1.
		if (playerIdentify != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(playerIdentify, writer);
		}
		List<global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo> awardInfo = obj.awardInfo;
		// Each element is written as its own field-2 entry, unpacked and length-prefixed. A null
		// list and an empty list both write nothing, so a reader cannot tell them apart.
		if (awardInfo != null)
		{
			foreach (global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo current in awardInfo)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem opens the length-prefixed region for this element and returns the
				// token that EndSubItem needs to close it. Both calls must wrap the nested Write.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward> betAwardInfo = obj.BetAwardInfo;
		if (betAwardInfo != null)
		{
			foreach (global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward current2 in betAwardInfo)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
				Write(current2, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.OPCSBattleRequestAwardInfoRet Read(global::ProtoFiles.OPCSBattleRequestAwardInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestAwardInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				string playerIdentify = reader.ReadString();
				if (playerIdentify != null)
				{
					obj.PlayerIdentify = playerIdentify;
				}
				break;
			}
			case 2:
			{
				List<global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo> awardInfo = obj.awardInfo;
				if (awardInfo == null)
				{
					awardInfo = new List<global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo>();
				}
				// The field number is saved so that TryReadFieldHeader consumes only consecutive
				// entries with that number. Example: for fields 2, 2, 3, 2, the first two are read
				// here, 3 goes to case 3, and the last 2 enters this case again.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// On the read side, StartSubItem limits the reader to this element's length,
					// so the nested Read loop stops at the element's end.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the nested Read build a new element for each entry
					// instead of merging into an old one.
					global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo item = Read((global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					awardInfo.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 3:
			{
				// Same repeated-message handling as case 2, here for field 3.
				List<global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward> betAwardInfo = obj.BetAwardInfo;
				if (betAwardInfo == null)
				{
					betAwardInfo = new List<global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward>();
				}
				int fieldNumber2 = reader.FieldNumber;
				do
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward item2 = Read((global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward)null, reader);
					ProtoReader.EndSubItem(token2, reader);
					betAwardInfo.Add(item2);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestAwardInfoRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo), obj.GetType());
		// All three fields are written every time, so RankType 0, FinalStage 0 and Drawed false
		// still appear on the wire, with false encoded as varint 0.
		int rankType = obj.RankType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rankType, writer);
		int finalStage = obj.FinalStage;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(finalStage, writer);
		bool drawed = obj.Drawed;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(drawed, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo Read(global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo(), reader);
			}
			switch (field)
			{
			case 1:
				obj.RankType = reader.ReadInt32();
				break;
			case 2:
				obj.FinalStage = reader.ReadInt32();
				break;
			case 3:
				obj.Drawed = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward), obj.GetType());
		global::ProtoFiles.CSPlayerVSInfo vsPlayer = obj.VsPlayer;
		// The nested message is written only when it is present, so a null VsPlayer leaves field 1
		// absent.
		if (vsPlayer != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(vsPlayer, writer);
			Write(vsPlayer, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		string betPlayer = obj.BetPlayer;
		// Only null is skipped, so an empty BetPlayer is still written as a zero-length field 2.
		if (betPlayer != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(betPlayer, writer);
		}
		// AwardState is written even when it is 0.
		int awardState = obj.AwardState;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(awardState, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward Read(global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward(), reader);
			}
			switch (field)
			{
			case 1:
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The current VsPlayer is passed in, so a second field-1 entry is read into the
				// same instance instead of a new one. The null check assigns only a non-null
				// result.
				global::ProtoFiles.CSPlayerVSInfo cSPlayerVSInfo = Read(obj.VsPlayer, reader);
				ProtoReader.EndSubItem(token, reader);
				if (cSPlayerVSInfo != null)
				{
					obj.VsPlayer = cSPlayerVSInfo;
				}
				break;
			}
			case 2:
			{
				string betPlayer = reader.ReadString();
				if (betPlayer != null)
				{
					obj.BetPlayer = betPlayer;
				}
				break;
			}
			case 3:
				obj.AwardState = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.OPCSBattleRequestRule obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleRequestRule)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleRequestRule), obj.GetType());
		// BattleId is the only declared field and is written even when it is 0.
		int battleId = obj.BattleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(battleId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.OPCSBattleRequestRule Read(global::ProtoFiles.OPCSBattleRequestRule obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestRule(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestRule(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.OPCSBattleRequestRuleRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleRequestRuleRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleRequestRuleRet), obj.GetType());
		string serverNames = obj.ServerNames;
		// ServerNames is skipped when it is null or empty, so a reader keeps its default.
		if (serverNames != null && serverNames != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(serverNames, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.OPCSBattleRequestRuleRet Read(global::ProtoFiles.OPCSBattleRequestRuleRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestRuleRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				string serverNames = reader.ReadString();
				if (serverNames != null)
				{
					obj.ServerNames = serverNames;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestRuleRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Like the award notices, this request declares no fields, and its body is only extension
	/// data.
	/// </summary>
	private static void Write(global::ProtoFiles.OPCSBattleRequestStageInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleRequestStageInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleRequestStageInfo), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.OPCSBattleRequestStageInfo Read(global::ProtoFiles.OPCSBattleRequestStageInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestStageInfo(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleRequestStageInfo(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.OPCSBattleRequestStageInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleRequestStageInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleRequestStageInfoRet), obj.GetType());
		string playerIdentify = obj.PlayerIdentify;
		// In this method every scalar is optional: "" is omitted, false is omitted and 0 is
		// omitted. Example: with ResultOK false and BattleStage 0, fields 2 and 3 produce no
		// bytes.
		if (playerIdentify != null && playerIdentify != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(playerIdentify, writer);
		}
		bool resultOK = obj.ResultOK;
		// Only true is written, so a reader that sees no field 2 is left with false.
		if (resultOK)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(resultOK, writer);
		}
		int battleStage = obj.BattleStage;
		if (battleStage != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(battleStage, writer);
		}
		List<global::ProtoFiles.CSPlayerVSInfo> winPlayers = obj.WinPlayers;
		// Winners and losers use separate field numbers, 4 and 5. Each element is a
		// length-prefixed CSPlayerVSInfo written in list order, and a null list writes nothing.
		if (winPlayers != null)
		{
			foreach (global::ProtoFiles.CSPlayerVSInfo current in winPlayers)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<global::ProtoFiles.CSPlayerVSInfo> losePlayers = obj.LosePlayers;
		if (losePlayers != null)
		{
			foreach (global::ProtoFiles.CSPlayerVSInfo current2 in losePlayers)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
				Write(current2, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		string betPlayer = obj.BetPlayer;
		// BetPlayer is skipped when it is null or empty, unlike the BetAward writer, which sends
		// an empty string.
		if (betPlayer != null && betPlayer != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(betPlayer, writer);
		}
		// Unknown fields captured on read go last, after all declared fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
