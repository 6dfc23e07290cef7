/*
 * Serializes and deserializes a run of message types to the protobuf wire format by hand, with one
 * static Write and one static Read per type. Each Write first checks that the runtime type is
 * exactly the declared type, writes each field as a header plus value in ascending field-number
 * order, and ends by copying out any extension data the object carries. Each Read loops over field
 * headers until the reader reports the end of the current message, creates the target only when
 * needed, dispatches on field number, and keeps unrecognized fields as extension data so a later
 * Write emits them again. List fields call the element type's own Write/Read inside a sub-item, so
 * control moves between overloads by overload resolution on the element type. The writer and
 * reader are the only shared state, and every StartSubItem token must be closed by its matching
 * EndSubItem before the next field is written or read.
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
	/// Emits TimeStamp as field 1 and Data as field 2. For TimeStamp 5 and Data {1,2}, the output
	/// is tag 0x08, varint 5, tag 0x12 (field 2, length-delimited), length 2, then the two bytes.
	/// </summary>
	private static void Write(global::ProtoFiles.HPHeartBeat obj, ProtoWriter writer)
	{
		// The check uses exact type equality, so an instance of a subclass also goes to
		// ThrowUnexpectedSubtype before any bytes are written, rather than being written with only
		// the base fields.
		if (obj.GetType() != typeof(global::ProtoFiles.HPHeartBeat)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPHeartBeat), obj.GetType());
		int timeStamp = obj.TimeStamp;
		// Zero is treated as the default and left out, so a reader that sees no field 1 keeps
		// whatever TimeStamp the new instance starts with.
		if (timeStamp != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(timeStamp, writer);
		}
		byte[] data = obj.Data;
		// A null array writes nothing. An empty array still writes field 2 with length 0, so after
		// a round trip it comes back as an empty field rather than a missing one.
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteBytes(data, writer);
		}
		// Appending extension data last puts unknown fields kept from an earlier Read after the
		// known ones in the output.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// When obj is non-null, the incoming fields merge into that instance instead of replacing it.
	/// ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends the
	/// loop.
	/// </summary>
	private static global::ProtoFiles.HPHeartBeat Read(global::ProtoFiles.HPHeartBeat obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created only once a field is actually present, and NoteObject
			// registers it with the reader as soon as it exists.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPHeartBeat(), reader);
			}
			switch (field)
			{
			case 1:
				obj.TimeStamp = reader.ReadInt32();
				break;
			case 2:
			{
				// AppendBytes joins the new bytes onto the existing obj.Data. If field 2 appears
				// twice, or obj arrives with Data already set, the result is the concatenation of
				// both parts, not the last value alone.
				byte[] data = ProtoReader.AppendBytes(obj.Data, reader);
				if (data != null)
				{
					obj.Data = data;
				}
				break;
			}
			default:
				// Any field number without a case, including one with a different wire type, is
				// stored on the object as extension data and is not dropped.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// A message with no fields still yields a fresh, registered instance, so Read never
		// returns null.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPHeartBeat(), reader);
		}
		return obj;
	}

	/// <summary>
	/// The type has no known fields, so the only output is any extension data kept on the object.
	/// An instance with none serializes to zero bytes.
	/// </summary>
	private static void Write(global::ProtoFiles.HPHolidayTreasure obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPHolidayTreasure)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPHolidayTreasure), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field goes to the default branch, so all incoming data ends up in extension data and
	/// nothing is assigned directly.
	/// </summary>
	private static global::ProtoFiles.HPHolidayTreasure Read(global::ProtoFiles.HPHolidayTreasure obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPHolidayTreasure(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPHolidayTreasure(), reader);
		}
		return obj;
	}

	/// <summary>
	/// LeftTimes is written with no default check. Even a value of 0 produces the two bytes 0x08
	/// 0x00, so the field is always present on the wire.
	/// </summary>
	private static void Write(global::ProtoFiles.HPHolidayTreasureRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPHolidayTreasureRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPHolidayTreasureRet), obj.GetType());
		int leftTimes = obj.LeftTimes;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTimes, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 overwrites LeftTimes each time it appears, so with duplicates the last value wins.
	/// </summary>
	private static global::ProtoFiles.HPHolidayTreasureRet Read(global::ProtoFiles.HPHolidayTreasureRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPHolidayTreasureRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.LeftTimes = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPHolidayTreasureRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Id goes out as field 1, length-delimited UTF-8. A null Id is left out entirely, while an
	/// empty string writes a zero-length field.
	/// </summary>
	private static void Write(global::ProtoFiles.HPHonorBuy obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPHonorBuy)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPHonorBuy), obj.GetType());
		string id = obj.Id;
		if (id != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(id, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPHonorBuy Read(global::ProtoFiles.HPHonorBuy obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPHonorBuy(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// The result is assigned only when it is non-null, so the Id already on a
				// passed-in instance is kept otherwise.
				string id = reader.ReadString();
				if (id != null)
				{
					obj.Id = id;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPHonorBuy(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Has the same wire layout as HPHonorBuy: one optional string at field 1 followed by extension
	/// data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPHonorBuyRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPHonorBuyRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPHonorBuyRet), obj.GetType());
		string id = obj.Id;
		if (id != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(id, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPHonorBuyRet Read(global::ProtoFiles.HPHonorBuyRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPHonorBuyRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				string id = reader.ReadString();
				if (id != null)
				{
					obj.Id = id;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPHonorBuyRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes each shop item as its own field-1 entry, then RefreshCostHonor as field 2. With two
	/// items and a cost of 0, the output is two length-prefixed field-1 entries followed by 0x10
	/// 0x00.
	/// </summary>
	private static void Write(global::ProtoFiles.HPHonorShopListRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPHonorShopListRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPHonorShopListRet), obj.GetType());
		List<global::ProtoFiles.HonorShopItem> shopItems = obj.ShopItems;
		if (shopItems != null)
		{
			// Each element repeats the field-1 header, which is the unpacked list form. An empty
			// list writes nothing for field 1, so on the wire it looks the same as a null list.
			foreach (global::ProtoFiles.HonorShopItem current in shopItems)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem holds space for the length prefix, and EndSubItem fills it in once
				// the nested Write has finished. The nested call must not leave a sub-item open,
				// or the length is wrong.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		int refreshCostHonor = obj.RefreshCostHonor;
		// RefreshCostHonor has no default check and is always written, after all list entries.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(refreshCostHonor, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPHonorShopListRet Read(global::ProtoFiles.HPHonorShopListRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPHonorShopListRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// Uses the list already on obj when there is one. Otherwise it starts a new list
				// for the entries read in this pass.
				List<global::ProtoFiles.HonorShopItem> shopItems = obj.ShopItems;
				if (shopItems == null)
				{
					shopItems = new List<global::ProtoFiles.HonorShopItem>();
				}
				// Keeps the current field number so the loop below can keep taking entries only
				// while the next header has the same number.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// Each element is read inside its own sub-item, so the nested Read stops at
					// the element's length boundary and not at the end of the outer message.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the HonorShopItem overload create a new element each time
					// instead of merging into an existing one.
					global::ProtoFiles.HonorShopItem item = Read((global::ProtoFiles.HonorShopItem)null, reader);
					ProtoReader.EndSubItem(token, reader);
					shopItems.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
				// The cost is read as a plain varint int32. A later field 2 overwrites an earlier
				// one.
				obj.RefreshCostHonor = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPHonorShopListRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Carries no known fields, so Write outputs only extension data and Read keeps every field it
	/// meets as extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPInspireCampWar obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPInspireCampWar)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPInspireCampWar), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPInspireCampWar Read(global::ProtoFiles.HPInspireCampWar obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInspireCampWar(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInspireCampWar(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Both counters are written without a default check, field 1 and then field 2. For 0 and 3,
	/// the output is 0x08 0x00 0x10 0x03.
	/// </summary>
	private static void Write(global::ProtoFiles.HPInspireRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPInspireRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPInspireRet), obj.GetType());
		int inspireTimes = obj.InspireTimes;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(inspireTimes, writer);
		int totalInspireTimes = obj.TotalInspireTimes;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(totalInspireTimes, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The two fields may arrive in either order, since each case assigns independently. A field
	/// that is missing leaves the constructor's value in place.
	/// </summary>
	private static global::ProtoFiles.HPInspireRet Read(global::ProtoFiles.HPInspireRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInspireRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.InspireTimes = reader.ReadInt32();
				break;
			case 2:
				obj.TotalInspireTimes = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInspireRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// VersusId and AllianceId are both always written as varint int32 fields 1 and 2. A negative
	/// value takes the full ten-byte varint form that protobuf uses for negative int32.
	/// </summary>
	private static void Write(global::ProtoFiles.HPInvest obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPInvest)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPInvest), obj.GetType());
		int versusId = obj.VersusId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(versusId, writer);
		int allianceId = obj.AllianceId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(allianceId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPInvest Read(global::ProtoFiles.HPInvest obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInvest(), reader);
			}
			switch (field)
			{
			case 1:
				obj.VersusId = reader.ReadInt32();
				break;
			case 2:
				obj.AllianceId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInvest(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Has the same wire layout as HPInvest, so bytes written for one type can be read as the
	/// other.
	/// </summary>
	private static void Write(global::ProtoFiles.HPInvestRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPInvestRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPInvestRet), obj.GetType());
		int versusId = obj.VersusId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(versusId, writer);
		int allianceId = obj.AllianceId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(allianceId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPInvestRet Read(global::ProtoFiles.HPInvestRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInvestRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.VersusId = reader.ReadInt32();
				break;
			case 2:
				obj.AllianceId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInvestRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Empty message type. A round trip keeps only what arrived as extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPInviteFriendGetRewardInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPInviteFriendGetRewardInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPInviteFriendGetRewardInfo), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPInviteFriendGetRewardInfo Read(global::ProtoFiles.HPInviteFriendGetRewardInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInviteFriendGetRewardInfo(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInviteFriendGetRewardInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Same empty pattern: Write appends extension data only, and Read sends every field to
	/// extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPInviteFriendGetRewardInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPInviteFriendGetRewardInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPInviteFriendGetRewardInfoRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPInviteFriendGetRewardInfoRet Read(global::ProtoFiles.HPInviteFriendGetRewardInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInviteFriendGetRewardInfoRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInviteFriendGetRewardInfoRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Empty message type, handled the same way as the other field-less types here.
	/// </summary>
	private static void Write(global::ProtoFiles.HPInviteFriendInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPInviteFriendInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPInviteFriendInfo), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPInviteFriendInfo Read(global::ProtoFiles.HPInviteFriendInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInviteFriendInfo(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInviteFriendInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Empty message type. Read still returns a new instance when the input has no fields at all.
	/// </summary>
	private static void Write(global::ProtoFiles.HPInviteFriendInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPInviteFriendInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPInviteFriendInfoRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPInviteFriendInfoRet Read(global::ProtoFiles.HPInviteFriendInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInviteFriendInfoRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInviteFriendInfoRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Empty message type. Any fields the sender includes are kept only as extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPInviteInRoom obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPInviteInRoom)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPInviteInRoom), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPInviteInRoom Read(global::ProtoFiles.HPInviteInRoom obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInviteInRoom(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInviteInRoom(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Empty message type, serialized as its extension data alone.
	/// </summary>
	private static void Write(global::ProtoFiles.HPInviteInRoomRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPInviteInRoomRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPInviteInRoomRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPInviteInRoomRet Read(global::ProtoFiles.HPInviteInRoomRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInviteInRoomRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPInviteInRoomRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Empty message type. Write does nothing beyond the subtype check and extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPIsAutoStartSync obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPIsAutoStartSync)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPIsAutoStartSync), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPIsAutoStartSync Read(global::ProtoFiles.HPIsAutoStartSync obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPIsAutoStartSync(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPIsAutoStartSync(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes every ItemInfo as an unpacked field-1 sub-message through the ItemInfo overload of
	/// Write, and has no other fields.
	/// </summary>
	private static void Write(global::ProtoFiles.HPItemInfoSync obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPItemInfoSync)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPItemInfoSync), obj.GetType());
		List<global::ProtoFiles.ItemInfo> itemInfos = obj.ItemInfos;
		if (itemInfos != null)
		{
			foreach (global::ProtoFiles.ItemInfo current in itemInfos)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPItemInfoSync Read(global::ProtoFiles.HPItemInfoSync obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPItemInfoSync(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// Starts from the existing ItemInfos when set, in the same way as the shop-item
				// list above.
				List<global::ProtoFiles.ItemInfo> itemInfos = obj.ItemInfos;
				if (itemInfos == null)
				{
					itemInfos = new List<global::ProtoFiles.ItemInfo>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// A null target makes the ItemInfo overload create a new element for each
					// entry.
					global::ProtoFiles.ItemInfo item = Read((global::ProtoFiles.ItemInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					itemInfos.Add(item);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPItemInfoSync(), reader);
		}
		return obj;
	}

	/// <summary>
	/// ItemId and Count are always written as fields 1 and 2. A Count of 0 is still sent.
	/// </summary>
	private static void Write(global::ProtoFiles.HPItemSell obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPItemSell)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPItemSell), obj.GetType());
		int itemId = obj.ItemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemId, writer);
		int count = obj.Count;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(count, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPItemSell Read(global::ProtoFiles.HPItemSell obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPItemSell(), reader);
			}
			switch (field)
			{
			case 1:
				obj.ItemId = reader.ReadInt32();
				break;
			case 2:
				obj.Count = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPItemSell(), reader);
		}
		return obj;
	}

	/// <summary>
	/// The first two fields are always written, while ProfId at field 3 is written only when
	/// non-zero. For ItemId 7, ItemCount 1 and ProfId 0, the output is 0x08 0x07 0x10 0x01, which
	/// is four bytes with field 3 left out.
	/// </summary>
	private static void Write(global::ProtoFiles.HPItemUse obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPItemUse)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPItemUse), obj.GetType());
		int itemId = obj.ItemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemId, writer);
		int itemCount = obj.ItemCount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemCount, writer);
		int profId = obj.ProfId;
		if (profId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(profId, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPItemUse Read(global::ProtoFiles.HPItemUse obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPItemUse(), reader);
			}
			switch (field)
			{
			case 1:
				obj.ItemId = reader.ReadInt32();
				break;
			case 2:
				obj.ItemCount = reader.ReadInt32();
				break;
			case 3:
				// A missing field 3 leaves ProfId at the value the instance starts with, which
				// matches the zero that Write leaves out when that start value is 0.
				obj.ProfId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPItemUse(), reader);
		}
		return obj;
	}

	/// <summary>
	/// TargetItemId is always written as field 1, including when it is 0.
	/// </summary>
	private static void Write(global::ProtoFiles.HPItemUseRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPItemUseRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPItemUseRet), obj.GetType());
		int targetItemId = obj.TargetItemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetItemId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPItemUseRet Read(global::ProtoFiles.HPItemUseRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPItemUseRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.TargetItemId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPItemUseRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes two int32 fields and one bool, none of them checked against a default. The bool goes
	/// out as a varint, so true gives 0x18 0x01 and false gives 0x18 0x00.
	/// </summary>
	private static void Write(global::ProtoFiles.HPJoinMultiEliteRoom obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPJoinMultiEliteRoom)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPJoinMultiEliteRoom), obj.GetType());
		int multiEliteId = obj.MultiEliteId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(multiEliteId, writer);
		int serverRoomId = obj.ServerRoomId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(serverRoomId, writer);
		bool isFastJoin = obj.IsFastJoin;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isFastJoin, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPJoinMultiEliteRoom Read(global::ProtoFiles.HPJoinMultiEliteRoom obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPJoinMultiEliteRoom(), reader);
			}
			switch (field)
			{
			case 1:
				obj.MultiEliteId = reader.ReadInt32();
				break;
			case 2:
				obj.ServerRoomId = reader.ReadInt32();
				break;
			case 3:
				// ReadBoolean reads a varint as a bool, and the last occurrence of field 3 decides
				// the value.
				obj.IsFastJoin = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPJoinMultiEliteRoom(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Empty message type. Only extension data round-trips.
	/// </summary>
	private static void Write(global::ProtoFiles.HPJoinTeam obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPJoinTeam)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPJoinTeam), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPJoinTeam Read(global::ProtoFiles.HPJoinTeam obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPJoinTeam(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPJoinTeam(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Keys is written the same way as Data in HPHeartBeat: length-delimited field 1, omitted when
	/// null, written with length 0 when empty.
	/// </summary>
	private static void Write(global::ProtoFiles.HPKeyExchange obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPKeyExchange)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPKeyExchange), obj.GetType());
		byte[] keys = obj.Keys;
		if (keys != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteBytes(keys, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPKeyExchange Read(global::ProtoFiles.HPKeyExchange obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPKeyExchange(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// AppendBytes joins onto any Keys already present, so repeated field-1 entries, or
				// a passed-in instance that already holds keys, produce one combined array.
				byte[] keys = ProtoReader.AppendBytes(obj.Keys, reader);
				if (keys != null)
				{
					obj.Keys = keys;
				}
				break;
			}
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// Input with no fields still gives a new HPKeyExchange, with Keys left at whatever the
		// constructor sets.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPKeyExchange(), reader);
		}
		return obj;
	}
}
