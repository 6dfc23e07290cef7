/*
 * Turns a set of game messages into protobuf bytes and back by hand. There is one static Write and
 * one Read overload per message type, and C# overload resolution on the static argument type picks
 * among them. Each Write checks the exact runtime type, emits its known fields in field-number
 * order, then replays any unknown fields kept on the object. Each Read loops over field headers
 * until the current message or sub-item ends, creates the object at the first field, dispatches by
 * field number and stores unrecognised fields as extension data. Nested messages and lists of them
 * call the element type's own Write or Read between paired StartSubItem and EndSubItem calls.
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
	/// Field 1 is written even when it is zero, so it always appears on the wire. For example,
	/// KickPlayerId 300 gives header byte 0x08 (field 1, varint) followed by 0xAC 0x02. A negative
	/// value goes out as a ten-byte varint, as any negative int32 does in protobuf.
	/// </summary>
	private static void Write(global::ProtoFiles.HPKickMember obj, ProtoWriter writer)
	{
		// Only an instance of exactly this type is encoded here. An instance of a subclass is
		// handed to ThrowUnexpectedSubtype instead of being written with just the base fields.
		if (obj.GetType() != typeof(global::ProtoFiles.HPKickMember)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPKickMember), obj.GetType());
		int kickPlayerId = obj.KickPlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(kickPlayerId, writer);
		// Replays, after the known fields, any fields an earlier Read stored because it had no
		// case for them, so a message that is decoded and re-encoded keeps them.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads into obj when one is passed, or builds a new instance, and never returns null. If
	/// field 1 occurs twice, the last value wins because each occurrence simply assigns the
	/// property.
	/// </summary>
	private static global::ProtoFiles.HPKickMember Read(global::ProtoFiles.HPKickMember obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader yields 0 at the end of the message, or at the end of the enclosing
		// sub-item when this Read is nested, and that ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created only when the first field is seen. NoteObject registers it
			// with the reader at once, before any of its field data is consumed.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPKickMember(), reader);
			}
			switch (field)
			{
			case 1:
				obj.KickPlayerId = reader.ReadInt32();
				break;
			// Any field number without a case is kept on the object as extension data rather than
			// dropped. Write sends it back out through AppendExtensionData.
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// A message with no fields at all still yields a fresh instance here, which is how callers
		// avoid receiving null.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPKickMember(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Version is optional with default 1. A value of 1 writes nothing, so such a message carries
	/// only its extension data, while a value of 2 writes header 0x08 followed by 0x02. A reader
	/// that finds no field 1 leaves the property as the instance already holds it.
	/// </summary>
	private static void Write(global::ProtoFiles.HPLastBattleFightInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPLastBattleFightInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPLastBattleFightInfo), obj.GetType());
		int version = obj.Version;
		if (version != 1)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(version, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 of this message is a length-delimited block of raw bytes.
	/// </summary>
	private static global::ProtoFiles.HPRecharge Read(global::ProtoFiles.HPRecharge obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRecharge(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// AppendBytes adds to whatever RechargeData already holds. If field 1 occurs
				// twice, say with 3 bytes and then 2, the property ends with all 5 bytes in
				// arrival order, not only the last block.
				byte[] rechargeData = ProtoReader.AppendBytes(obj.RechargeData, reader);
				// The property is assigned only when a non-null array comes back, so a null result
				// leaves the existing value in place.
				if (rechargeData != null)
				{
					obj.RechargeData = rechargeData;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRecharge(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This type has no known fields, so its whole wire form is its extension data. An instance
	/// that was never read from the wire encodes to zero bytes.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRechargeRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRechargeRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRechargeRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// With only the default case, every incoming field is stored as extension data. The loop still
	/// consumes all of them, so the reader ends exactly at the message boundary.
	/// </summary>
	private static global::ProtoFiles.HPRechargeRet Read(global::ProtoFiles.HPRechargeRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRechargeRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRechargeRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// All six int fields are written unconditionally in the order 1 to 6, zeros included. Even an
	/// all-zero instance therefore encodes to twelve bytes: six one-byte headers and six one-byte
	/// zero varints.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRedEnvelopeInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRedEnvelopeInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRedEnvelopeInfoRet), obj.GetType());
		int myRedEnvelope = obj.MyRedEnvelope;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(myRedEnvelope, writer);
		int todaySysRedEnvelopeStatus = obj.TodaySysRedEnvelopeStatus;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(todaySysRedEnvelopeStatus, writer);
		int todayGrabRedEnvelope = obj.TodayGrabRedEnvelope;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(todayGrabRedEnvelope, writer);
		int serverRedEnvelope = obj.ServerRedEnvelope;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(serverRedEnvelope, writer);
		int personalRechargeNum = obj.PersonalRechargeNum;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(personalRechargeNum, writer);
		int leftTimes = obj.LeftTimes;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTimes, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields may arrive in any order, and each case assigns only its own property. Fields that are
	/// absent keep the values already in obj, or those a new instance starts with.
	/// </summary>
	private static global::ProtoFiles.HPRedEnvelopeInfoRet Read(global::ProtoFiles.HPRedEnvelopeInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRedEnvelopeInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.MyRedEnvelope = reader.ReadInt32();
				break;
			case 2:
				obj.TodaySysRedEnvelopeStatus = reader.ReadInt32();
				break;
			case 3:
				obj.TodayGrabRedEnvelope = reader.ReadInt32();
				break;
			case 4:
				obj.ServerRedEnvelope = reader.ReadInt32();
				break;
			case 5:
				obj.PersonalRechargeNum = reader.ReadInt32();
				break;
			case 6:
				obj.LeftTimes = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRedEnvelopeInfoRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Like the other field-less types in this class, only extension data is written.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRefreshFriend obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRefreshFriend)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRefreshFriend), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field goes to extension data; the object is still created and noted even when the
	/// input is empty.
	/// </summary>
	private static global::ProtoFiles.HPRefreshFriend Read(global::ProtoFiles.HPRefreshFriend obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRefreshFriend(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRefreshFriend(), reader);
		}
		return obj;
	}

	/// <summary>
	/// No known fields, so the output is only the extension data carried from an earlier read.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRefreshMember obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRefreshMember)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRefreshMember), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Same shape as the other field-less Read overloads: an all-default switch, with creation
	/// forced after the loop.
	/// </summary>
	private static global::ProtoFiles.HPRefreshMember Read(global::ProtoFiles.HPRefreshMember obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRefreshMember(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRefreshMember(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Ratio is treated as required and is written even at 0, as the two bytes 0x08 0x00.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRegisterCycleRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRegisterCycleRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRegisterCycleRet), obj.GetType());
		int ratio = obj.Ratio;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(ratio, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Overwrites Ratio each time field 1 appears; other numbers go to extension data.
	/// </summary>
	private static global::ProtoFiles.HPRegisterCycleRet Read(global::ProtoFiles.HPRegisterCycleRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRegisterCycleRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.Ratio = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRegisterCycleRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// PlayerId is always written as field 1, including zero and negative values.
	/// </summary>
	private static void Write(global::ProtoFiles.HPReplaceDefenderList obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPReplaceDefenderList)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPReplaceDefenderList), obj.GetType());
		int playerId = obj.PlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// A single required int field, read the same way as the other one-field messages here.
	/// </summary>
	private static global::ProtoFiles.HPReplaceDefenderList Read(global::ProtoFiles.HPReplaceDefenderList obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPReplaceDefenderList(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPReplaceDefenderList(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Each list element becomes its own field-2 entry holding a length-prefixed ArenaItemInfo
	/// body. A null list and an empty list both write nothing, so they read back the same way.
	/// </summary>
	private static void Write(global::ProtoFiles.HPReplaceDefenderListRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPReplaceDefenderListRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPReplaceDefenderListRet), obj.GetType());
		List<global::ProtoFiles.ArenaItemInfo> defender = obj.Defender;
		if (defender != null)
		{
			foreach (global::ProtoFiles.ArenaItemInfo current in defender)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem opens a length-prefixed region, and EndSubItem closes it once the
				// nested Write has produced the element's bytes. Each token must go to its own
				// EndSubItem, with nothing else written to this message in between.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 2 holds a repeated nested message. Items are appended after any already in the list
	/// obj holds, so reading into a populated object extends that list rather than replacing it.
	/// </summary>
	private static global::ProtoFiles.HPReplaceDefenderListRet Read(global::ProtoFiles.HPReplaceDefenderListRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPReplaceDefenderListRet(), reader);
			}
			switch (field)
			{
			case 2:
			{
				List<global::ProtoFiles.ArenaItemInfo> defender = obj.Defender;
				if (defender == null)
				{
					defender = new List<global::ProtoFiles.ArenaItemInfo>();
				}
				// TryReadFieldHeader consumes the next header only when it carries this same field
				// number. A run of three adjacent field-2 entries is read in this one do-while,
				// while entries separated by another field come back through the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// StartSubItem reads the element's length prefix and limits the nested Read to
					// those bytes, so the nested ReadFieldHeader returns 0 at the element's end.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the nested Read build a new ArenaItemInfo for every
					// element instead of merging into an earlier one.
					global::ProtoFiles.ArenaItemInfo item = Read((global::ProtoFiles.ArenaItemInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					defender.Add(item);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPReplaceDefenderListRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// RoleId is required and always written as field 1.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleAttrReplace obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleAttrReplace)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleAttrReplace), obj.GetType());
		int roleId = obj.RoleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads RoleId from field 1; an empty message gives an instance with RoleId untouched.
	/// </summary>
	private static global::ProtoFiles.HPRoleAttrReplace Read(global::ProtoFiles.HPRoleAttrReplace obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleAttrReplace(), reader);
			}
			switch (field)
			{
			case 1:
				obj.RoleId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleAttrReplace(), reader);
		}
		return obj;
	}

	/// <summary>
	/// A field-less reply type: only extension data goes out.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleAttrReplaceRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleAttrReplaceRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleAttrReplaceRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// All fields become extension data, as for the other field-less replies.
	/// </summary>
	private static global::ProtoFiles.HPRoleAttrReplaceRet Read(global::ProtoFiles.HPRoleAttrReplaceRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleAttrReplaceRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleAttrReplaceRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Both fields are required and written in number order, so RoleId 5 with Type 2 encodes as 08
	/// 05 10 02.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleBaptize obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleBaptize)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleBaptize), obj.GetType());
		int roleId = obj.RoleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleId, writer);
		int type = obj.Type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads RoleId from field 1 and Type from field 2, in whatever order they arrive.
	/// </summary>
	private static global::ProtoFiles.HPRoleBaptize Read(global::ProtoFiles.HPRoleBaptize obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleBaptize(), reader);
			}
			switch (field)
			{
			case 1:
				obj.RoleId = reader.ReadInt32();
				break;
			case 2:
				obj.Type = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleBaptize(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Values go out unpacked, with one header per element, so [5, 7] becomes 08 05 08 07. A null
	/// or empty list writes nothing.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleBaptizeRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleBaptizeRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleBaptizeRet), obj.GetType());
		List<int> values = obj.Values;
		if (values != null)
		{
			foreach (int current in values)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRoleBaptizeRet Read(global::ProtoFiles.HPRoleBaptizeRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleBaptizeRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// New values are added after any already in the list obj holds, so a merge read
				// extends that list.
				List<int> values = obj.Values;
				if (values == null)
				{
					values = new List<int>();
				}
				// A length-delimited field-1 entry is a packed block; any other wire type is one
				// unpacked value. Both encodings of the list are therefore accepted, though Write
				// only produces the unpacked one.
				if (reader.WireType != WireType.String)
				{
					// Unpacked: takes the current value and then every directly following field-1
					// value, so 08 05 08 07 adds 5 and then 7.
					int fieldNumber = reader.FieldNumber;
					do
					{
						values.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// Packed: 0A 02 05 07 is one header with length 2. HasSubValue keeps returning
					// true until those 2 bytes are used up, adding 5 and then 7, and EndSubItem
					// then checks that the block was consumed.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						values.Add(reader.ReadInt32());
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleBaptizeRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// RoleId is always written as field 1, zero included.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleBuy obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleBuy)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleBuy), obj.GetType());
		int roleId = obj.RoleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Single required int field; a repeated field 1 leaves the last value.
	/// </summary>
	private static global::ProtoFiles.HPRoleBuy Read(global::ProtoFiles.HPRoleBuy obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleBuy(), reader);
			}
			switch (field)
			{
			case 1:
				obj.RoleId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleBuy(), reader);
		}
		return obj;
	}

	/// <summary>
	/// RoleItemId is always written. RoleName is skipped only when null, so an empty name still
	/// goes out as header 0x12 with length 0 and reads back as an empty string.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleCreate obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleCreate)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleCreate), obj.GetType());
		int roleItemId = obj.RoleItemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleItemId, writer);
		string roleName = obj.RoleName;
		if (roleName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(roleName, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRoleCreate Read(global::ProtoFiles.HPRoleCreate obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleCreate(), reader);
			}
			switch (field)
			{
			case 1:
				obj.RoleItemId = reader.ReadInt32();
				break;
			case 2:
			{
				// Assigns only a non-null result. A repeated field 2 keeps the last name seen.
				string roleName = reader.ReadString();
				if (roleName != null)
				{
					obj.RoleName = roleName;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleCreate(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Status is always written. RoleInfo is written only when set, as a length-prefixed body
	/// produced by the RoleInfo overload of Write.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleCreateRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleCreateRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleCreateRet), obj.GetType());
		int status = obj.Status;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(status, writer);
		global::ProtoFiles.RoleInfo roleInfo = obj.RoleInfo;
		if (roleInfo != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(roleInfo, writer);
			Write(roleInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRoleCreateRet Read(global::ProtoFiles.HPRoleCreateRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleCreateRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.Status = reader.ReadInt32();
				break;
			case 2:
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// Passes the current RoleInfo, so a second field-2 entry merges into the instance
				// the first one produced instead of replacing it. When the property is null, the
				// nested Read creates the instance.
				global::ProtoFiles.RoleInfo roleInfo = Read(obj.RoleInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				// Assigns only a non-null result, which keeps the property unchanged if the nested
				// read yields nothing.
				if (roleInfo != null)
				{
					obj.RoleInfo = roleInfo;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleCreateRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// RoleId is required and written even when it is zero.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleFight obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleFight)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleFight), obj.GetType());
		int roleId = obj.RoleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 into RoleId and keeps every other field as extension data.
	/// </summary>
	private static global::ProtoFiles.HPRoleFight Read(global::ProtoFiles.HPRoleFight obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleFight(), reader);
			}
			switch (field)
			{
			case 1:
				obj.RoleId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleFight(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Field-less reply; the output is only its stored extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleFightRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleFightRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleFightRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// All fields become extension data; the loop consumes them up to the message end.
	/// </summary>
	private static global::ProtoFiles.HPRoleFightRet Read(global::ProtoFiles.HPRoleFightRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleFightRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleFightRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// RoleId goes out first, then each ItemId element as its own unpacked field-2 entry. A null
	/// list writes only field 1, so RoleId 3 with items [10, 11] becomes 08 03 10 0A 10 0B.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleIncStarExp obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleIncStarExp)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleIncStarExp), obj.GetType());
		int roleId = obj.RoleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleId, writer);
		List<int> itemId = obj.ItemId;
		if (itemId != null)
		{
			foreach (int current in itemId)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRoleIncStarExp Read(global::ProtoFiles.HPRoleIncStarExp obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleIncStarExp(), reader);
			}
			switch (field)
			{
			case 1:
				obj.RoleId = reader.ReadInt32();
				break;
			// Handles ItemId as a packed or unpacked field, in the same way as Values in the
			// HPRoleBaptizeRet reader but under field 2.
			case 2:
			{
				List<int> itemId = obj.ItemId;
				if (itemId == null)
				{
					itemId = new List<int>();
				}
				// Both branches append in arrival order, so a message that mixes packed and
				// unpacked entries adds all of their values to one list.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						itemId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						itemId.Add(reader.ReadInt32());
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleIncStarExp(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Each RoleInfo in the list becomes a separate field-1 entry wrapped as a length-prefixed
	/// sub-item; a null list writes nothing.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleInfoSync obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleInfoSync)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleInfoSync), obj.GetType());
		List<global::ProtoFiles.RoleInfo> roleInfos = obj.RoleInfos;
		if (roleInfos != null)
		{
			foreach (global::ProtoFiles.RoleInfo current in roleInfos)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 repeats a nested RoleInfo, read in runs of adjacent entries as in the other list
	/// readers here.
	/// </summary>
	private static global::ProtoFiles.HPRoleInfoSync Read(global::ProtoFiles.HPRoleInfoSync obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleInfoSync(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<global::ProtoFiles.RoleInfo> roleInfos = obj.RoleInfos;
				if (roleInfos == null)
				{
					roleInfos = new List<global::ProtoFiles.RoleInfo>();
				}
				// The do-while takes the current entry and then any directly following field-1
				// entries before returning to the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element is read with null so that it gets its own new RoleInfo.
					global::ProtoFiles.RoleInfo item = Read((global::ProtoFiles.RoleInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					roleInfos.Add(item);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleInfoSync(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Both ints are required and always written in number order: RoleId under field 1, then ItemId
	/// under field 2.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleRingActive obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleRingActive)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleRingActive), obj.GetType());
		int roleId = obj.RoleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleId, writer);
		int itemId = obj.ItemId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields 1 and 2 each assign their own property; unknown numbers are kept as extension data.
	/// </summary>
	private static global::ProtoFiles.HPRoleRingActive Read(global::ProtoFiles.HPRoleRingActive obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleRingActive(), reader);
			}
			switch (field)
			{
			case 1:
				obj.RoleId = reader.ReadInt32();
				break;
			case 2:
				obj.ItemId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleRingActive(), reader);
		}
		return obj;
	}

	/// <summary>
	/// A field-less message; only extension data is written.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleRingIncExp obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleRingIncExp)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleRingIncExp), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field becomes extension data; an empty input still yields a new instance.
	/// </summary>
	private static global::ProtoFiles.HPRoleRingIncExp Read(global::ProtoFiles.HPRoleRingIncExp obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleRingIncExp(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleRingIncExp(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Each RoleRingInfo becomes its own field-1 entry, wrapped as a length-prefixed sub-item and
	/// encoded by the RoleRingInfo overload of Write.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRoleRingInfoSync obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRoleRingInfoSync)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRoleRingInfoSync), obj.GetType());
		List<global::ProtoFiles.RoleRingInfo> ringInfos = obj.RingInfos;
		if (ringInfos != null)
		{
			foreach (global::ProtoFiles.RoleRingInfo current in ringInfos)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 repeats a nested RoleRingInfo. Items are appended after any already in the list obj
	/// holds.
	/// </summary>
	private static global::ProtoFiles.HPRoleRingInfoSync Read(global::ProtoFiles.HPRoleRingInfoSync obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleRingInfoSync(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<global::ProtoFiles.RoleRingInfo> ringInfos = obj.RingInfos;
				if (ringInfos == null)
				{
					ringInfos = new List<global::ProtoFiles.RoleRingInfo>();
				}
				// Adjacent field-1 entries are consumed in this one do-while through
				// TryReadFieldHeader.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// A null argument gives each element its own new RoleRingInfo; StartSubItem
					// bounds the nested Read to that element's length prefix.
					global::ProtoFiles.RoleRingInfo item = Read((global::ProtoFiles.RoleRingInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					ringInfos.Add(item);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRoleRingInfoSync(), reader);
		}
		return obj;
	}
}
