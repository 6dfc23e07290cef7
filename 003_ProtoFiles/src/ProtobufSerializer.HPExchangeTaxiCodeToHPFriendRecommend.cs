/*
 * Encodes and decodes a run of message types by hand with protobuf-net's ProtoWriter and
 * ProtoReader, using one static Write and one Read overload per type, picked by overload
 * resolution on the argument's static type. Write checks the exact runtime type, emits each mapped
 * field's header and value in ascending field number, and recurses into the element type's Write
 * inside a length-prefixed sub-item for nested messages. It then replays any unknown fields kept
 * on the object. Read loops over field headers until the reader reports 0, creates the instance on
 * the first field, switches on the field number, and passes unrecognised numbers to the extension
 * store so they survive a round trip.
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
	/// HPExchangeTaxiCode has no mapped members, so its output is only the unknown fields captured
	/// into its extension data by an earlier Read; with none captured, the message body is empty.
	/// </summary>
	private static void Write(global::ProtoFiles.HPExchangeTaxiCode obj, ProtoWriter writer)
	{
		// The exact-type comparison rejects derived classes too and hands them to
		// ThrowUnexpectedSubtype, because this routine writes only this type's fields; a null obj
		// fails earlier, at the GetType() call itself.
		if (obj.GetType() != typeof(global::ProtoFiles.HPExchangeTaxiCode)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPExchangeTaxiCode), obj.GetType());
		// Runs after every mapped field, so retained unknown fields always come out at the end of
		// this message's output, wherever they stood in the bytes they were read from.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Merges into obj when the caller passes one and otherwise builds a new instance; the final
	/// null check means the result is never null, even for an empty payload.
	/// </summary>
	private static global::ProtoFiles.HPExchangeTaxiCode Read(global::ProtoFiles.HPExchangeTaxiCode obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns the next field number and returns 0 at the end of the enclosing
		// message or sub-item, which is the only way this loop ends.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created only once a field actually arrives, so an object supplied by
			// the caller is never replaced, only filled in.
			if (obj == null)
			{
				// NoteObject registers the new instance with the reader right after construction,
				// before any field value is stored into it.
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExchangeTaxiCode(), reader);
			}
			switch (field)
			{
			default:
				// With no known fields, every incoming field lands here; AppendExtensionData
				// stores the raw field on obj so the matching Write can emit it again.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// Reached when the payload held no fields at all, for example a zero-length sub-item; an
		// empty default instance is returned instead of null.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExchangeTaxiCode(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Same empty shape as HPExchangeTaxiCode: nothing is written except preserved unknown fields.
	/// </summary>
	private static void Write(global::ProtoFiles.HPExchangeTaxiCodeRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPExchangeTaxiCodeRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPExchangeTaxiCodeRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Differs from the HPExchangeTaxiCode Read only in the concrete type it creates and registers.
	/// </summary>
	private static global::ProtoFiles.HPExchangeTaxiCodeRet Read(global::ProtoFiles.HPExchangeTaxiCodeRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExchangeTaxiCodeRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExchangeTaxiCodeRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPExitMultiEliteRoom and its Ret type below carry no mapped fields, so whatever survives a
	/// round trip comes entirely from extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPExitMultiEliteRoom obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPExitMultiEliteRoom)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPExitMultiEliteRoom), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// An input containing only unknown fields still yields a non-null instance holding those
	/// fields as extension data.
	/// </summary>
	private static global::ProtoFiles.HPExitMultiEliteRoom Read(global::ProtoFiles.HPExitMultiEliteRoom obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExitMultiEliteRoom(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExitMultiEliteRoom(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPExitMultiEliteRoomRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPExitMultiEliteRoomRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPExitMultiEliteRoomRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// A caller-supplied obj is returned as the same reference, with any unknown fields appended to
	/// its extension data.
	/// </summary>
	private static global::ProtoFiles.HPExitMultiEliteRoomRet Read(global::ProtoFiles.HPExitMultiEliteRoomRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExitMultiEliteRoomRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExitMultiEliteRoomRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// version is field 1 and is written even when it is 0, so the shortest encoding is two bytes,
	/// 0x08 0x00; version 5 gives 0x08 0x05, where 0x08 is (1 &lt;&lt; 3) | 0, field 1 with the
	/// Variant wire type.
	/// </summary>
	private static void Write(global::ProtoFiles.HPExpeditionArmoryInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPExpeditionArmoryInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPExpeditionArmoryInfo), obj.GetType());
		int version = obj.version;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// WriteInt32 with the Variant wire type sign-extends negatives to 64 bits, so -1 takes ten
		// bytes after the header.
		ProtoWriter.WriteInt32(version, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPExpeditionArmoryInfo Read(global::ProtoFiles.HPExpeditionArmoryInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExpeditionArmoryInfo(), reader);
			}
			switch (field)
			{
			case 1:
				// If field 1 occurs more than once in the input, each occurrence overwrites the
				// last, so the final value wins.
				obj.version = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExpeditionArmoryInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Fields go out in ascending order: leftTime as field 1, curStage as field 2, then one
	/// length-prefixed entry per stage as field 3.
	/// </summary>
	private static void Write(global::ProtoFiles.HPExpeditionArmoryInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPExpeditionArmoryInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPExpeditionArmoryInfoRet), obj.GetType());
		long leftTime = obj.leftTime;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// leftTime is written with WriteInt64 and read back with ReadInt64, so values beyond the
		// int range keep their full 64 bits.
		ProtoWriter.WriteInt64(leftTime, writer);
		int curStage = obj.curStage;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(curStage, writer);
		List<global::ProtoFiles.ExpeditionArmoryStage> expeditionArmoryStage = obj.expeditionArmoryStage;
		// A null list writes nothing for field 3, just like an empty one, so a reader cannot tell
		// the two apart.
		if (expeditionArmoryStage != null)
		{
			foreach (global::ProtoFiles.ExpeditionArmoryStage current in expeditionArmoryStage)
			{
				// Each element gets its own header, tag byte 0x1A, which is (3 << 3) | 2, field 3
				// with the length-delimited wire type.
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				// StartSubItem reserves the length prefix and returns a token; EndSubItem fills in
				// the byte count after the element's Write, so the pair must bracket exactly one
				// element.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				// Overload resolution on ExpeditionArmoryStage selects that type's own Write,
				// which lives elsewhere in this partial class.
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPExpeditionArmoryInfoRet Read(global::ProtoFiles.HPExpeditionArmoryInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExpeditionArmoryInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
				// Fields may arrive in any order; a field absent from the input leaves the
				// matching member at whatever value obj already held.
				obj.leftTime = reader.ReadInt64();
				break;
			case 2:
				obj.curStage = reader.ReadInt32();
				break;
			case 3:
			{
				// The list already on obj is reused, so entries present before the read, or read
				// from an earlier run of field 3, are kept and new ones are appended after them.
				List<global::ProtoFiles.ExpeditionArmoryStage> expeditionArmoryStage = obj.expeditionArmoryStage;
				if (expeditionArmoryStage == null)
				{
					expeditionArmoryStage = new List<global::ProtoFiles.ExpeditionArmoryStage>();
				}
				// The field number is saved so TryReadFieldHeader can keep consuming back-to-back
				// field 3 entries in one pass; it stops at the first header with another number,
				// which the outer loop then handles.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// StartSubItem reads the element's length prefix and limits the reader to that
					// many bytes, so the element's Read sees its end as field header 0.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The typed null selects the ExpeditionArmoryStage overload and makes it build
					// a fresh instance for each entry instead of merging several entries into one.
					global::ProtoFiles.ExpeditionArmoryStage item = Read((global::ProtoFiles.ExpeditionArmoryStage)null, reader);
					// EndSubItem restores the outer limit, so it has to run after the element's
					// Read and before the next header is taken from the parent message.
					ProtoReader.EndSubItem(token, reader);
					expeditionArmoryStage.Add(item);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExpeditionArmoryInfoRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// id and count are fields 1 and 2, both written unconditionally; id 7 with count 300 encodes
	/// as 0x08 0x07 0x10 0xAC 0x02, since 300 splits into the 7-bit groups 0x2C (with the
	/// continuation bit, 0xAC) and 0x02.
	/// </summary>
	private static void Write(global::ProtoFiles.HPExpeditionArmoryItemUse obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPExpeditionArmoryItemUse)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPExpeditionArmoryItemUse), obj.GetType());
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		int count = obj.count;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(count, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPExpeditionArmoryItemUse Read(global::ProtoFiles.HPExpeditionArmoryItemUse obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExpeditionArmoryItemUse(), reader);
			}
			switch (field)
			{
			// Each case sets only its own member, so an input carrying just field 2 changes count
			// and leaves id untouched.
			case 1:
				obj.id = reader.ReadInt32();
				break;
			case 2:
				obj.count = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExpeditionArmoryItemUse(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPExpeditionArmoryRanking has no mapped fields; only extension data is written.
	/// </summary>
	private static void Write(global::ProtoFiles.HPExpeditionArmoryRanking obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPExpeditionArmoryRanking)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPExpeditionArmoryRanking), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPExpeditionArmoryRanking Read(global::ProtoFiles.HPExpeditionArmoryRanking obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExpeditionArmoryRanking(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExpeditionArmoryRanking(), reader);
		}
		return obj;
	}

	/// <summary>
	/// selfTotalExp goes first as field 1, then each rank item as a separate field 2 entry with tag
	/// byte 0x12, which is (2 &lt;&lt; 3) | 2.
	/// </summary>
	private static void Write(global::ProtoFiles.HPExpeditionArmoryRankingRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPExpeditionArmoryRankingRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPExpeditionArmoryRankingRet), obj.GetType());
		int selfTotalExp = obj.selfTotalExp;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(selfTotalExp, writer);
		List<global::ProtoFiles.ExpeditionArmoryRankItem> rankItem = obj.rankItem;
		// With a null or empty rankItem list, the output holds only field 1 and any extension
		// data.
		if (rankItem != null)
		{
			foreach (global::ProtoFiles.ExpeditionArmoryRankItem current in rankItem)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// The token from StartSubItem is handed to EndSubItem after the element's own
				// Write has produced its bytes, so the length prefix covers exactly that item.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPExpeditionArmoryRankingRet Read(global::ProtoFiles.HPExpeditionArmoryRankingRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExpeditionArmoryRankingRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.selfTotalExp = reader.ReadInt32();
				break;
			case 2:
			{
				// New rank items are appended to the list the object already holds, so reading
				// into an existing object extends its rankings rather than replacing them.
				List<global::ProtoFiles.ExpeditionArmoryRankItem> rankItem = obj.rankItem;
				if (rankItem == null)
				{
					rankItem = new List<global::ProtoFiles.ExpeditionArmoryRankItem>();
				}
				// Consecutive field 2 headers are consumed here in one pass; a field 2 appearing
				// again after a different field re-enters this case and appends to the same list.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each entry is decoded from a typed null, so every rank item is a separate
					// instance.
					global::ProtoFiles.ExpeditionArmoryRankItem item = Read((global::ProtoFiles.ExpeditionArmoryRankItem)null, reader);
					ProtoReader.EndSubItem(token, reader);
					rankItem.Add(item);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPExpeditionArmoryRankingRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPFastBattle carries no mapped fields.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFastBattle obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFastBattle)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFastBattle), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFastBattle Read(global::ProtoFiles.HPFastBattle obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFastBattle(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFastBattle(), reader);
		}
		return obj;
	}

	/// <summary>
	/// The single nested OfflineResult is field 1; when it is null nothing is written, so the
	/// receiving side keeps whatever result it already had.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFastBattleRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFastBattleRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFastBattleRet), obj.GetType());
		global::ProtoFiles.OfflineResult result = obj.result;
		if (result != null)
		{
			// Tag byte 0x0A, (1 << 3) | 2, marks a length-delimited field 1, followed by the
			// length prefix that EndSubItem fills in.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(result, writer);
			// Dispatches to the OfflineResult overload of Write, which is not part of the
			// HPFastBattleRet logic here.
			Write(result, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFastBattleRet Read(global::ProtoFiles.HPFastBattleRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFastBattleRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The existing obj.result is passed in, so when field 1 appears twice the second
				// payload merges into the instance built by the first rather than replacing it.
				global::ProtoFiles.OfflineResult offlineResult = Read(obj.result, reader);
				ProtoReader.EndSubItem(token, reader);
				// Assigned only when a non-null instance comes back, so a null never clears a
				// result that is already present.
				if (offlineResult != null)
				{
					obj.result = offlineResult;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFastBattleRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPFetchGift has no mapped members; its bytes consist of extension data only.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFetchGift obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFetchGift)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFetchGift), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFetchGift Read(global::ProtoFiles.HPFetchGift obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFetchGift(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFetchGift(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPFetchShopList follows the same empty layout as HPFetchGift.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFetchShopList obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFetchShopList)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFetchShopList), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFetchShopList Read(global::ProtoFiles.HPFetchShopList obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFetchShopList(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFetchShopList(), reader);
		}
		return obj;
	}

	/// <summary>
	/// LeftSearchTimes is written before LeftTime even though the list is repeated; each value gets
	/// its own 0x08 header, so [3, 270] becomes 0x08 0x03 0x08 0x8E 0x02.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFindTreasureInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFindTreasureInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFindTreasureInfoRet), obj.GetType());
		List<int> leftSearchTimes = obj.LeftSearchTimes;
		if (leftSearchTimes != null)
		{
			// One header per value, with no enclosing length: this is the unpacked layout, so an
			// empty list produces no bytes at all for field 1.
			foreach (int current in leftSearchTimes)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		// LeftTime, field 2, is written unconditionally, so even an instance with a null list
		// produces at least 0x10 0x00.
		int leftTime = obj.LeftTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTime, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFindTreasureInfoRet Read(global::ProtoFiles.HPFindTreasureInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFindTreasureInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<int> leftSearchTimes = obj.LeftSearchTimes;
				if (leftSearchTimes == null)
				{
					leftSearchTimes = new List<int>();
				}
				// A length-delimited wire type on an int list means the sender used the packed
				// form; any other wire type is taken as one unpacked value per header.
				if (reader.WireType != WireType.String)
				{
					// Unpacked form: read the current value, then keep going while the very next
					// header is again field 1.
					int fieldNumber = reader.FieldNumber;
					do
					{
						leftSearchTimes.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// Packed form: the length prefix bounds a block of varints; [3, 270] packed
					// arrives as 0x0A 0x03 0x03 0x8E 0x02, a three-byte block holding two values.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// HasSubValue stays true while bytes remain inside the block, so an empty
					// packed block (0x0A 0x00) adds nothing.
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						leftSearchTimes.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 2:
				// LeftTime can come before or after the list entries; the switch does not depend
				// on order.
				obj.LeftTime = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFindTreasureInfoRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Type is field 1 and Times is field 2, both always written; Type 2 with Times 1 encodes as
	/// 0x08 0x02 0x10 0x01.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFindTreasureLight obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFindTreasureLight)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFindTreasureLight), obj.GetType());
		int type = obj.Type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		int times = obj.Times;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(times, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFindTreasureLight Read(global::ProtoFiles.HPFindTreasureLight obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFindTreasureLight(), reader);
			}
			switch (field)
			{
			case 1:
				obj.Type = reader.ReadInt32();
				break;
			case 2:
				obj.Times = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFindTreasureLight(), reader);
		}
		return obj;
	}

	/// <summary>
	/// RewardId is the only mapped field: a repeated int32 written as separate field 1 varints, one
	/// per reward.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFindTreasureLightRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFindTreasureLightRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFindTreasureLightRet), obj.GetType());
		List<int> rewardId = obj.RewardId;
		// A null RewardId list leaves the message empty apart from extension data.
		if (rewardId != null)
		{
			foreach (int current in rewardId)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFindTreasureLightRet Read(global::ProtoFiles.HPFindTreasureLightRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFindTreasureLightRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<int> rewardId = obj.RewardId;
				if (rewardId == null)
				{
					rewardId = new List<int>();
				}
				// Accepts both layouts, so a sender that packs the rewards into one
				// length-delimited block reads the same as one that sends a header per id.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						rewardId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// The sub-item token bounds the packed block; EndSubItem then returns the
					// reader to the enclosing message's limit.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						rewardId.Add(reader.ReadInt32());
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFindTreasureLightRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPFortuneDraw has no mapped fields.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFortuneDraw obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFortuneDraw)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFortuneDraw), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFortuneDraw Read(global::ProtoFiles.HPFortuneDraw obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFortuneDraw(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFortuneDraw(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Four int32 fields, numbered 1 to 4, all written unconditionally, so the smallest encoding is
	/// eight bytes: 0x08 0x00 0x10 0x00 0x18 0x00 0x20 0x00.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFortuneInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFortuneInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFortuneInfo), obj.GetType());
		int rechargeValue = obj.rechargeValue;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rechargeValue, writer);
		int leftRechargeValue = obj.leftRechargeValue;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftRechargeValue, writer);
		int curGiftValue = obj.curGiftValue;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(curGiftValue, writer);
		int leftTime = obj.leftTime;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTime, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each of the four cases fills one member; unknown numbers above 4 go to extension data.
	/// </summary>
	private static global::ProtoFiles.HPFortuneInfo Read(global::ProtoFiles.HPFortuneInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFortuneInfo(), reader);
			}
			switch (field)
			{
			case 1:
				obj.rechargeValue = reader.ReadInt32();
				break;
			case 2:
				obj.leftRechargeValue = reader.ReadInt32();
				break;
			case 3:
				obj.curGiftValue = reader.ReadInt32();
				break;
			case 4:
				obj.leftTime = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFortuneInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPFriendAdd, HPFriendAddRet, HPFriendDel and HPFriendDelRet share one layout, TargetId as
	/// field 1 written unconditionally, so bytes from any of their Write overloads read back field
	/// for field through another's Read.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFriendAdd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFriendAdd)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFriendAdd), obj.GetType());
		int targetId = obj.TargetId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFriendAdd Read(global::ProtoFiles.HPFriendAdd obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendAdd(), reader);
			}
			switch (field)
			{
			case 1:
				// TargetId 1000 arrives as 0x08 0xE8 0x07, a two-byte varint.
				obj.TargetId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendAdd(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPFriendAddRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFriendAddRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFriendAddRet), obj.GetType());
		int targetId = obj.TargetId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFriendAddRet Read(global::ProtoFiles.HPFriendAddRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendAddRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.TargetId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendAddRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPFriendDel obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFriendDel)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFriendDel), obj.GetType());
		int targetId = obj.TargetId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFriendDel Read(global::ProtoFiles.HPFriendDel obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendDel(), reader);
			}
			switch (field)
			{
			case 1:
				obj.TargetId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendDel(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Same single-field layout as HPFriendDel.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFriendDelRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFriendDelRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFriendDelRet), obj.GetType());
		int targetId = obj.TargetId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFriendDelRet Read(global::ProtoFiles.HPFriendDelRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendDelRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.TargetId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendDelRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// FriendItem entries are written one per field 1 header, each as its own length-prefixed
	/// message.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFriendListRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFriendListRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFriendListRet), obj.GetType());
		List<global::ProtoFiles.FriendItem> friendItem = obj.FriendItem;
		if (friendItem != null)
		{
			foreach (global::ProtoFiles.FriendItem current in friendItem)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFriendListRet Read(global::ProtoFiles.HPFriendListRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendListRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// Friend items are added to the list obj already holds, keeping items already
				// present.
				List<global::ProtoFiles.FriendItem> friendItem = obj.FriendItem;
				if (friendItem == null)
				{
					friendItem = new List<global::ProtoFiles.FriendItem>();
				}
				// TryReadFieldHeader advances only if the next header is field 1 again, so a run
				// of friend items is consumed without returning to the outer switch.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each friend item gets a fresh instance through the FriendItem overload of
					// Read.
					global::ProtoFiles.FriendItem item = Read((global::ProtoFiles.FriendItem)null, reader);
					ProtoReader.EndSubItem(token, reader);
					friendItem.Add(item);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendListRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPFriendRecommend has no mapped fields; Read returns a new empty instance when the payload
	/// is empty.
	/// </summary>
	private static void Write(global::ProtoFiles.HPFriendRecommend obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPFriendRecommend)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPFriendRecommend), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPFriendRecommend Read(global::ProtoFiles.HPFriendRecommend obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendRecommend(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPFriendRecommend(), reader);
		}
		return obj;
	}
}
