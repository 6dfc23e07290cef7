/*
 * Converts several message types to and from the protocol buffer wire format with protobuf-net's
 * ProtoWriter and ProtoReader, using one Write and one Read overload per type. Each Write rejects
 * subclasses and emits its numbered fields in ascending order. Nested messages are wrapped in
 * length-delimited sub-items by calling the matching Write overload, and each Write ends by
 * appending any unknown fields kept from an earlier read. Each Read loops over field headers until
 * the reader reports none, creates its target lazily on the first field, and routes unrecognized
 * field numbers into extension data so a later Write emits them again. Nested and repeated members
 * recurse into the matching Read overload between StartSubItem and EndSubItem, which must always
 * be paired or the reader or writer loses its position in the stream.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf.Meta;
using global::ProtoBuf;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Emits FriendMsg as field 1 and MsgBoxUnit as field 2, each only when non-null, so an object
	/// with neither set produces only its extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPMsgPush obj, ProtoWriter writer)
	{
		// An exact type match is required because this overload writes only the members of
		// HPMsgPush; a derived instance would silently lose its extra data, so it is rejected with
		// an exception instead.
		if (obj.GetType() != typeof(global::ProtoFiles.HPMsgPush))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPMsgPush), obj.GetType());
		}
		global::ProtoFiles.FriendMsg friendMsg = obj.FriendMsg;
		if (friendMsg != null)
		{
			// WireType.String marks a length-delimited value; for field 1 the header byte is (1 <<
			// 3) | 2 = 0x0A, and the sub-item token lets the writer fill in the nested message's
			// length once it has been written.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(friendMsg, writer);
			Write(friendMsg, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoFiles.MsgBoxUnit msgBoxUnit = obj.MsgBoxUnit;
		if (msgBoxUnit != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(msgBoxUnit, writer);
			Write(msgBoxUnit, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		// Re-emits fields this type does not recognize that were captured by AppendExtensionData
		// during Read, so unknown data survives a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// obj may be null or an existing instance; with an existing instance, fields present in the
	/// stream overwrite or merge into it and absent fields leave it untouched.
	/// </summary>
	private static global::ProtoFiles.HPMsgPush Read(global::ProtoFiles.HPMsgPush obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the enclosing sub-item or the stream, which ends
		// the loop; fields may arrive in any order.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					// The instance is created only when a field actually arrives, and NoteObject
					// registers it with the reader as the object being built.
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMsgPush(), reader);
				}
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// Passing the current FriendMsg lets a repeated field 1 merge into the value
				// already read instead of replacing it, which is protobuf's merge rule for
				// embedded messages.
				global::ProtoFiles.FriendMsg friendMsg = Read(obj.FriendMsg, reader);
				ProtoReader.EndSubItem(token, reader);
				global::ProtoFiles.FriendMsg friendMsg2 = friendMsg;
				// Only a non-null result is assigned, so a null return cannot clear a value the
				// object already holds.
				if (friendMsg2 != null)
				{
					obj.FriendMsg = friendMsg2;
				}
				break;
			case 2:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMsgPush(), reader);
				}
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				global::ProtoFiles.MsgBoxUnit msgBoxUnit = Read(obj.MsgBoxUnit, reader);
				ProtoReader.EndSubItem(token2, reader);
				global::ProtoFiles.MsgBoxUnit msgBoxUnit2 = msgBoxUnit;
				if (msgBoxUnit2 != null)
				{
					obj.MsgBoxUnit = msgBoxUnit2;
				}
				break;
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMsgPush(), reader);
				}
				// Unknown field numbers are stored on the object rather than discarded, which is
				// what lets Write append them again later.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An empty payload, where the first header read is already 0, still yields a fresh
		// instance, so passing null in with no data returns a new object rather than null.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMsgPush(), reader);
		}
		return obj;
	}

	/// <summary>
	/// PlayerId and Type are written even when zero; for example, PlayerId 5 and Type 3 encode as
	/// the bytes 08 05 10 03, followed by any extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPMsgShield obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPMsgShield))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPMsgShield), obj.GetType());
		}
		int playerId = obj.PlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// WriteInt32 writes a plain varint rather than a zigzag encoding, so a negative value
		// takes ten bytes on the wire.
		ProtoWriter.WriteInt32(playerId, writer);
		int type = obj.Type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::ProtoFiles.HPMsgShield Read(global::ProtoFiles.HPMsgShield obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMsgShield(), reader);
				}
				// If field 1 appears more than once, each occurrence overwrites the previous one
				// and the last value read wins.
				obj.PlayerId = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMsgShield(), reader);
				}
				obj.Type = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMsgShield(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMsgShield(), reader);
		}
		return obj;
	}

	/// <summary>
	/// ReportId is the only known field; it is written as field 1 even when zero.
	/// </summary>
	private static void Write(global::ProtoFiles.HPMultiEliteBattleReport obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPMultiEliteBattleReport))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPMultiEliteBattleReport), obj.GetType());
		}
		int reportId = obj.ReportId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(reportId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::ProtoFiles.HPMultiEliteBattleReport Read(global::ProtoFiles.HPMultiEliteBattleReport obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteBattleReport(), reader);
				}
				obj.ReportId = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteBattleReport(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteBattleReport(), reader);
		}
		return obj;
	}

	/// <summary>
	/// ResultShow is the only known field; when it is null, the message carries only extension
	/// data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPMultiEliteBattleReportRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPMultiEliteBattleReportRet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPMultiEliteBattleReportRet), obj.GetType());
		}
		global::ProtoFiles.MultiEliteBattleResult resultShow = obj.ResultShow;
		if (resultShow != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(resultShow, writer);
			Write(resultShow, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::ProtoFiles.HPMultiEliteBattleReportRet Read(global::ProtoFiles.HPMultiEliteBattleReportRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteBattleReportRet(), reader);
				}
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The existing ResultShow is passed to the nested Read so that a repeated field 1
				// merges into it, and the result is assigned only when non-null.
				global::ProtoFiles.MultiEliteBattleResult multiEliteBattleResult = Read(obj.ResultShow, reader);
				ProtoReader.EndSubItem(token, reader);
				global::ProtoFiles.MultiEliteBattleResult multiEliteBattleResult2 = multiEliteBattleResult;
				if (multiEliteBattleResult2 != null)
				{
					obj.ResultShow = multiEliteBattleResult2;
				}
				break;
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteBattleReportRet(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteBattleReportRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// State is always written, CountDown only when nonzero, and ResultShow only when non-null, so
	/// on the wire a zero CountDown looks the same as an absent one.
	/// </summary>
	private static void Write(global::ProtoFiles.HPMultiEliteBattleStateSync obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPMultiEliteBattleStateSync))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPMultiEliteBattleStateSync), obj.GetType());
		}
		int state = obj.State;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(state, writer);
		int countDown = obj.CountDown;
		// Skipping zero keeps the message shorter; on the reading side, an absent field 2 leaves
		// CountDown at whatever value the target object already holds.
		if (countDown != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(countDown, writer);
		}
		global::ProtoFiles.MultiEliteBattleResult resultShow = obj.ResultShow;
		if (resultShow != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(resultShow, writer);
			Write(resultShow, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Cases 1 to 3 match the field numbers used by the Write above, but the switch accepts them in
	/// any order and a repeated int field keeps its last value.
	/// </summary>
	private static global::ProtoFiles.HPMultiEliteBattleStateSync Read(global::ProtoFiles.HPMultiEliteBattleStateSync obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteBattleStateSync(), reader);
				}
				obj.State = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteBattleStateSync(), reader);
				}
				obj.CountDown = reader.ReadInt32();
				break;
			case 3:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteBattleStateSync(), reader);
				}
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::ProtoFiles.MultiEliteBattleResult multiEliteBattleResult = Read(obj.ResultShow, reader);
				ProtoReader.EndSubItem(token, reader);
				global::ProtoFiles.MultiEliteBattleResult multiEliteBattleResult2 = multiEliteBattleResult;
				if (multiEliteBattleResult2 != null)
				{
					obj.ResultShow = multiEliteBattleResult2;
				}
				break;
			}
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteBattleStateSync(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteBattleStateSync(), reader);
		}
		return obj;
	}

	/// <summary>
	/// PlayerId is written as field 1 with no zero check, so a zero value still costs two bytes (08
	/// 00).
	/// </summary>
	private static void Write(global::ProtoFiles.HPMultiEliteHire obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPMultiEliteHire))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPMultiEliteHire), obj.GetType());
		}
		int playerId = obj.PlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::ProtoFiles.HPMultiEliteHire Read(global::ProtoFiles.HPMultiEliteHire obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteHire(), reader);
				}
				obj.PlayerId = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteHire(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteHire(), reader);
		}
		return obj;
	}

	/// <summary>
	/// State is field 1 and is written even when zero.
	/// </summary>
	private static void Write(global::ProtoFiles.HPMultiEliteHireList obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPMultiEliteHireList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPMultiEliteHireList), obj.GetType());
		}
		int state = obj.State;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(state, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::ProtoFiles.HPMultiEliteHireList Read(global::ProtoFiles.HPMultiEliteHireList obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteHireList(), reader);
				}
				obj.State = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteHireList(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteHireList(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Each entry of HireMembers becomes its own field-1 sub-item, so the list is sent as repeated
	/// length-delimited items; a null list and an empty list both produce no field 1 at all.
	/// </summary>
	private static void Write(global::ProtoFiles.HPMultiEliteHireListRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPMultiEliteHireListRet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPMultiEliteHireListRet), obj.GetType());
		}
		List<global::ProtoFiles.RoomMember> hireMembers = obj.HireMembers;
		if (hireMembers != null)
		{
			foreach (global::ProtoFiles.RoomMember current in hireMembers)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::ProtoFiles.HPMultiEliteHireListRet Read(global::ProtoFiles.HPMultiEliteHireListRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteHireListRet(), reader);
				}
				// When the object already has a list, items are appended to it, so reading into an
				// existing instance extends HireMembers rather than replacing it.
				List<global::ProtoFiles.RoomMember> hireMembers = obj.HireMembers;
				if (hireMembers == null)
				{
					hireMembers = new List<global::ProtoFiles.RoomMember>();
				}
				// The field number is captured so the do-while loop can keep consuming consecutive
				// field-1 entries without going back to the outer switch; TryReadFieldHeader
				// advances only when the next header matches. For three members the stream holds
				// three 0x0A-tagged sub-items: the first is reached through the switch and the
				// other two through TryReadFieldHeader.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<global::ProtoFiles.RoomMember> list = hireMembers;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Null is passed so that each element is built from scratch rather than merged
					// into an earlier one.
					global::ProtoFiles.RoomMember item = Read((global::ProtoFiles.RoomMember)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteHireListRet(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteHireListRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// PlayerId is written as field 1 unconditionally, followed by extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPMultiEliteHireRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPMultiEliteHireRet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPMultiEliteHireRet), obj.GetType());
		}
		int playerId = obj.PlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::ProtoFiles.HPMultiEliteHireRet Read(global::ProtoFiles.HPMultiEliteHireRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteHireRet(), reader);
				}
				obj.PlayerId = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteHireRet(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteHireRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// MemberPlayerId is written as field 1 unconditionally, even when zero.
	/// </summary>
	private static void Write(global::ProtoFiles.HPMultiEliteKickRoomMember obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPMultiEliteKickRoomMember))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPMultiEliteKickRoomMember), obj.GetType());
		}
		int memberPlayerId = obj.MemberPlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(memberPlayerId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::ProtoFiles.HPMultiEliteKickRoomMember Read(global::ProtoFiles.HPMultiEliteKickRoomMember obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteKickRoomMember(), reader);
				}
				obj.MemberPlayerId = reader.ReadInt32();
				break;
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteKickRoomMember(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteKickRoomMember(), reader);
		}
		return obj;
	}

	/// <summary>
	/// HPMultiEliteListInfo has no known fields in this code, so its encoding is only the extension
	/// data it carries, which may be zero bytes.
	/// </summary>
	private static void Write(global::ProtoFiles.HPMultiEliteListInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPMultiEliteListInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPMultiEliteListInfo), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static global::ProtoFiles.HPMultiEliteListInfo Read(global::ProtoFiles.HPMultiEliteListInfo obj, ProtoReader reader)
	{
		// With no known fields, every header, whatever its number, is stored as extension data on
		// a lazily created object.
		while (reader.ReadFieldHeader() > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteListInfo(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteListInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Fields 1, 2, 3 and 5 are always written; field 4 is written only when InServerRoomId is
	/// nonzero, and field 6 only when LastBattleResult is non-null.
	/// </summary>
	private static void Write(global::ProtoFiles.HPMultiEliteListInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPMultiEliteListInfoRet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPMultiEliteListInfoRet), obj.GetType());
		}
		int maxMultiEliteId = obj.MaxMultiEliteId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(maxMultiEliteId, writer);
		int todayLeftTimes = obj.TodayLeftTimes;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(todayLeftTimes, writer);
		int nextBuyGold = obj.NextBuyGold;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(nextBuyGold, writer);
		int inServerRoomId = obj.InServerRoomId;
		// For example, an InServerRoomId of 0 writes nothing, while 12 writes the header byte (4
		// << 3) | 0 = 0x20 and then 0x0C.
		if (inServerRoomId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(inServerRoomId, writer);
		}
		int alreadyBuyTimes = obj.AlreadyBuyTimes;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(alreadyBuyTimes, writer);
		global::ProtoFiles.MultiEliteBattleResult lastBattleResult = obj.LastBattleResult;
		if (lastBattleResult != null)
		{
			// The header byte for field 6 as a length-delimited value is (6 << 3) | 2 = 0x32.
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(lastBattleResult, writer);
			Write(lastBattleResult, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Each int case overwrites any earlier value for that field, while case 6 merges into any
	/// LastBattleResult already present on the object.
	/// </summary>
	private static global::ProtoFiles.HPMultiEliteListInfoRet Read(global::ProtoFiles.HPMultiEliteListInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteListInfoRet(), reader);
				}
				obj.MaxMultiEliteId = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteListInfoRet(), reader);
				}
				obj.TodayLeftTimes = reader.ReadInt32();
				break;
			case 3:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteListInfoRet(), reader);
				}
				obj.NextBuyGold = reader.ReadInt32();
				break;
			case 4:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteListInfoRet(), reader);
				}
				// Because the writer omits field 4 when it is zero, a missing field 4 leaves
				// InServerRoomId at the value already held by the incoming or newly created
				// object.
				obj.InServerRoomId = reader.ReadInt32();
				break;
			case 5:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteListInfoRet(), reader);
				}
				obj.AlreadyBuyTimes = reader.ReadInt32();
				break;
			case 6:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteListInfoRet(), reader);
				}
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::ProtoFiles.MultiEliteBattleResult multiEliteBattleResult = Read(obj.LastBattleResult, reader);
				ProtoReader.EndSubItem(token, reader);
				global::ProtoFiles.MultiEliteBattleResult multiEliteBattleResult2 = multiEliteBattleResult;
				if (multiEliteBattleResult2 != null)
				{
					obj.LastBattleResult = multiEliteBattleResult2;
				}
				break;
			}
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteListInfoRet(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPMultiEliteListInfoRet(), reader);
		}
		return obj;
	}
}
