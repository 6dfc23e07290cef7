/*
 * Serializes and deserializes a set of message types through protobuf-net's ProtoWriter and
 * ProtoReader, with one static Write and one Read overload per type, chosen by the static type of
 * the first argument. Each Write rejects subclasses and emits the mapped fields in field-number
 * order. It then calls AppendExtensionData, so fields it has no mapping for go back out as they
 * came in. Each Read loops over field headers until ReadFieldHeader returns zero, creating and
 * registering its target on demand and routing unmapped numbers into extension data. Nested
 * messages are handled by calling the overload for the element type, as HPTeamMemberSyncS does for
 * its MemberInfo list.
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
	/// HPSnowfieldExchangeRet has no mapped fields, so its output is only whatever extension data
	/// the instance holds, which may be nothing at all.
	/// </summary>
	private static void Write(global::ProtoFiles.HPSnowfieldExchangeRet obj, ProtoWriter writer)
	{
		// The exact-type comparison makes a derived instance fail here rather than be written with
		// only the base type's fields.
		if (obj.GetType() != typeof(global::ProtoFiles.HPSnowfieldExchangeRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSnowfieldExchangeRet), obj.GetType());
		// Replays fields captured by an earlier Read into extension data, placed after any known
		// fields this method wrote.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// obj is either null or an existing instance to merge into; the return value is the instance
	/// that received the data, which differs from the argument when null was passed.
	/// </summary>
	private static global::ProtoFiles.HPSnowfieldExchangeRet Read(global::ProtoFiles.HPSnowfieldExchangeRet obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader yields 0 at the end of the message or of the current length-limited
		// sub-item, which is what ends this loop for nested reads.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The instance is only created once a field actually arrives, and NoteObject registers
			// it with the reader before any of its fields are consumed.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldExchangeRet(), reader);
			}
			switch (field)
			{
			default:
				// No field numbers are mapped for this type, so every incoming field is kept as
				// extension data and written back out by the matching Write.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// A message with no fields produces no headers, so the object is created here instead; a
		// caller that passes null never receives null back.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldExchangeRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Same field-less shape as HPSnowfieldExchangeRet: the type check, then extension data only.
	/// </summary>
	private static void Write(global::ProtoFiles.HPSnowfieldPhycSyncS obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSnowfieldPhycSyncS)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSnowfieldPhycSyncS), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field of HPSnowfieldPhycSyncS falls to the default branch, so reading merges nothing
	/// into typed members.
	/// </summary>
	private static global::ProtoFiles.HPSnowfieldPhycSyncS Read(global::ProtoFiles.HPSnowfieldPhycSyncS obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldPhycSyncS(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldPhycSyncS(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPSnowfieldSearch carries no mapped fields; a fresh instance with no extension data
	/// serializes to zero bytes.
	/// </summary>
	private static void Write(global::ProtoFiles.HPSnowfieldSearch obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSnowfieldSearch)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSnowfieldSearch), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads by the same lazy-create pattern; an empty input still returns a new registered
	/// HPSnowfieldSearch.
	/// </summary>
	private static global::ProtoFiles.HPSnowfieldSearch Read(global::ProtoFiles.HPSnowfieldSearch obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldSearch(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldSearch(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Field-less writer for HPSnowfieldSearchRet, identical in shape to the types above.
	/// </summary>
	private static void Write(global::ProtoFiles.HPSnowfieldSearchRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSnowfieldSearchRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSnowfieldSearchRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSnowfieldSearchRet Read(global::ProtoFiles.HPSnowfieldSearchRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldSearchRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldSearchRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPSnowfieldTreasureInfo maps no fields, so only extension data is written.
	/// </summary>
	private static void Write(global::ProtoFiles.HPSnowfieldTreasureInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSnowfieldTreasureInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSnowfieldTreasureInfo), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSnowfieldTreasureInfo Read(global::ProtoFiles.HPSnowfieldTreasureInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldTreasureInfo(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldTreasureInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Field-less writer for HPSnowfieldTreasureInfoRet.
	/// </summary>
	private static void Write(global::ProtoFiles.HPSnowfieldTreasureInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSnowfieldTreasureInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSnowfieldTreasureInfoRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSnowfieldTreasureInfoRet Read(global::ProtoFiles.HPSnowfieldTreasureInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldTreasureInfoRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldTreasureInfoRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPStarEvaluation maps no fields; its bytes on the wire come entirely from extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPStarEvaluation obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPStarEvaluation)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPStarEvaluation), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPStarEvaluation Read(global::ProtoFiles.HPStarEvaluation obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPStarEvaluation(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPStarEvaluation(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Field-less writer for HPStarEvaluationClick.
	/// </summary>
	private static void Write(global::ProtoFiles.HPStarEvaluationClick obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPStarEvaluationClick)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPStarEvaluationClick), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPStarEvaluationClick Read(global::ProtoFiles.HPStarEvaluationClick obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPStarEvaluationClick(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPStarEvaluationClick(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Field-less writer for HPStarEvaluationRet.
	/// </summary>
	private static void Write(global::ProtoFiles.HPStarEvaluationRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPStarEvaluationRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPStarEvaluationRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPStarEvaluationRet Read(global::ProtoFiles.HPStarEvaluationRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPStarEvaluationRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPStarEvaluationRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Field-less writer for HPStarEvaluationReward.
	/// </summary>
	private static void Write(global::ProtoFiles.HPStarEvaluationReward obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPStarEvaluationReward)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPStarEvaluationReward), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPStarEvaluationReward Read(global::ProtoFiles.HPStarEvaluationReward obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPStarEvaluationReward(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPStarEvaluationReward(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Seven int settings on fields 1 to 7, each skipped when zero. Example: AutoSellEquip 0,
	/// MusicOn 1, SoundOn 1 and the rest 0 write only field 4 and field 5, each as a one-byte
	/// header and a one-byte varint 1, four bytes in all.
	/// </summary>
	private static void Write(global::ProtoFiles.HPSysSetting obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSysSetting)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSysSetting), obj.GetType());
		int autoSellEquip = obj.AutoSellEquip;
		// Because zero is not sent, a reader cannot tell an explicit 0 from an absent field; the
		// Read below then leaves whatever value the target already held.
		if (autoSellEquip != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(autoSellEquip, writer);
		}
		int chatClose = obj.ChatClose;
		if (chatClose != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(chatClose, writer);
		}
		int wipeBoss = obj.WipeBoss;
		if (wipeBoss != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(wipeBoss, writer);
		}
		int musicOn = obj.MusicOn;
		if (musicOn != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(musicOn, writer);
		}
		int soundOn = obj.SoundOn;
		if (soundOn != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(soundOn, writer);
		}
		int showArea = obj.ShowArea;
		if (showArea != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(showArea, writer);
		}
		int onlyText = obj.OnlyText;
		if (onlyText != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(onlyText, writer);
		}
		// Extension data follows the seven settings, so unmapped fields from a newer sender are
		// preserved.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each case overwrites its property, so if a field number repeats in the input, the last value
	/// read wins. Fields absent from the input keep their current values, so merging into an
	/// existing instance changes only the settings present on the wire.
	/// </summary>
	private static global::ProtoFiles.HPSysSetting Read(global::ProtoFiles.HPSysSetting obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSysSetting(), reader);
			}
			switch (field)
			{
			case 1:
				obj.AutoSellEquip = reader.ReadInt32();
				break;
			case 2:
				obj.ChatClose = reader.ReadInt32();
				break;
			case 3:
				obj.WipeBoss = reader.ReadInt32();
				break;
			case 4:
				obj.MusicOn = reader.ReadInt32();
				break;
			case 5:
				obj.SoundOn = reader.ReadInt32();
				break;
			case 6:
				obj.ShowArea = reader.ReadInt32();
				break;
			case 7:
				obj.OnlyText = reader.ReadInt32();
				break;
			// Field numbers above 7, or any other unmapped number, are kept as extension data
			// rather than discarded.
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSysSetting(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPTaxiCodeInfo has no mapped fields; only extension data is written.
	/// </summary>
	private static void Write(global::ProtoFiles.HPTaxiCodeInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPTaxiCodeInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPTaxiCodeInfo), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPTaxiCodeInfo Read(global::ProtoFiles.HPTaxiCodeInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTaxiCodeInfo(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTaxiCodeInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Field-less writer for HPTaxiCodeInfoRet.
	/// </summary>
	private static void Write(global::ProtoFiles.HPTaxiCodeInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPTaxiCodeInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPTaxiCodeInfoRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPTaxiCodeInfoRet Read(global::ProtoFiles.HPTaxiCodeInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTaxiCodeInfoRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTaxiCodeInfoRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Field-less writer for HPTeamBattleInfo.
	/// </summary>
	private static void Write(global::ProtoFiles.HPTeamBattleInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPTeamBattleInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPTeamBattleInfo), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPTeamBattleInfo Read(global::ProtoFiles.HPTeamBattleInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTeamBattleInfo(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTeamBattleInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Unlike HPSysSetting, all five fields are written unconditionally. With every value 0 the
	/// message is still ten bytes before extension data: a one-byte header and a one-byte varint
	/// for each of the five fields.
	/// </summary>
	private static void Write(global::ProtoFiles.HPTeamBattleSyncS obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPTeamBattleSyncS)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPTeamBattleSyncS), obj.GetType());
		int stageId = obj.stageId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(stageId, writer);
		int battleState = obj.BattleState;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(battleState, writer);
		int period = obj.Period;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(period, writer);
		int isJoin = obj.IsJoin;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(isJoin, writer);
		int isCaptain = obj.IsCaptain;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(isCaptain, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields may arrive in any order; the switch assigns by field number, not by position, and
	/// missing numbers leave their properties untouched.
	/// </summary>
	private static global::ProtoFiles.HPTeamBattleSyncS Read(global::ProtoFiles.HPTeamBattleSyncS obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTeamBattleSyncS(), reader);
			}
			switch (field)
			{
			case 1:
				obj.stageId = reader.ReadInt32();
				break;
			case 2:
				obj.BattleState = reader.ReadInt32();
				break;
			case 3:
				obj.Period = reader.ReadInt32();
				break;
			case 4:
				obj.IsJoin = reader.ReadInt32();
				break;
			case 5:
				obj.IsCaptain = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTeamBattleSyncS(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPTeamMemberSyncS obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPTeamMemberSyncS)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPTeamMemberSyncS), obj.GetType());
		// Each list element goes out under its own field-1 header with the length-delimited wire
		// type. Elements are written in list order; a null list contributes no entries, and the
		// same holds for an empty one.
		List<global::ProtoFiles.MemberInfo> memberInfo = obj.MemberInfo;
		if (memberInfo != null)
		{
			foreach (global::ProtoFiles.MemberInfo current in memberInfo)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem reserves the length prefix and EndSubItem fills it in once the
				// element body is written, so each token must be passed to its matching
				// EndSubItem.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				// Resolves to the MemberInfo overload by the static type of current, writing that
				// element's own fields inside the length-prefixed block.
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// KickCount is written even when 0 and even when the member list was null.
		int kickCount = obj.KickCount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(kickCount, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Elements for field 1 may be spread across the message; each run of consecutive field-1
	/// entries is consumed by the inner loop below.
	/// </summary>
	private static global::ProtoFiles.HPTeamMemberSyncS Read(global::ProtoFiles.HPTeamMemberSyncS obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTeamMemberSyncS(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<global::ProtoFiles.MemberInfo> memberInfo = obj.MemberInfo;
				if (memberInfo == null)
				{
					memberInfo = new List<global::ProtoFiles.MemberInfo>();
				}
				// The field number is kept so the do-while can read back-to-back elements with the
				// same number without returning to the outer loop. TryReadFieldHeader advances
				// only when the next header matches, and otherwise leaves it for ReadFieldHeader.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// The token limits the reader to this element's length prefix, so the nested
					// Read stops at the element boundary and EndSubItem returns the reader to the
					// enclosing message.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null, cast so that the MemberInfo overload is chosen, makes that
					// Read build a fresh element for each entry rather than merging every entry
					// into one object.
					global::ProtoFiles.MemberInfo item = Read((global::ProtoFiles.MemberInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					// New elements are appended after any already in the list, so reading into an
					// existing instance extends its member list rather than replacing it.
					memberInfo.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
				// KickCount is read as a plain varint; a repeat of field 2 overwrites the earlier
				// value.
				obj.KickCount = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTeamMemberSyncS(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPTimeLimitBuy obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPTimeLimitBuy)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPTimeLimitBuy), obj.GetType());
		// cfgId is the only mapped field and is sent even when it is 0.
		int cfgId = obj.cfgId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(cfgId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPTimeLimitBuy Read(global::ProtoFiles.HPTimeLimitBuy obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTimeLimitBuy(), reader);
			}
			switch (field)
			{
			case 1:
				// Missing field 1 leaves cfgId at the value the target already had.
				obj.cfgId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTimeLimitBuy(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPTitleInfoSyncS obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPTitleInfoSyncS)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPTitleInfoSyncS), obj.GetType());
		// One header per id. Example: TitleIds [3, 7] with CurTitleId 7 produces header 1, varint
		// 3, header 1, varint 7, then header 2, varint 7.
		List<int> titleIds = obj.TitleIds;
		if (titleIds != null)
		{
			foreach (int current in titleIds)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		// CurTitleId goes out unconditionally after the list, even when it is 0.
		int curTitleId = obj.CurTitleId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(curTitleId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPTitleInfoSyncS Read(global::ProtoFiles.HPTitleInfoSyncS obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTitleInfoSyncS(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// Ids are appended to the list obtained from the target, after any ids it already
				// holds.
				List<int> titleIds = obj.TitleIds;
				if (titleIds == null)
				{
					titleIds = new List<int>();
				}
				// A length-delimited wire type means the sender packed every id into a single
				// block; any other wire type means one id per header.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					// Unpacked case: the current id is read, then further ids are read for as long
					// as the very next header repeats field 1.
					do
					{
						titleIds.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// Packed case: HasSubValue stays true while bytes remain inside the block, so
					// a block holding three varints adds three ids before EndSubItem closes it.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						titleIds.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 2:
				obj.CurTitleId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTitleInfoSyncS(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPTreasureBoxConfirmRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPTreasureBoxConfirmRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPTreasureBoxConfirmRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPTreasureBoxConfirmRet Read(global::ProtoFiles.HPTreasureBoxConfirmRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTreasureBoxConfirmRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTreasureBoxConfirmRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPTreasureRaiderInfoSync obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPTreasureRaiderInfoSync)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPTreasureRaiderInfoSync), obj.GetType());
		// All five int counters are written unconditionally, in field order 1 to 5, with no zero
		// check.
		int freeTreasureTimes = obj.freeTreasureTimes;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(freeTreasureTimes, writer);
		int leftTreasureTimes = obj.leftTreasureTimes;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTreasureTimes, writer);
		int onceCostGold = obj.onceCostGold;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(onceCostGold, writer);
		int tenCostGold = obj.tenCostGold;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(tenCostGold, writer);
		int leftTime = obj.leftTime;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTime, writer);
		string items = obj.items;
		// A null or zero-length items string leaves out field 6 entirely, so after a round trip
		// items keeps whatever value the receiving instance already held.
		if (items != null && items != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(items, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPTreasureRaiderInfoSync Read(global::ProtoFiles.HPTreasureRaiderInfoSync obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTreasureRaiderInfoSync(), reader);
			}
			switch (field)
			{
			case 1:
				obj.freeTreasureTimes = reader.ReadInt32();
				break;
			case 2:
				obj.leftTreasureTimes = reader.ReadInt32();
				break;
			case 3:
				obj.onceCostGold = reader.ReadInt32();
				break;
			case 4:
				obj.tenCostGold = reader.ReadInt32();
				break;
			case 5:
				obj.leftTime = reader.ReadInt32();
				break;
			case 6:
			{
				// Only a non-null result replaces the property; otherwise items keeps its current
				// value.
				string items = reader.ReadString();
				if (items != null)
				{
					obj.items = items;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTreasureRaiderInfoSync(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPTreasureRaiderSearch obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPTreasureRaiderSearch)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPTreasureRaiderSearch), obj.GetType());
		// searchTimes is the only mapped field and is always sent, zero included.
		int searchTimes = obj.searchTimes;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(searchTimes, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPTreasureRaiderSearch Read(global::ProtoFiles.HPTreasureRaiderSearch obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTreasureRaiderSearch(), reader);
			}
			switch (field)
			{
			case 1:
				obj.searchTimes = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPTreasureRaiderSearch(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPUndoSignUp has no mapped fields, so only extension data is written.
	/// </summary>
	private static void Write(global::ProtoFiles.HPUndoSignUp obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPUndoSignUp)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPUndoSignUp), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every incoming field is kept as extension data; an empty input returns a new, registered
	/// instance.
	/// </summary>
	private static global::ProtoFiles.HPUndoSignUp Read(global::ProtoFiles.HPUndoSignUp obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPUndoSignUp(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPUndoSignUp(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPUpgradeMountReq obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPUpgradeMountReq)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPUpgradeMountReq), obj.GetType());
		// Id, Type and Times are sent even when 0, while ItemID is dropped at 0. Example: Id 5,
		// Type 1, Times 0 and ItemID 0 send fields 1, 2 and 3 only.
		int id = obj.Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		int type = obj.Type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		int times = obj.Times;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(times, writer);
		int itemID = obj.ItemID;
		if (itemID != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(itemID, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPUpgradeMountReq Read(global::ProtoFiles.HPUpgradeMountReq obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPUpgradeMountReq(), reader);
			}
			switch (field)
			{
			case 1:
				obj.Id = reader.ReadInt32();
				break;
			case 2:
				obj.Type = reader.ReadInt32();
				break;
			case 3:
				obj.Times = reader.ReadInt32();
				break;
			// When field 4 is absent from the input, ItemID keeps its prior value, which is how a
			// zero sent by the writer comes back.
			case 4:
				obj.ItemID = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPUpgradeMountReq(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPUseCdk obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPUseCdk)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPUseCdk), obj.GetType());
		// cdkey is skipped only when null; unlike items in HPTreasureRaiderInfoSync, a zero-length
		// string is still written as field 1 with length 0.
		string cdkey = obj.cdkey;
		if (cdkey != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(cdkey, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPUseCdk Read(global::ProtoFiles.HPUseCdk obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPUseCdk(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// The null guard means only a non-null read replaces cdkey; the field otherwise
				// keeps the value the target had.
				string cdkey = reader.ReadString();
				if (cdkey != null)
				{
					obj.cdkey = cdkey;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPUseCdk(), reader);
		}
		return obj;
	}
}
