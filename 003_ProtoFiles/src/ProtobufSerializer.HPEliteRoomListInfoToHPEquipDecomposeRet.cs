/*
 * Converts a set of protobuf message classes to and from the protobuf wire format, with one static
 * Write and one static Read per class. Each Write first rejects derived types. It then emits the
 * known fields with their field numbers and wire types, and finishes by replaying stored extension
 * data so that unrecognised fields survive a round trip. Each Read loops over field headers until
 * the reader returns zero. It creates the instance on the first header and registers it with
 * NoteObject, and it routes unknown field numbers into extension data. Nested messages such as
 * RoomItem and RewardInfo are length-framed with StartSubItem/EndSubItem and handed to the Write
 * and Read overloads for their own types.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// All three int fields are written even when they are zero, so each message costs at least six
	/// bytes. Example: EliteId 5, PageNum 0, PageSize 20 encodes as 08 05 10 00 18 14, because each
	/// tag byte is the field number shifted left by three, OR'd with wire type 0.
	/// </summary>
	private static void Write(ProtoFiles.HPEliteRoomListInfo instance, ProtoWriter dest) {
		// Only the exact class is accepted; ThrowUnexpectedSubtype raises an exception for a
		// derived instance instead of writing it as the base message.
		if (instance.GetType() != typeof(ProtoFiles.HPEliteRoomListInfo))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEliteRoomListInfo), instance.GetType());
		int val1 = instance.EliteId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// WriteInt32 uses a plain varint, so under the protobuf encoding a negative EliteId takes
		// ten bytes on the wire, while values 0 to 127 take one.
		ProtoWriter.WriteInt32(val1, dest);
		int val2 = instance.PageNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val2, dest);
		int val3 = instance.PageSize;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val3, dest);
		// Called last so that any fields that Read captured through the default case are
		// re-emitted after the known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// A non-null result is merged into: fields present in the stream overwrite its values, and
	/// fields that are absent keep whatever the object already held.
	/// </summary>
	private static ProtoFiles.HPEliteRoomListInfo Read(ProtoFiles.HPEliteRoomListInfo result, ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of the stream or at the end of the current
		// length-delimited sub-item, which is what stops the loop for nested messages.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					// The instance is created only when the first header arrives and is then
					// registered with the reader through NoteObject; every case repeats this so
					// that whichever field comes first triggers it.
					if (result == null) {
						result = new ProtoFiles.HPEliteRoomListInfo();
						ProtoReader.NoteObject(result, source);
					}
					{
						int val = source.ReadInt32();
						result.EliteId = val;
						continue;
					}
				case 2:
					if (result == null) {
						result = new ProtoFiles.HPEliteRoomListInfo();
						ProtoReader.NoteObject(result, source);
					}
					{
						int val = source.ReadInt32();
						result.PageNum = val;
						continue;
					}
				case 3:
					if (result == null) {
						result = new ProtoFiles.HPEliteRoomListInfo();
						ProtoReader.NoteObject(result, source);
					}
					{
						int val = source.ReadInt32();
						result.PageSize = val;
						continue;
					}
				// Unknown field numbers are not skipped. AppendExtensionData stores the raw field
				// on the object, and the matching Write replays it later.
				default:
					if (result == null) {
						result = new ProtoFiles.HPEliteRoomListInfo();
						ProtoReader.NoteObject(result, source);
					}
					source.AppendExtensionData(result);
					continue;
			}
		}

		// A message with no fields, including zero bytes of input, still yields an empty instance
		// rather than null.
		if (result == null) {
			result = new ProtoFiles.HPEliteRoomListInfo();
			ProtoReader.NoteObject(result, source);
		}
		return result;
	}

	/// <summary>
	/// Item is a repeated message field. Each element becomes its own field-1 record with tag byte
	/// 0A and a length prefix, and a null or empty list writes nothing.
	/// </summary>
	private static void Write(ProtoFiles.HPEliteRoomListSync instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ProtoFiles.HPEliteRoomListSync))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEliteRoomListSync), instance.GetType());
		List<ProtoFiles.RoomItem> list = instance.Item;
		if (list != null) {
			using (List<ProtoFiles.RoomItem>.Enumerator enumerator = list.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					ProtoFiles.RoomItem current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// StartSubItem reserves a length prefix for the nested message, and the
					// returned token must reach the matching EndSubItem before the next element
					// starts, or the framing of later bytes is wrong.
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					// Overload resolution on the RoomItem argument selects the RoomItem writer,
					// not this method.
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		// InRoom is optional and is omitted entirely when null, whereas TotalPage at field 3 is
		// written unconditionally, even when it is 0.
		ProtoFiles.RoomItem obj = instance.InRoom;
		if (obj != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(obj, dest);
			Write(obj, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		int val = instance.TotalPage;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(val, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fields can arrive in any order and may repeat. Each header is dispatched on its own, so
	/// interleaved records such as 1, 3, 1 are all handled.
	/// </summary>
	private static ProtoFiles.HPEliteRoomListSync Read(ProtoFiles.HPEliteRoomListSync result, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (result == null) {
						result = new ProtoFiles.HPEliteRoomListSync();
						ProtoReader.NoteObject(result, source);
					}
					// New RoomItem elements are appended to the existing Item list when there is
					// one.
					List<ProtoFiles.RoomItem> list1 = result.Item ?? new List<ProtoFiles.RoomItem>();
					// The current field number is saved so that TryReadFieldHeader can consume a
					// run of consecutive field-1 headers in one pass. A different header ends the
					// run and goes back to the outer switch.
					int fieldNumber = source.FieldNumber;
					do {
						List<ProtoFiles.RoomItem> list2 = list1;
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null makes every element a fresh RoomItem instead of merging
						// into an earlier one.
						ProtoFiles.RoomItem obj = Read((ProtoFiles.RoomItem)null, source);
						ProtoReader.EndSubItem(token, source);
						list2.Add(obj);
					} while (source.TryReadFieldHeader(fieldNumber));
					continue;
				case 2:
					if (result == null) {
						result = new ProtoFiles.HPEliteRoomListSync();
						ProtoReader.NoteObject(result, source);
					}
					// The existing InRoom is passed in so that a second field-2 record merges into
					// the first: it overwrites only the fields it carries, following protobuf
					// rules for a singular message field.
					ProtoFiles.RoomItem inRoom = result.InRoom;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					ProtoFiles.RoomItem roomItem = Read(inRoom, source);
					ProtoReader.EndSubItem(token2, source);
					ProtoFiles.RoomItem obj2 = roomItem;
					// InRoom is assigned only when the nested Read returns an object, so a null
					// result leaves the current value in place.
					if (obj2 != null) {
						result.InRoom = obj2;
						continue;
					}
					continue;
				case 3:
					if (result == null) {
						result = new ProtoFiles.HPEliteRoomListSync();
						ProtoReader.NoteObject(result, source);
					}
					int val = source.ReadInt32();
					result.TotalPage = val;
					continue;
				default:
					if (result == null) {
						result = new ProtoFiles.HPEliteRoomListSync();
						ProtoReader.NoteObject(result, source);
					}
					source.AppendExtensionData(result);
					continue;
			}
		}

		if (result == null) {
			result = new ProtoFiles.HPEliteRoomListSync();
			ProtoReader.NoteObject(result, source);
		}
		return result;
	}

	/// <summary>
	/// IsEnterSucc is always written. WriteBoolean emits a varint of 0 or 1, so true encodes as 08
	/// 01 and false as 08 00.
	/// </summary>
	private static void Write(ProtoFiles.HPEnterBattleFieldRet instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ProtoFiles.HPEnterBattleFieldRet))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEnterBattleFieldRet), instance.GetType());
		bool val = instance.IsEnterSucc;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(val, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoFiles.HPEnterBattleFieldRet Read(ProtoFiles.HPEnterBattleFieldRet result, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (result == null) {
						result = new ProtoFiles.HPEnterBattleFieldRet();
						ProtoReader.NoteObject(result, source);
					}
					{
						// Reads the varint for field 1 and stores it in IsEnterSucc; if the field
						// is absent, the flag keeps the value the object had when it was created.
						bool val = source.ReadBoolean();
						result.IsEnterSucc = val;
						continue;
					}
				default:
					if (result == null) {
						result = new ProtoFiles.HPEnterBattleFieldRet();
						ProtoReader.NoteObject(result, source);
					}
					source.AppendExtensionData(result);
					continue;
			}
		}

		if (result == null) {
			result = new ProtoFiles.HPEnterBattleFieldRet();
			ProtoReader.NoteObject(result, source);
		}
		return result;
	}

	private static void Write(ProtoFiles.HPEquipBagExtend instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ProtoFiles.HPEquipBagExtend))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipBagExtend), instance.GetType());
		// A Version of 1 is not written at all, so such a message can be empty apart from
		// extension data. Version 2 encodes as 08 02.
		int num = instance.Version;
		if (num != 1) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoFiles.HPEquipBagExtend Read(ProtoFiles.HPEquipBagExtend result, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (result == null) {
						result = new ProtoFiles.HPEquipBagExtend();
						ProtoReader.NoteObject(result, source);
					}
					{
						// This is the only place Version is assigned. When the sender omitted it
						// because it was 1, the value comes from however the object was
						// constructed or already held.
						int val = source.ReadInt32();
						result.Version = val;
						continue;
					}
				default:
					if (result == null) {
						result = new ProtoFiles.HPEquipBagExtend();
						ProtoReader.NoteObject(result, source);
					}
					source.AppendExtensionData(result);
					continue;
			}
		}

		if (result == null) {
			result = new ProtoFiles.HPEquipBagExtend();
			ProtoReader.NoteObject(result, source);
		}
		return result;
	}

	private static void Write(ProtoFiles.HPEquipBagExtendRet instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ProtoFiles.HPEquipBagExtendRet))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipBagExtendRet), instance.GetType());
		// Same rule as the request: Version 1 is left off the wire, and any other value, including
		// 0, is written as field 1.
		int num = instance.Version;
		if (num != 1) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoFiles.HPEquipBagExtendRet Read(ProtoFiles.HPEquipBagExtendRet result, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (result == null) {
						result = new ProtoFiles.HPEquipBagExtendRet();
						ProtoReader.NoteObject(result, source);
					}
					{
						int val = source.ReadInt32();
						result.Version = val;
						continue;
					}
				default:
					if (result == null) {
						result = new ProtoFiles.HPEquipBagExtendRet();
						ProtoReader.NoteObject(result, source);
					}
					source.AppendExtensionData(result);
					continue;
			}
		}

		if (result == null) {
			result = new ProtoFiles.HPEquipBagExtendRet();
			ProtoReader.NoteObject(result, source);
		}
		return result;
	}

	private static void Write(ProtoFiles.HPEquipBaptize instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ProtoFiles.HPEquipBaptize))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipBaptize), instance.GetType());
		// EquipId is a 64-bit varint written even when zero. Ids up to 127 fit in one byte, large
		// positive ids take up to nine bytes, and negative ids take ten.
		long val = instance.EquipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(val, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoFiles.HPEquipBaptize Read(ProtoFiles.HPEquipBaptize result, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (result == null) {
						result = new ProtoFiles.HPEquipBaptize();
						ProtoReader.NoteObject(result, source);
					}
					{
						// ReadInt64 matches the writer's WriteInt64; a later field-1 record in the
						// same message overwrites the earlier id.
						long val = source.ReadInt64();
						result.EquipId = val;
						continue;
					}
				default:
					if (result == null) {
						result = new ProtoFiles.HPEquipBaptize();
						ProtoReader.NoteObject(result, source);
					}
					source.AppendExtensionData(result);
					continue;
			}
		}

		if (result == null) {
			result = new ProtoFiles.HPEquipBaptize();
			ProtoReader.NoteObject(result, source);
		}
		return result;
	}

	private static void Write(ProtoFiles.HPEquipBaptizeRet instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ProtoFiles.HPEquipBaptizeRet))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipBaptizeRet), instance.GetType());
		// The reply uses the same layout as the request, one always-written 64-bit field 1, so
		// identical ids produce identical bytes.
		long val = instance.EquipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(val, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoFiles.HPEquipBaptizeRet Read(ProtoFiles.HPEquipBaptizeRet result, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (result == null) {
						result = new ProtoFiles.HPEquipBaptizeRet();
						ProtoReader.NoteObject(result, source);
					}
					{
						long val = source.ReadInt64();
						result.EquipId = val;
						continue;
					}
				default:
					if (result == null) {
						result = new ProtoFiles.HPEquipBaptizeRet();
						ProtoReader.NoteObject(result, source);
					}
					source.AppendExtensionData(result);
					continue;
			}
		}

		if (result == null) {
			result = new ProtoFiles.HPEquipBaptizeRet();
			ProtoReader.NoteObject(result, source);
		}
		return result;
	}

	private static void Write(ProtoFiles.HPEquipCompound instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ProtoFiles.HPEquipCompound))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipCompound), instance.GetType());
		// FromEquipId and ToEquipId are always written in field order 1 then 2. Example: ids 3 and
		// 4 encode as 08 03 10 04.
		long val1 = instance.FromEquipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(val1, dest);
		long val2 = instance.ToEquipId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(val2, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoFiles.HPEquipCompound Read(ProtoFiles.HPEquipCompound result, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			// Each case overwrites its field, so if a field number appears twice, the last value
			// wins.
			switch (num) {
				case 1:
					if (result == null) {
						result = new ProtoFiles.HPEquipCompound();
						ProtoReader.NoteObject(result, source);
					}
					{
						long val = source.ReadInt64();
						result.FromEquipId = val;
						continue;
					}
				case 2:
					if (result == null) {
						result = new ProtoFiles.HPEquipCompound();
						ProtoReader.NoteObject(result, source);
					}
					{
						long val = source.ReadInt64();
						result.ToEquipId = val;
						continue;
					}
				default:
					if (result == null) {
						result = new ProtoFiles.HPEquipCompound();
						ProtoReader.NoteObject(result, source);
					}
					source.AppendExtensionData(result);
					continue;
			}
		}

		if (result == null) {
			result = new ProtoFiles.HPEquipCompound();
			ProtoReader.NoteObject(result, source);
		}
		return result;
	}

	private static void Write(ProtoFiles.HPEquipCompoundRet instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ProtoFiles.HPEquipCompoundRet))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipCompoundRet), instance.GetType());
		// Mirrors the request exactly: both ids are written unconditionally, even when zero.
		long val1 = instance.FromEquipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(val1, dest);
		long val2 = instance.ToEquipId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(val2, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoFiles.HPEquipCompoundRet Read(ProtoFiles.HPEquipCompoundRet result, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (result == null) {
						result = new ProtoFiles.HPEquipCompoundRet();
						ProtoReader.NoteObject(result, source);
					}
					{
						long val = source.ReadInt64();
						result.FromEquipId = val;
						continue;
					}
				case 2:
					if (result == null) {
						result = new ProtoFiles.HPEquipCompoundRet();
						ProtoReader.NoteObject(result, source);
					}
					{
						long val = source.ReadInt64();
						result.ToEquipId = val;
						continue;
					}
				default:
					if (result == null) {
						result = new ProtoFiles.HPEquipCompoundRet();
						ProtoReader.NoteObject(result, source);
					}
					source.AppendExtensionData(result);
					continue;
			}
		}

		if (result == null) {
			result = new ProtoFiles.HPEquipCompoundRet();
			ProtoReader.NoteObject(result, source);
		}
		return result;
	}

	private static void Write(ProtoFiles.HPEquipCreate instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ProtoFiles.HPEquipCreate))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipCreate), instance.GetType());
		// Like the bag messages, a Version of 1 is dropped and any other value is written as
		// varint field 1.
		int num = instance.Version;
		if (num != 1) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoFiles.HPEquipCreate Read(ProtoFiles.HPEquipCreate result, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (result == null) {
						result = new ProtoFiles.HPEquipCreate();
						ProtoReader.NoteObject(result, source);
					}
					{
						int val = source.ReadInt32();
						result.Version = val;
						continue;
					}
				default:
					if (result == null) {
						result = new ProtoFiles.HPEquipCreate();
						ProtoReader.NoteObject(result, source);
					}
					source.AppendExtensionData(result);
					continue;
			}
		}

		if (result == null) {
			result = new ProtoFiles.HPEquipCreate();
			ProtoReader.NoteObject(result, source);
		}
		return result;
	}

	private static void Write(ProtoFiles.HPEquipCreateAvailableRefresh instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ProtoFiles.HPEquipCreateAvailableRefresh))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipCreateAvailableRefresh), instance.GetType());
		// The same default-skipping rule applies; a message whose Version is 1 and that has no
		// extension data serialises to zero bytes.
		int num = instance.Version;
		if (num != 1) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoFiles.HPEquipCreateAvailableRefresh Read(ProtoFiles.HPEquipCreateAvailableRefresh result, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (result == null) {
						result = new ProtoFiles.HPEquipCreateAvailableRefresh();
						ProtoReader.NoteObject(result, source);
					}
					{
						int val = source.ReadInt32();
						result.Version = val;
						continue;
					}
				default:
					if (result == null) {
						result = new ProtoFiles.HPEquipCreateAvailableRefresh();
						ProtoReader.NoteObject(result, source);
					}
					source.AppendExtensionData(result);
					continue;
			}
		}

		if (result == null) {
			result = new ProtoFiles.HPEquipCreateAvailableRefresh();
			ProtoReader.NoteObject(result, source);
		}
		return result;
	}

	private static void Write(ProtoFiles.HPEquipCreateRet instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ProtoFiles.HPEquipCreateRet))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipCreateRet), instance.GetType());
		// Rewards is an optional nested message: when it is null, only extension data is written;
		// otherwise it is length-framed as field 1 with tag byte 0A.
		ProtoFiles.RewardInfo obj = instance.Rewards;
		if (obj != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(obj, dest);
			Write(obj, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoFiles.HPEquipCreateRet Read(ProtoFiles.HPEquipCreateRet result, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (result == null) {
						result = new ProtoFiles.HPEquipCreateRet();
						ProtoReader.NoteObject(result, source);
					}
					// The existing Rewards object is handed to the nested Read so that repeated
					// field-1 records merge into one RewardInfo.
					ProtoFiles.RewardInfo rewards = result.Rewards;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ProtoFiles.RewardInfo rewardInfo = Read(rewards, source);
					ProtoReader.EndSubItem(token, source);
					ProtoFiles.RewardInfo obj = rewardInfo;
					// Rewards is replaced only when the nested Read returns an object.
					if (obj != null) {
						result.Rewards = obj;
						continue;
					}
					continue;
				default:
					if (result == null) {
						result = new ProtoFiles.HPEquipCreateRet();
						ProtoReader.NoteObject(result, source);
					}
					source.AppendExtensionData(result);
					continue;
			}
		}

		if (result == null) {
			result = new ProtoFiles.HPEquipCreateRet();
			ProtoReader.NoteObject(result, source);
		}
		return result;
	}

	private static void Write(ProtoFiles.HPEquipDecompose instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ProtoFiles.HPEquipDecompose))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipDecompose), instance.GetType());
		// The ids are written unpacked, with a separate header per element. Example: [5, 7]
		// encodes as 08 05 08 07, and a null or empty list writes nothing.
		List<long> list = instance.EquipId;
		if (list != null) {
			using (List<long>.Enumerator enumerator = list.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteInt64(enumerator.Current, dest);
				}
			}
		}

		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static ProtoFiles.HPEquipDecompose Read(ProtoFiles.HPEquipDecompose result, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (result == null) {
						result = new ProtoFiles.HPEquipDecompose();
						ProtoReader.NoteObject(result, source);
					}
					// Decoded ids are added to the existing EquipId list when there is one.
					List<long> list = result.EquipId ?? new List<long>();
					// The reader accepts both encodings. A varint wire type means one id per
					// header, read in a run through TryReadFieldHeader. A length-delimited wire
					// type means a packed block such as 0A 02 05 07, holding the same two ids.
					if (source.WireType != WireType.String) {
						int fieldNumber = source.FieldNumber;
						do {
							list.Add(source.ReadInt64());
						} while (source.TryReadFieldHeader(fieldNumber));
					} else {
						SubItemToken token = ProtoReader.StartSubItem(source);
						// HasSubValue stays true while bytes remain inside the packed block, so
						// every varint up to the framed length is read; an empty block adds
						// nothing.
						while (ProtoReader.HasSubValue(WireType.Variant, source))
							list.Add(source.ReadInt64());
						// Closing the sub-item moves the reader past the packed block, so the next
						// ReadFieldHeader starts at the following field.
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				default:
					if (result == null) {
						result = new ProtoFiles.HPEquipDecompose();
						ProtoReader.NoteObject(result, source);
					}
					source.AppendExtensionData(result);
					continue;
			}
		}

		if (result == null) {
			result = new ProtoFiles.HPEquipDecompose();
			ProtoReader.NoteObject(result, source);
		}
		return result;
	}

	private static void Write(ProtoFiles.HPEquipDecomposeRet instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(ProtoFiles.HPEquipDecomposeRet))
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipDecomposeRet), instance.GetType());
		// Uses the same unpacked encoding as the request, so a list of n ids costs n header bytes
		// plus their varints.
		List<long> list = instance.EquipId;
		if (list != null) {
			using (List<long>.Enumerator enumerator = list.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteInt64(enumerator.Current, dest);
				}
			}
		}

		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
