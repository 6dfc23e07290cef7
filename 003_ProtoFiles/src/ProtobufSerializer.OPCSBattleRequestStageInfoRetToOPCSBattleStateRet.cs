/*
 * Converts battle sign-up, worship, versus and stage-state messages to and from the protobuf wire
 * format, with one static Read and one static Write overload per message type on a partial
 * TypeModel. Each Read loops over field headers and creates the target object only when the first
 * field arrives, or at the end if none came. It records that object with NoteObject, sends unknown
 * field numbers to extension data, and always returns a non-null instance. Each Write first
 * rejects subclasses, then emits known fields in ascending field-number order, skipping some when
 * they are null, empty or zero, and finally re-emits the stored extension data. Nested and
 * repeated messages rely on StartSubItem and EndSubItem calls that must stay paired around the
 * inner Read or Write.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoFiles;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Fills obj, or a new OPCSBattleRequestStageInfoRet when obj is null, from fields 1 to 6 until
	/// the current message ends. Fields 4 and 5 are repeated CSPlayerVSInfo sub-messages, each
	/// decoded by the matching Read overload.
	/// </summary>
	private static OPCSBattleRequestStageInfoRet Read(OPCSBattleRequestStageInfoRet obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop; each case must consume its whole field value, or the next header would be
		// read from the middle of the data.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The instance is created on the first field of any number and recorded with the
				// reader before any property is set; every later case sees obj as non-null and
				// reuses it.
				if (obj == null)
				{
					OPCSBattleRequestStageInfoRet oPCSBattleRequestStageInfoRet = new OPCSBattleRequestStageInfoRet();
					ProtoReader.NoteObject(oPCSBattleRequestStageInfoRet, reader);
					obj = oPCSBattleRequestStageInfoRet;
				}
				string text = reader.ReadString();
				// A null string leaves whatever PlayerIdentify already held; a value that is
				// present replaces it.
				if (text != null)
				{
					obj.PlayerIdentify = text;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					OPCSBattleRequestStageInfoRet oPCSBattleRequestStageInfoRet2 = new OPCSBattleRequestStageInfoRet();
					ProtoReader.NoteObject(oPCSBattleRequestStageInfoRet2, reader);
					obj = oPCSBattleRequestStageInfoRet2;
				}
				// Booleans arrive as varints; if field 2 appears twice, the last value read is the
				// one kept.
				obj.ResultOK = reader.ReadBoolean();
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					OPCSBattleRequestStageInfoRet oPCSBattleRequestStageInfoRet3 = new OPCSBattleRequestStageInfoRet();
					ProtoReader.NoteObject(oPCSBattleRequestStageInfoRet3, reader);
					obj = oPCSBattleRequestStageInfoRet3;
				}
				obj.BattleStage = reader.ReadInt32();
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					OPCSBattleRequestStageInfoRet oPCSBattleRequestStageInfoRet4 = new OPCSBattleRequestStageInfoRet();
					ProtoReader.NoteObject(oPCSBattleRequestStageInfoRet4, reader);
					obj = oPCSBattleRequestStageInfoRet4;
				}
				List<CSPlayerVSInfo> list = obj.WinPlayers;
				if (list == null)
				{
					list = new List<CSPlayerVSInfo>();
				}
				// The field number is saved so that TryReadFieldHeader takes the next header only
				// when it has the same number. For fields 4, 4, 5 the loop reads two players, then
				// leaves header 5 for the outer switch.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<CSPlayerVSInfo> obj2 = list;
					// Each player is a length-delimited sub-message: StartSubItem limits the
					// reader to that length, the nested Read builds a fresh CSPlayerVSInfo from
					// it, and EndSubItem checks that the whole length was consumed before the next
					// header is read.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					CSPlayerVSInfo item = Read((CSPlayerVSInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					OPCSBattleRequestStageInfoRet oPCSBattleRequestStageInfoRet5 = new OPCSBattleRequestStageInfoRet();
					ProtoReader.NoteObject(oPCSBattleRequestStageInfoRet5, reader);
					obj = oPCSBattleRequestStageInfoRet5;
				}
				List<CSPlayerVSInfo> list = obj.LosePlayers;
				if (list == null)
				{
					list = new List<CSPlayerVSInfo>();
				}
				// Same repeated-field pattern as field 4, here for field 5; a run of field-5
				// entries is read in one pass of this case.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<CSPlayerVSInfo> obj3 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					CSPlayerVSInfo item = Read((CSPlayerVSInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj3.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					OPCSBattleRequestStageInfoRet oPCSBattleRequestStageInfoRet6 = new OPCSBattleRequestStageInfoRet();
					ProtoReader.NoteObject(oPCSBattleRequestStageInfoRet6, reader);
					obj = oPCSBattleRequestStageInfoRet6;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					// BetPlayer follows the same rule as field 1, so a missing or null value keeps
					// the previous one.
					obj.BetPlayer = text;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					OPCSBattleRequestStageInfoRet oPCSBattleRequestStageInfoRet7 = new OPCSBattleRequestStageInfoRet();
					ProtoReader.NoteObject(oPCSBattleRequestStageInfoRet7, reader);
					obj = oPCSBattleRequestStageInfoRet7;
				}
				// Unknown field numbers are kept on the object so that the matching Write can emit
				// them again through AppendExtensionData.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty message, or one with zero field headers, still produces a new recorded
		// instance, so callers never get null back.
		if (obj == null)
		{
			OPCSBattleRequestStageInfoRet oPCSBattleRequestStageInfoRet8 = new OPCSBattleRequestStageInfoRet();
			ProtoReader.NoteObject(oPCSBattleRequestStageInfoRet8, reader);
			obj = oPCSBattleRequestStageInfoRet8;
		}
		return obj;
	}

	/// <summary>
	/// Writes OPCSBattleRequestVsInfo as fields 1 and 2. Only the exact type is accepted; a
	/// subclass instance throws before anything is written.
	/// </summary>
	private static void Write(OPCSBattleRequestVsInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(OPCSBattleRequestVsInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OPCSBattleRequestVsInfo), obj.GetType());
		}
		string playerIdentify = obj.PlayerIdentify;
		if (playerIdentify != null)
		{
			// PlayerIdentify is omitted when it is null or empty, so a reader keeps its default.
			// VsIdentify is written whenever it is non-null, so "" goes out as field 2 with length
			// 0.
			if (!(playerIdentify == ""))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(playerIdentify, writer);
			}
		}
		if (obj.VsIdentify != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(obj.VsIdentify, writer);
		}
		// Preserved unknown fields go after the known ones, so a message that was read and then
		// written keeps data this code does not model.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads fields 1 and 2 into obj, or into a new OPCSBattleRequestVsInfo, keeping existing
	/// values where the string read is null and sending any other field number to extension data.
	/// </summary>
	private static OPCSBattleRequestVsInfo Read(OPCSBattleRequestVsInfo obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					OPCSBattleRequestVsInfo oPCSBattleRequestVsInfo = new OPCSBattleRequestVsInfo();
					ProtoReader.NoteObject(oPCSBattleRequestVsInfo, reader);
					obj = oPCSBattleRequestVsInfo;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.PlayerIdentify = text;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					OPCSBattleRequestVsInfo oPCSBattleRequestVsInfo2 = new OPCSBattleRequestVsInfo();
					ProtoReader.NoteObject(oPCSBattleRequestVsInfo2, reader);
					obj = oPCSBattleRequestVsInfo2;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.VsIdentify = text;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					OPCSBattleRequestVsInfo oPCSBattleRequestVsInfo3 = new OPCSBattleRequestVsInfo();
					ProtoReader.NoteObject(oPCSBattleRequestVsInfo3, reader);
					obj = oPCSBattleRequestVsInfo3;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			OPCSBattleRequestVsInfo oPCSBattleRequestVsInfo4 = new OPCSBattleRequestVsInfo();
			ProtoReader.NoteObject(oPCSBattleRequestVsInfo4, reader);
			obj = oPCSBattleRequestVsInfo4;
		}
		return obj;
	}

	/// <summary>
	/// Writes OPCSBattleRequestVsInfoRet: both strings when non-null, even if empty, then ResultOK
	/// every time, then one entry per winner id.
	/// </summary>
	private static void Write(OPCSBattleRequestVsInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(OPCSBattleRequestVsInfoRet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OPCSBattleRequestVsInfoRet), obj.GetType());
		}
		if (obj.PlayerIdentify != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(obj.PlayerIdentify, writer);
		}
		if (obj.VsIdentify != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(obj.VsIdentify, writer);
		}
		// ResultOK is written even when false, so the field is always present in the output.
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(obj.ResultOK, writer);
		if (obj.WinnerId != null)
		{
			// Each id gets its own field-4 header instead of a packed block. For WinnerId [7, 9],
			// two header-and-varint pairs are written; an empty or null list writes nothing for
			// field 4.
			List<int> winnerId = obj.WinnerId;
			int i = 0;
			for (int count = winnerId.Count; i < count; i++)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(winnerId[i], writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the four OPCSBattleRequestVsInfoRet fields. Field 4 accepts both the one-header-per-id
	/// form that Write produces and the packed form.
	/// </summary>
	private static OPCSBattleRequestVsInfoRet Read(OPCSBattleRequestVsInfoRet obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					OPCSBattleRequestVsInfoRet oPCSBattleRequestVsInfoRet = new OPCSBattleRequestVsInfoRet();
					ProtoReader.NoteObject(oPCSBattleRequestVsInfoRet, reader);
					obj = oPCSBattleRequestVsInfoRet;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.PlayerIdentify = text;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					OPCSBattleRequestVsInfoRet oPCSBattleRequestVsInfoRet2 = new OPCSBattleRequestVsInfoRet();
					ProtoReader.NoteObject(oPCSBattleRequestVsInfoRet2, reader);
					obj = oPCSBattleRequestVsInfoRet2;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.VsIdentify = text;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					OPCSBattleRequestVsInfoRet oPCSBattleRequestVsInfoRet3 = new OPCSBattleRequestVsInfoRet();
					ProtoReader.NoteObject(oPCSBattleRequestVsInfoRet3, reader);
					obj = oPCSBattleRequestVsInfoRet3;
				}
				obj.ResultOK = reader.ReadBoolean();
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					OPCSBattleRequestVsInfoRet oPCSBattleRequestVsInfoRet4 = new OPCSBattleRequestVsInfoRet();
					ProtoReader.NoteObject(oPCSBattleRequestVsInfoRet4, reader);
					obj = oPCSBattleRequestVsInfoRet4;
				}
				List<int> list = obj.WinnerId;
				if (list == null)
				{
					list = new List<int>();
				}
				// A length-delimited wire type means a packed block of varints. Any other wire
				// type is read as single values, one per field-4 header, with repeats taken while
				// the same number follows.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// HasSubValue stays true while bytes remain in the packed block. Three ids
					// packed into one field-4 entry give three Add calls, then EndSubItem returns
					// to the outer message.
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					OPCSBattleRequestVsInfoRet oPCSBattleRequestVsInfoRet5 = new OPCSBattleRequestVsInfoRet();
					ProtoReader.NoteObject(oPCSBattleRequestVsInfoRet5, reader);
					obj = oPCSBattleRequestVsInfoRet5;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			OPCSBattleRequestVsInfoRet oPCSBattleRequestVsInfoRet6 = new OPCSBattleRequestVsInfoRet();
			ProtoReader.NoteObject(oPCSBattleRequestVsInfoRet6, reader);
			obj = oPCSBattleRequestVsInfoRet6;
		}
		return obj;
	}

	/// <summary>
	/// Writes OPCSBattleRequestWorship, whose only field, BattleId, is always written, even when it
	/// is 0.
	/// </summary>
	private static void Write(OPCSBattleRequestWorship obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(OPCSBattleRequestWorship))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OPCSBattleRequestWorship), obj.GetType());
		}
		int battleId = obj.BattleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(battleId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads BattleId from field 1 and keeps any other field as extension data; an empty message
	/// yields a new instance with BattleId at its default.
	/// </summary>
	private static OPCSBattleRequestWorship Read(OPCSBattleRequestWorship obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					OPCSBattleRequestWorship oPCSBattleRequestWorship = new OPCSBattleRequestWorship();
					ProtoReader.NoteObject(oPCSBattleRequestWorship, reader);
					obj = oPCSBattleRequestWorship;
				}
				int battleId = reader.ReadInt32();
				obj.BattleId = battleId;
				break;
			}
			default:
			{
				if (obj == null)
				{
					OPCSBattleRequestWorship oPCSBattleRequestWorship2 = new OPCSBattleRequestWorship();
					ProtoReader.NoteObject(oPCSBattleRequestWorship2, reader);
					obj = oPCSBattleRequestWorship2;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			OPCSBattleRequestWorship oPCSBattleRequestWorship3 = new OPCSBattleRequestWorship();
			ProtoReader.NoteObject(oPCSBattleRequestWorship3, reader);
			obj = oPCSBattleRequestWorship3;
		}
		return obj;
	}

	/// <summary>
	/// Writes the three worship state integers as fields 1, 2 and 3, with no zero check, so all
	/// three are always on the wire.
	/// </summary>
	private static void Write(OPCSBattleRequestWorshipRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(OPCSBattleRequestWorshipRet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OPCSBattleRequestWorshipRet), obj.GetType());
		}
		int primaryState = obj.PrimaryState;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(primaryState, writer);
		int middleState = obj.MiddleState;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(middleState, writer);
		int advancedState = obj.AdvancedState;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(advancedState, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads fields 1 to 3 into PrimaryState, MiddleState and AdvancedState; any field missing from
	/// the input leaves that property unchanged.
	/// </summary>
	private static OPCSBattleRequestWorshipRet Read(OPCSBattleRequestWorshipRet obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					OPCSBattleRequestWorshipRet oPCSBattleRequestWorshipRet = new OPCSBattleRequestWorshipRet();
					ProtoReader.NoteObject(oPCSBattleRequestWorshipRet, reader);
					obj = oPCSBattleRequestWorshipRet;
				}
				int primaryState = reader.ReadInt32();
				obj.PrimaryState = primaryState;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					OPCSBattleRequestWorshipRet oPCSBattleRequestWorshipRet2 = new OPCSBattleRequestWorshipRet();
					ProtoReader.NoteObject(oPCSBattleRequestWorshipRet2, reader);
					obj = oPCSBattleRequestWorshipRet2;
				}
				int middleState = reader.ReadInt32();
				obj.MiddleState = middleState;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					OPCSBattleRequestWorshipRet oPCSBattleRequestWorshipRet3 = new OPCSBattleRequestWorshipRet();
					ProtoReader.NoteObject(oPCSBattleRequestWorshipRet3, reader);
					obj = oPCSBattleRequestWorshipRet3;
				}
				int advancedState = reader.ReadInt32();
				obj.AdvancedState = advancedState;
				break;
			}
			default:
			{
				if (obj == null)
				{
					OPCSBattleRequestWorshipRet oPCSBattleRequestWorshipRet4 = new OPCSBattleRequestWorshipRet();
					ProtoReader.NoteObject(oPCSBattleRequestWorshipRet4, reader);
					obj = oPCSBattleRequestWorshipRet4;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			OPCSBattleRequestWorshipRet oPCSBattleRequestWorshipRet5 = new OPCSBattleRequestWorshipRet();
			ProtoReader.NoteObject(oPCSBattleRequestWorshipRet5, reader);
			obj = oPCSBattleRequestWorshipRet5;
		}
		return obj;
	}

	/// <summary>
	/// Writes OPCSBattleSignup. BattleId is always written. The strings are skipped when null or
	/// empty, and level and item are skipped when 0. The byte array is written whenever it is
	/// non-null, including a zero-length one.
	/// </summary>
	private static void Write(OPCSBattleSignup obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(OPCSBattleSignup))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OPCSBattleSignup), obj.GetType());
		}
		string playerIdentify = obj.PlayerIdentify;
		if (playerIdentify != null)
		{
			if (!(playerIdentify == ""))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(playerIdentify, writer);
			}
		}
		int battleId = obj.BattleId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(battleId, writer);
		string playerName = obj.PlayerName;
		if (playerName != null && !(playerName == string.Empty))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(playerName, writer);
		}
		string serverName = obj.ServerName;
		if (serverName != null && !(serverName == string.Empty))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(serverName, writer);
		}
		int playerLevel = obj.PlayerLevel;
		// Zero is treated as unset here, so a level of 0 is not sent, and the reading side keeps
		// its default or existing value.
		if (playerLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(playerLevel, writer);
		}
		int playerItem = obj.PlayerItem;
		if (playerItem != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(playerItem, writer);
		}
		if (obj.BattleArrayObject != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			// The byte array is length-delimited like a string; its contents are passed through as
			// they are.
			ProtoWriter.WriteBytes(obj.BattleArrayObject, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the seven OPCSBattleSignup fields; strings keep earlier values on null, integers
	/// overwrite, and bytes go through AppendBytes.
	/// </summary>
	private static OPCSBattleSignup Read(OPCSBattleSignup obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					OPCSBattleSignup oPCSBattleSignup = new OPCSBattleSignup();
					ProtoReader.NoteObject(oPCSBattleSignup, reader);
					obj = oPCSBattleSignup;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.PlayerIdentify = text;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					OPCSBattleSignup oPCSBattleSignup2 = new OPCSBattleSignup();
					ProtoReader.NoteObject(oPCSBattleSignup2, reader);
					obj = oPCSBattleSignup2;
				}
				int battleId = reader.ReadInt32();
				obj.BattleId = battleId;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					OPCSBattleSignup oPCSBattleSignup3 = new OPCSBattleSignup();
					ProtoReader.NoteObject(oPCSBattleSignup3, reader);
					obj = oPCSBattleSignup3;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.PlayerName = text;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					OPCSBattleSignup oPCSBattleSignup4 = new OPCSBattleSignup();
					ProtoReader.NoteObject(oPCSBattleSignup4, reader);
					obj = oPCSBattleSignup4;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.ServerName = text;
				}
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					OPCSBattleSignup oPCSBattleSignup5 = new OPCSBattleSignup();
					ProtoReader.NoteObject(oPCSBattleSignup5, reader);
					obj = oPCSBattleSignup5;
				}
				int playerLevel = reader.ReadInt32();
				obj.PlayerLevel = playerLevel;
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					OPCSBattleSignup oPCSBattleSignup6 = new OPCSBattleSignup();
					ProtoReader.NoteObject(oPCSBattleSignup6, reader);
					obj = oPCSBattleSignup6;
				}
				int playerItem = reader.ReadInt32();
				obj.PlayerItem = playerItem;
				break;
			}
			case 7:
			{
				if (obj == null)
				{
					OPCSBattleSignup oPCSBattleSignup7 = new OPCSBattleSignup();
					ProtoReader.NoteObject(oPCSBattleSignup7, reader);
					obj = oPCSBattleSignup7;
				}
				// The current BattleArrayObject is handed to AppendBytes, which adds the new bytes
				// to it. If obj already held 4 bytes and field 7 carries 6, the result is 10
				// bytes, and a repeated field 7 also concatenates.
				byte[] array = ProtoReader.AppendBytes(obj.BattleArrayObject, reader);
				if (array != null)
				{
					obj.BattleArrayObject = array;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					OPCSBattleSignup oPCSBattleSignup8 = new OPCSBattleSignup();
					ProtoReader.NoteObject(oPCSBattleSignup8, reader);
					obj = oPCSBattleSignup8;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			OPCSBattleSignup oPCSBattleSignup9 = new OPCSBattleSignup();
			ProtoReader.NoteObject(oPCSBattleSignup9, reader);
			obj = oPCSBattleSignup9;
		}
		return obj;
	}

	/// <summary>
	/// Writes OPCSBattleSignupRet: PlayerIdentify when non-null, even if empty, then SignUp,
	/// SignUpState and SignUpCount without any default check.
	/// </summary>
	private static void Write(OPCSBattleSignupRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(OPCSBattleSignupRet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OPCSBattleSignupRet), obj.GetType());
		}
		if (obj.PlayerIdentify != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(obj.PlayerIdentify, writer);
		}
		bool signUp = obj.SignUp;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(signUp, writer);
		int signUpState = obj.SignUpState;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(signUpState, writer);
		int signUpCount = obj.SignUpCount;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(signUpCount, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads fields 1 to 4 of OPCSBattleSignupRet, sending other numbers to extension data and
	/// returning a new instance if no field was present.
	/// </summary>
	private static OPCSBattleSignupRet Read(OPCSBattleSignupRet obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					OPCSBattleSignupRet oPCSBattleSignupRet = new OPCSBattleSignupRet();
					ProtoReader.NoteObject(oPCSBattleSignupRet, reader);
					obj = oPCSBattleSignupRet;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.PlayerIdentify = text;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					OPCSBattleSignupRet oPCSBattleSignupRet2 = new OPCSBattleSignupRet();
					ProtoReader.NoteObject(oPCSBattleSignupRet2, reader);
					obj = oPCSBattleSignupRet2;
				}
				bool signUp = reader.ReadBoolean();
				obj.SignUp = signUp;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					OPCSBattleSignupRet oPCSBattleSignupRet3 = new OPCSBattleSignupRet();
					ProtoReader.NoteObject(oPCSBattleSignupRet3, reader);
					obj = oPCSBattleSignupRet3;
				}
				int signUpState = reader.ReadInt32();
				obj.SignUpState = signUpState;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					OPCSBattleSignupRet oPCSBattleSignupRet4 = new OPCSBattleSignupRet();
					ProtoReader.NoteObject(oPCSBattleSignupRet4, reader);
					obj = oPCSBattleSignupRet4;
				}
				int signUpCount = reader.ReadInt32();
				obj.SignUpCount = signUpCount;
				break;
			}
			default:
			{
				if (obj == null)
				{
					OPCSBattleSignupRet oPCSBattleSignupRet5 = new OPCSBattleSignupRet();
					ProtoReader.NoteObject(oPCSBattleSignupRet5, reader);
					obj = oPCSBattleSignupRet5;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			OPCSBattleSignupRet oPCSBattleSignupRet6 = new OPCSBattleSignupRet();
			ProtoReader.NoteObject(oPCSBattleSignupRet6, reader);
			obj = oPCSBattleSignupRet6;
		}
		return obj;
	}

	/// <summary>
	/// Writes OPCSBattleState from its lowercase members: version is always written, and
	/// playerIdentify only when it is neither null nor empty.
	/// </summary>
	private static void Write(OPCSBattleState obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(OPCSBattleState))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OPCSBattleState), obj.GetType());
		}
		int version = obj.version;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(version, writer);
		string playerIdentify = obj.playerIdentify;
		if (playerIdentify != null && !(playerIdentify == string.Empty))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(playerIdentify, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads version and playerIdentify into obj, or into a new OPCSBattleState, keeping the old
	/// identifier when the string read is null.
	/// </summary>
	private static OPCSBattleState Read(OPCSBattleState obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					OPCSBattleState oPCSBattleState = new OPCSBattleState();
					ProtoReader.NoteObject(oPCSBattleState, reader);
					obj = oPCSBattleState;
				}
				int version = reader.ReadInt32();
				obj.version = version;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					OPCSBattleState oPCSBattleState2 = new OPCSBattleState();
					ProtoReader.NoteObject(oPCSBattleState2, reader);
					obj = oPCSBattleState2;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.playerIdentify = text;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					OPCSBattleState oPCSBattleState3 = new OPCSBattleState();
					ProtoReader.NoteObject(oPCSBattleState3, reader);
					obj = oPCSBattleState3;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			OPCSBattleState oPCSBattleState4 = new OPCSBattleState();
			ProtoReader.NoteObject(oPCSBattleState4, reader);
			obj = oPCSBattleState4;
		}
		return obj;
	}

	/// <summary>
	/// Writes OPCSBattleStateRet. Each field has its own omission rule, and closeState and
	/// openState are written as nested messages through their own Write overloads.
	/// </summary>
	private static void Write(OPCSBattleStateRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(OPCSBattleStateRet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OPCSBattleStateRet), obj.GetType());
		}
		string playerIdentify = obj.PlayerIdentify;
		// Only null is checked here, so an empty PlayerIdentify is still written as field 1 with
		// length 0.
		if (playerIdentify != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(playerIdentify, writer);
		}
		int connectedCsServer = obj.ConnectedCsServer;
		// ConnectedCsServer is left out at 0, while State on field 3 is written even at 0.
		if (connectedCsServer != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(connectedCsServer, writer);
		}
		int state = obj.State;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(state, writer);
		string csDesc = obj.CsDesc;
		if (csDesc != null && !(csDesc == string.Empty))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(csDesc, writer);
		}
		string serverNames = obj.ServerNames;
		if (serverNames != null && !(serverNames == string.Empty))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(serverNames, writer);
		}
		// A nested message needs a length prefix. StartSubItem reserves room for it, the inner
		// Write fills the body, and EndSubItem records the final length. Every start must reach
		// its matching end, or the output is left malformed.
		OPCSBattleStateRet.CloseState closeState = obj.closeState;
		if (closeState != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(closeState, writer);
			Write(closeState, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		OPCSBattleStateRet.OpenState openState = obj.openState;
		// openState follows the same sub-item pattern on field 7. Both states can be written in
		// one message when both are non-null, and either one is skipped when it is null.
		if (openState != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(openState, writer);
			Write(openState, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
