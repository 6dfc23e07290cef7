/*
 * Encodes and decodes another run of message types with protobuf-net's ProtoWriter and
 * ProtoReader, one static Write/Read pair per type. Write verifies the exact runtime type, emits
 * fields in ascending number (integers as varints, strings and nested messages length-delimited)
 * and then appends any unknown fields saved on the object. Read walks field headers until the
 * reader reports 0, creates the instance on demand and routes unknown numbers into extension data,
 * so a round trip keeps them. Nested list entries go through the element type's Read with a null
 * target inside a StartSubItem/EndSubItem pair, and int lists accept packed and unpacked input
 * alike.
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
	/// FriendRecommendItem entries are written as repeated field 1, each preceded by tag byte 0x0A
	/// and a length prefix.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFriendRecommendRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFriendRecommendRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFriendRecommendRet), obj.GetType());
		List<global::ProtoFiles.FriendRecommendItem> friendRecommendItem = obj.FriendRecommendItem;
		// A null list and an empty one both write nothing for field 1.
		if (friendRecommendItem != null)
		{
			foreach (global::ProtoFiles.FriendRecommendItem current in friendRecommendItem)
			{
				// The header is written once per element rather than once for the list, which is
				// the unpacked layout for repeated messages.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// The StartSubItem token must reach EndSubItem for this same element, since
				// EndSubItem patches the length of the bytes written in between.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFriendRecommendRet Read(global::ProtoFiles.HPFriendRecommendRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendRecommendRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// New recommendations extend the list the object already holds rather than
				// replacing it.
				List<global::ProtoFiles.FriendRecommendItem> friendRecommendItem = obj.FriendRecommendItem;
				if (friendRecommendItem == null)
				{
					friendRecommendItem = new List<global::ProtoFiles.FriendRecommendItem>();
				}
				// The current field number drives TryReadFieldHeader, so a run of consecutive
				// field 1 entries is read in this one case.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// StartSubItem confines the reader to one entry's length, so the element's
					// Read stops at that entry's end.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// A typed null picks the FriendRecommendItem overload and gives each entry its
					// own instance.
					global::ProtoFiles.FriendRecommendItem item = Read((global::ProtoFiles.FriendRecommendItem)null, reader);
					// EndSubItem must follow the element's Read so the parent's limit is restored
					// before the next header.
					ProtoReader.EndSubItem(token, reader);
					friendRecommendItem.Add(item);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendRecommendRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPFriendSearch has no mapped fields; only extension data is written.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFriendSearch obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFriendSearch)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFriendSearch), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFriendSearch Read(global::ProtoFiles.HPFriendSearch obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendSearch(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendSearch(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPFriendSearchRet shares the empty layout of HPFriendSearch.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFriendSearchRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFriendSearchRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFriendSearchRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// With no cases, every field of the input is kept as extension data on the returned instance.
	/// </summary>
	private static global::ProtoFiles.HPFriendSearchRet Read(global::ProtoFiles.HPFriendSearchRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendSearchRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendSearchRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// levelUpGemItemId is field 1 and costGemItemId field 2, both written unconditionally; ids 5
	/// and 6 encode as 0x08 0x05 0x10 0x06.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGemCompound obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGemCompound)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGemCompound), obj.GetType());
		int levelUpGemItemId = obj.levelUpGemItemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(levelUpGemItemId, writer);
		int costGemItemId = obj.costGemItemId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(costGemItemId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGemCompound Read(global::ProtoFiles.HPGemCompound obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGemCompound(), reader);
			}
			switch (field)
			{
			// The two ids are set independently, so an input with only field 2 leaves
			// levelUpGemItemId as obj already had it.
			case 1:
				obj.levelUpGemItemId = reader.ReadInt32();
				break;
			case 2:
				obj.costGemItemId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGemCompound(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPGemCompoundInfo carries no mapped fields.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGemCompoundInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGemCompoundInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGemCompoundInfo), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGemCompoundInfo Read(global::ProtoFiles.HPGemCompoundInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGemCompoundInfo(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGemCompoundInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// leftTime here is an int32 on field 1, written with WriteInt32 and read with ReadInt32, so it
	/// is limited to the int range.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGemCompoundInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGemCompoundInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGemCompoundInfoRet), obj.GetType());
		int leftTime = obj.leftTime;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTime, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGemCompoundInfoRet Read(global::ProtoFiles.HPGemCompoundInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGemCompoundInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
				// A repeated field 1 overwrites, so the last occurrence in the input is the value
				// kept.
				obj.leftTime = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGemCompoundInfoRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPGemCompoundRet has no mapped fields.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGemCompoundRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGemCompoundRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGemCompoundRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGemCompoundRet Read(global::ProtoFiles.HPGemCompoundRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGemCompoundRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGemCompoundRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// AwardCfgId is field 1, written even at 0; HPGetAccRechargeAward below uses the identical
	/// layout.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGetAccConsumeAward obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGetAccConsumeAward)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGetAccConsumeAward), obj.GetType());
		int awardCfgId = obj.AwardCfgId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(awardCfgId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGetAccConsumeAward Read(global::ProtoFiles.HPGetAccConsumeAward obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetAccConsumeAward(), reader);
			}
			switch (field)
			{
			case 1:
				obj.AwardCfgId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetAccConsumeAward(), reader);
		}
		return obj;
	}

	/// <summary>
	/// GotAwardCfgId as field 1 and SurplusTime as field 2, both unconditional; values 3 and 60
	/// encode as 0x08 0x03 0x10 0x3C.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGetAccConsumeAwardRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGetAccConsumeAwardRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGetAccConsumeAwardRet), obj.GetType());
		int gotAwardCfgId = obj.GotAwardCfgId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gotAwardCfgId, writer);
		int surplusTime = obj.SurplusTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(surplusTime, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGetAccConsumeAwardRet Read(global::ProtoFiles.HPGetAccConsumeAwardRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetAccConsumeAwardRet(), reader);
			}
			switch (field)
			{
			// Unknown field numbers beyond 2 fall to the default case and are kept on obj as
			// extension data.
			case 1:
				obj.GotAwardCfgId = reader.ReadInt32();
				break;
			case 2:
				obj.SurplusTime = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetAccConsumeAwardRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Same single-field layout as HPGetAccConsumeAward, so the two types read each other's bytes
	/// field for field.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGetAccRechargeAward obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGetAccRechargeAward)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGetAccRechargeAward), obj.GetType());
		int awardCfgId = obj.AwardCfgId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(awardCfgId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGetAccRechargeAward Read(global::ProtoFiles.HPGetAccRechargeAward obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetAccRechargeAward(), reader);
			}
			switch (field)
			{
			case 1:
				obj.AwardCfgId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetAccRechargeAward(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Mirrors HPGetAccConsumeAwardRet: GotAwardCfgId on field 1 and SurplusTime on field 2, both
	/// always written.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGetAccRechargeAwardRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGetAccRechargeAwardRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGetAccRechargeAwardRet), obj.GetType());
		int gotAwardCfgId = obj.GotAwardCfgId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gotAwardCfgId, writer);
		int surplusTime = obj.SurplusTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(surplusTime, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGetAccRechargeAwardRet Read(global::ProtoFiles.HPGetAccRechargeAwardRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetAccRechargeAwardRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.GotAwardCfgId = reader.ReadInt32();
				break;
			case 2:
				obj.SurplusTime = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetAccRechargeAwardRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPGetActivityList has no mapped fields.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGetActivityList obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGetActivityList)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGetActivityList), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGetActivityList Read(global::ProtoFiles.HPGetActivityList obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetActivityList(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetActivityList(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPGetContinueRechargeAward and its Ret type below carry no mapped fields.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGetContinueRechargeAward obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGetContinueRechargeAward)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGetContinueRechargeAward), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGetContinueRechargeAward Read(global::ProtoFiles.HPGetContinueRechargeAward obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetContinueRechargeAward(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetContinueRechargeAward(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPGetContinueRechargeAwardRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGetContinueRechargeAwardRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGetContinueRechargeAwardRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGetContinueRechargeAwardRet Read(global::ProtoFiles.HPGetContinueRechargeAwardRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetContinueRechargeAwardRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetContinueRechargeAwardRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPGetQuestList has no mapped fields.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGetQuestList obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGetQuestList)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGetQuestList), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGetQuestList Read(global::ProtoFiles.HPGetQuestList obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetQuestList(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetQuestList(), reader);
		}
		return obj;
	}

	/// <summary>
	/// QuestList goes out as repeated nested messages on field 1, then FinishedQuestList as
	/// repeated varints on field 2, each value with its own 0x10 header.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGetQuestListRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGetQuestListRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGetQuestListRet), obj.GetType());
		List<global::ProtoFiles.QuestInfo> questList = obj.QuestList;
		// A null QuestList skips field 1 entirely without affecting FinishedQuestList.
		if (questList != null)
		{
			foreach (global::ProtoFiles.QuestInfo current in questList)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<int> finishedQuestList = obj.FinishedQuestList;
		if (finishedQuestList != null)
		{
			// Finished quest ids [4, 9] become 0x10 0x04 0x10 0x09: one header per id, no length
			// prefix.
			foreach (int current2 in finishedQuestList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current2, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGetQuestListRet Read(global::ProtoFiles.HPGetQuestListRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetQuestListRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// Quests are appended to the list obj already holds, keeping earlier entries.
				List<global::ProtoFiles.QuestInfo> questList = obj.QuestList;
				if (questList == null)
				{
					questList = new List<global::ProtoFiles.QuestInfo>();
				}
				// Consecutive field 1 headers are consumed here; when a field 2 header appears,
				// TryReadFieldHeader fails and the outer loop dispatches it.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each quest is decoded into a fresh instance via the QuestInfo overload of
					// Read.
					global::ProtoFiles.QuestInfo item = Read((global::ProtoFiles.QuestInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					questList.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
			{
				// Finished ids are added to the list obj already holds.
				List<int> finishedQuestList = obj.FinishedQuestList;
				if (finishedQuestList == null)
				{
					finishedQuestList = new List<int>();
				}
				// A length-delimited wire type means packed ids; anything else means one id per
				// header.
				if (reader.WireType != WireType.String)
				{
					// A separate fieldNumber2 is used because this case and case 1 share the
					// switch's scope.
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						finishedQuestList.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					// Packed ids [4, 9] arrive as 0x12 0x02 0x04 0x09; HasSubValue ends the loop
					// after the two bytes.
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						finishedQuestList.Add(reader.ReadInt32());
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetQuestListRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// QuestId is field 1, always written; quest 12 encodes as 0x08 0x0C.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGetSingeQuestReward obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGetSingeQuestReward)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGetSingeQuestReward), obj.GetType());
		int questId = obj.QuestId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(questId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGetSingeQuestReward Read(global::ProtoFiles.HPGetSingeQuestReward obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetSingeQuestReward(), reader);
			}
			switch (field)
			{
			case 1:
				obj.QuestId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGetSingeQuestReward(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Wishes is field 1 and is skipped only when null, so an empty string is still sent as 0x0A
	/// 0x00.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGiveRedEnvelope obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGiveRedEnvelope)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGiveRedEnvelope), obj.GetType());
		string wishes = obj.Wishes;
		if (wishes != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(wishes, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGiveRedEnvelope Read(global::ProtoFiles.HPGiveRedEnvelope obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGiveRedEnvelope(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// Assigned only when ReadString returns non-null, so a null never clears existing
				// Wishes.
				string wishes = reader.ReadString();
				if (wishes != null)
				{
					obj.Wishes = wishes;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGiveRedEnvelope(), reader);
		}
		return obj;
	}

	/// <summary>
	/// MyRedEnvelope, ServerRedEnvelope and LeftTimes are fields 1 to 3, all unconditional, so the
	/// minimum encoding is six bytes.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGiveRedEnvelopeRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGiveRedEnvelopeRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGiveRedEnvelopeRet), obj.GetType());
		int myRedEnvelope = obj.MyRedEnvelope;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(myRedEnvelope, writer);
		int serverRedEnvelope = obj.ServerRedEnvelope;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(serverRedEnvelope, writer);
		int leftTimes = obj.LeftTimes;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTimes, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGiveRedEnvelopeRet Read(global::ProtoFiles.HPGiveRedEnvelopeRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGiveRedEnvelopeRet(), reader);
			}
			switch (field)
			{
			// Each of the three ints is set independently; absent fields keep the values obj
			// already held.
			case 1:
				obj.MyRedEnvelope = reader.ReadInt32();
				break;
			case 2:
				obj.ServerRedEnvelope = reader.ReadInt32();
				break;
			case 3:
				obj.LeftTimes = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGiveRedEnvelopeRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPGoldClubGetWelfareRet has no mapped fields.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGoldClubGetWelfareRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGoldClubGetWelfareRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGoldClubGetWelfareRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGoldClubGetWelfareRet Read(global::ProtoFiles.HPGoldClubGetWelfareRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGoldClubGetWelfareRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGoldClubGetWelfareRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPGoldClubInfoRet has no mapped fields either; its Read keeps the whole input as extension
	/// data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGoldClubInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGoldClubInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGoldClubInfoRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGoldClubInfoRet Read(global::ProtoFiles.HPGoldClubInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGoldClubInfoRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGoldClubInfoRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// ItemId is field 1 and is written even at 0.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGongceWordCycle obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGongceWordCycle)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGongceWordCycle), obj.GetType());
		int itemId = obj.ItemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGongceWordCycle Read(global::ProtoFiles.HPGongceWordCycle obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGongceWordCycle(), reader);
			}
			switch (field)
			{
			case 1:
				obj.ItemId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGongceWordCycle(), reader);
		}
		return obj;
	}

	/// <summary>
	/// ItemCfg is field 1 and skipped when null; TodaySysRedEnvelopeStatus is field 2 and always
	/// written, so a null ItemCfg with status 1 encodes as 0x10 0x01.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGrabFreeRedEnvelopeRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGrabFreeRedEnvelopeRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGrabFreeRedEnvelopeRet), obj.GetType());
		string itemCfg = obj.ItemCfg;
		if (itemCfg != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(itemCfg, writer);
		}
		int todaySysRedEnvelopeStatus = obj.TodaySysRedEnvelopeStatus;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(todaySysRedEnvelopeStatus, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGrabFreeRedEnvelopeRet Read(global::ProtoFiles.HPGrabFreeRedEnvelopeRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGrabFreeRedEnvelopeRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// ItemCfg is assigned only for a non-null string; field 2 may come before or after
				// it.
				string itemCfg = reader.ReadString();
				if (itemCfg != null)
				{
					obj.ItemCfg = itemCfg;
				}
				break;
			}
			case 2:
				obj.TodaySysRedEnvelopeStatus = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGrabFreeRedEnvelopeRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Mixes three policies: fields 1, 3 and 4 are skipped at 0, PlayerName is skipped when null or
	/// empty, Wishes only when null, and fields 6 to 9 are always written.
	/// </summary>
	private static void Write(global::ProtoFiles.HPGrabRedEnvelopeRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPGrabRedEnvelopeRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPGrabRedEnvelopeRet), obj.GetType());
		int playerId = obj.PlayerId;
		// A skipped field leaves whatever value the receiving object holds, so a PlayerId of 0
		// from this Write cannot overwrite a non-zero id during a merge.
		if (playerId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(playerId, writer);
		}
		string playerName = obj.PlayerName;
		// An empty PlayerName writes nothing, whereas an empty Wishes further down still costs the
		// two bytes 0x2A 0x00.
		if (playerName != null && playerName != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(playerName, writer);
		}
		int roleItemId = obj.RoleItemId;
		if (roleItemId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roleItemId, writer);
		}
		int roleLevel = obj.RoleLevel;
		if (roleLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roleLevel, writer);
		}
		string wishes = obj.Wishes;
		// Field 5 uses tag byte 0x2A, which is (5 << 3) | 2, followed by the UTF-8 length and
		// bytes.
		if (wishes != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(wishes, writer);
		}
		// Fields 6 to 9 are unconditional; with all four at 0 they take eight bytes: 0x30 0x00
		// 0x38 0x00 0x40 0x00 0x48 0x00.
		int gold = obj.Gold;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gold, writer);
		int todayGrabRedEnvelope = obj.TodayGrabRedEnvelope;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(todayGrabRedEnvelope, writer);
		int serverRedEnvelope = obj.ServerRedEnvelope;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(serverRedEnvelope, writer);
		int leftTimes = obj.LeftTimes;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTimes, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPGrabRedEnvelopeRet Read(global::ProtoFiles.HPGrabRedEnvelopeRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGrabRedEnvelopeRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.PlayerId = reader.ReadInt32();
				break;
			case 2:
			{
				// Only a non-null string is stored, so a field 2 that decodes to null keeps any
				// name obj already had.
				string playerName = reader.ReadString();
				if (playerName != null)
				{
					obj.PlayerName = playerName;
				}
				break;
			}
			case 3:
				obj.RoleItemId = reader.ReadInt32();
				break;
			case 4:
				obj.RoleLevel = reader.ReadInt32();
				break;
			case 5:
			{
				// Wishes follows the same non-null rule as PlayerName; field 5 can appear anywhere
				// in the input.
				string wishes = reader.ReadString();
				if (wishes != null)
				{
					obj.Wishes = wishes;
				}
				break;
			}
			case 6:
				obj.Gold = reader.ReadInt32();
				break;
			case 7:
				obj.TodayGrabRedEnvelope = reader.ReadInt32();
				break;
			case 8:
				obj.ServerRedEnvelope = reader.ReadInt32();
				break;
			case 9:
				obj.LeftTimes = reader.ReadInt32();
				break;
			// Any number above 9 becomes extension data, which the Write above appends after field
			// 9.
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPGrabRedEnvelopeRet(), reader);
		}
		return obj;
	}
}
