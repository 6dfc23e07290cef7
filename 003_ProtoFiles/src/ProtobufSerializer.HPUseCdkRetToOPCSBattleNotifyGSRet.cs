/*
 * Converts ProtoFiles message objects to protobuf bytes and back through static Write and Read
 * overloads on the ProtobufSerializer model. A message Write first rejects any object whose
 * runtime type is not exactly the declared type. It then emits each field as a header followed by
 * its value, in ascending field-number order, and finally replays any unknown fields stored on the
 * object. A Read loops over field headers until the reader reports the end, creates its target on
 * the first header or after an empty loop, and parks unrecognised fields on the object as
 * extension data. Repeated fields, nested messages and enums reuse these steps, and enums map to
 * fixed wire numbers through explicit switches.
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
	/// Status is always written as field 1, even when it is zero. Status 5 gives the bytes 08 05,
	/// where 08 is field 1 with the varint wire type.
	/// </summary>
	private static void Write(global::ProtoFiles.HPUseCdkRet obj, ProtoWriter writer)
	{
		// The check compares exact types, so a derived instance is rejected rather than written
		// with only this type's fields.
		if (obj.GetType() != typeof(global::ProtoFiles.HPUseCdkRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPUseCdkRet), obj.GetType());
		int status = obj.Status;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(status, writer);
		// Writes back any unknown fields an earlier Read stored on the object, so a message that
		// is read and then written again keeps fields this overload has no case for.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fills obj, or a new instance when obj is null. Fields present in the stream overwrite
	/// properties, while absent ones keep whatever the passed object already held, so passing an
	/// existing object merges into it.
	/// </summary>
	private static global::ProtoFiles.HPUseCdkRet Read(global::ProtoFiles.HPUseCdkRet obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader yields the next field number and returns 0 at the end of the message or
		// enclosing sub-item, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The object is created only once a field has been seen, and NoteObject registers it
			// with the reader before any of its properties are set.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPUseCdkRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.Status = reader.ReadInt32();
				break;
			// Any field number other than 1 is stored on the object as extension data rather than
			// dropped. The writer's AppendExtensionData later emits it again.
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An empty message never enters the loop, so the default object is created here. Zero
		// bytes of input therefore yield a fresh instance, not null.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPUseCdkRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Has the same layout as the HPUseCdkRet writer, with PlayerId as field 1. A PlayerId of 0 is
	/// still written, as 08 00.
	/// </summary>
	private static void Write(global::ProtoFiles.HPUserKickOut obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPUserKickOut)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPUserKickOut), obj.GetType());
		int playerId = obj.PlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 into PlayerId and keeps every other field as extension data. Because PlayerId
	/// is matched by number, a repeated field 1 leaves the last value read.
	/// </summary>
	private static global::ProtoFiles.HPUserKickOut Read(global::ProtoFiles.HPUserKickOut obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPUserKickOut(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPUserKickOut(), reader);
		}
		return obj;
	}

	/// <summary>
	/// The single field awardStatus is always written as field 1 with the varint wire type.
	/// </summary>
	private static void Write(global::ProtoFiles.HPVipWelfareInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPVipWelfareInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPVipWelfareInfoRet), obj.GetType());
		int awardStatus = obj.awardStatus;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(awardStatus, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Has the same read loop as the other single-field messages. An input of 08 02 sets
	/// awardStatus to 2.
	/// </summary>
	private static global::ProtoFiles.HPVipWelfareInfoRet Read(global::ProtoFiles.HPVipWelfareInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPVipWelfareInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.awardStatus = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPVipWelfareInfoRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Uses the same layout as HPVipWelfareInfoRet, so the two welfare messages produce identical
	/// bytes for equal awardStatus values.
	/// </summary>
	private static void Write(global::ProtoFiles.HPVipWelfareRewardRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPVipWelfareRewardRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPVipWelfareRewardRet), obj.GetType());
		int awardStatus = obj.awardStatus;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(awardStatus, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 into awardStatus. Any other field, for example a 10 01 that this type does not
	/// define, is kept as extension data.
	/// </summary>
	private static global::ProtoFiles.HPVipWelfareRewardRet Read(global::ProtoFiles.HPVipWelfareRewardRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPVipWelfareRewardRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.awardStatus = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPVipWelfareRewardRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Version always goes out as field 1, so a Version of 0 still costs two bytes.
	/// </summary>
	private static void Write(global::ProtoFiles.HPWeekCardInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPWeekCardInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPWeekCardInfo), obj.GetType());
		int version = obj.Version;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(version, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads Version from field 1. An empty input gives a fresh instance from the creation step
	/// after the loop.
	/// </summary>
	private static global::ProtoFiles.HPWeekCardInfo Read(global::ProtoFiles.HPWeekCardInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWeekCardInfo(), reader);
			}
			switch (field)
			{
			case 1:
				obj.Version = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWeekCardInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Fields 1 to 3 are always written. LevelUpProductId, field 4, is treated as optional and left
	/// out when it is 0.
	/// </summary>
	private static void Write(global::ProtoFiles.HPWeekCardInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPWeekCardInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPWeekCardInfoRet), obj.GetType());
		int activeWeekCardId = obj.ActiveWeekCardId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(activeWeekCardId, writer);
		int leftDays = obj.LeftDays;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftDays, writer);
		int isTodayReward = obj.IsTodayReward;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(isTodayReward, writer);
		int levelUpProductId = obj.LevelUpProductId;
		// Zero counts as the default and adds no bytes. A value of 7 adds 20 07, which is field 4
		// with the varint wire type followed by the value.
		if (levelUpProductId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(levelUpProductId, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Cases 1 to 4 match the writer's field numbers. Because fields are matched by number rather
	/// than position, they may arrive in any order. When field 4 is missing, LevelUpProductId keeps
	/// the value the object already held.
	/// </summary>
	private static global::ProtoFiles.HPWeekCardInfoRet Read(global::ProtoFiles.HPWeekCardInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWeekCardInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.ActiveWeekCardId = reader.ReadInt32();
				break;
			case 2:
				obj.LeftDays = reader.ReadInt32();
				break;
			case 3:
				obj.IsTodayReward = reader.ReadInt32();
				break;
			case 4:
				obj.LevelUpProductId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWeekCardInfoRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This type has no fields of its own, so its output is only the extension data the object
	/// carries. An object with none writes zero bytes.
	/// </summary>
	private static void Write(global::ProtoFiles.HPWeekCardLevelUp obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPWeekCardLevelUp)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPWeekCardLevelUp), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// With no known fields the switch has only a default branch, so every field in the input ends
	/// up as extension data.
	/// </summary>
	private static global::ProtoFiles.HPWeekCardLevelUp Read(global::ProtoFiles.HPWeekCardLevelUp obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWeekCardLevelUp(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWeekCardLevelUp(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Like HPWeekCardLevelUp, this writes only stored extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPWeekCardReward obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPWeekCardReward)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPWeekCardReward), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every incoming field is kept as extension data. An empty input still returns a new instance.
	/// </summary>
	private static global::ProtoFiles.HPWeekCardReward Read(global::ProtoFiles.HPWeekCardReward obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWeekCardReward(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWeekCardReward(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Type and ItemId are always written, as fields 1 and 2. Type 1 with ItemId 9 gives 08 01 10
	/// 09.
	/// </summary>
	private static void Write(global::ProtoFiles.HPWordsExchange obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPWordsExchange)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPWordsExchange), obj.GetType());
		int type = obj.Type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		int itemId = obj.ItemId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields 1 and 2 set Type and ItemId in whatever order they arrive.
	/// </summary>
	private static global::ProtoFiles.HPWordsExchange Read(global::ProtoFiles.HPWordsExchange obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWordsExchange(), reader);
			}
			switch (field)
			{
			case 1:
				obj.Type = reader.ReadInt32();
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWordsExchange(), reader);
		}
		return obj;
	}

	/// <summary>
	/// The repeated field is written unpacked, with a header per element. The list [3, 5] becomes
	/// 08 03 08 05, and a null or empty list writes nothing for field 1.
	/// </summary>
	private static void Write(global::ProtoFiles.HPWordsExchangeInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPWordsExchangeInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPWordsExchangeInfo), obj.GetType());
		List<int> leftExchangeTimes = obj.LeftExchangeTimes;
		if (leftExchangeTimes != null)
		{
			foreach (int current in leftExchangeTimes)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 is a repeated int32 list that the reader accepts in either the unpacked or the
	/// packed encoding.
	/// </summary>
	private static global::ProtoFiles.HPWordsExchangeInfo Read(global::ProtoFiles.HPWordsExchangeInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWordsExchangeInfo(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<int> leftExchangeTimes = obj.LeftExchangeTimes;
				if (leftExchangeTimes == null)
				{
					leftExchangeTimes = new List<int>();
				}
				// A wire type other than String means unpacked values. The first value follows the
				// header just read, and TryReadFieldHeader keeps consuming headers only while they
				// carry the same field number. For 08 03 08 05 this adds 3, sees field 1 again and
				// adds 5, then stops at the next different header without consuming it.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						leftExchangeTimes.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// This is the packed form, a single length-prefixed block of varints.
					// StartSubItem limits reading to the block, and HasSubValue stays true while
					// bytes remain, so 0A 02 03 05 yields 3 and 5. EndSubItem then restores the
					// outer limit.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						leftExchangeTimes.Add(reader.ReadInt32());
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWordsExchangeInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Scalar and repeated fields go out in number order. IsAutoJoin is field 1, each StartTime
	/// element is its own field 2, and LastBossDead is field 3. WriteBoolean encodes true as 1 and
	/// false as 0.
	/// </summary>
	private static void Write(global::ProtoFiles.HPWorldBossBannerInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPWorldBossBannerInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPWorldBossBannerInfo), obj.GetType());
		bool isAutoJoin = obj.IsAutoJoin;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isAutoJoin, writer);
		List<long> startTime = obj.StartTime;
		if (startTime != null)
		{
			// Each int64 element gets its own header. Start times 100 and 200 become 10 64 10 C8
			// 01, because 200 needs two varint bytes.
			foreach (long current in startTime)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt64(current, writer);
			}
		}
		bool lastBossDead = obj.LastBossDead;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(lastBossDead, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPWorldBossBannerInfo Read(global::ProtoFiles.HPWorldBossBannerInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWorldBossBannerInfo(), reader);
			}
			switch (field)
			{
			case 1:
				obj.IsAutoJoin = reader.ReadBoolean();
				break;
			// The int64 list is read like the int32 list of HPWordsExchangeInfo, in unpacked or
			// packed form, with ReadInt64 for each element.
			case 2:
			{
				List<long> startTime = obj.StartTime;
				if (startTime == null)
				{
					startTime = new List<long>();
				}
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						startTime.Add(reader.ReadInt64());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						startTime.Add(reader.ReadInt64());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			// A varint of 0 sets LastBossDead to false, and a nonzero varint sets it to true.
			case 3:
				obj.LastBossDead = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPWorldBossBannerInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// PlayerName is the only field that can be absent. It is skipped when null, while an empty
	/// string is still written as 1A 00, which is field 3 with a length of 0.
	/// </summary>
	private static void Write(global::ProtoFiles.MemberInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.MemberInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.MemberInfo), obj.GetType());
		int roleCfgId = obj.RoleCfgId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleCfgId, writer);
		int playerId = obj.PlayerId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerId, writer);
		string playerName = obj.PlayerName;
		if (playerName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(playerName, writer);
		}
		int fightValue = obj.FightValue;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(fightValue, writer);
		// Skill ids are written unpacked as repeated field 5. Ids 11 and 12 give 28 0B 28 0C.
		List<int> skillCfgId = obj.SkillCfgId;
		if (skillCfgId != null)
		{
			foreach (int current in skillCfgId)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		int isCaptain = obj.IsCaptain;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(isCaptain, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 5 accepts both list encodings, and the other fields overwrite their properties as they
	/// arrive.
	/// </summary>
	private static global::ProtoFiles.MemberInfo Read(global::ProtoFiles.MemberInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.MemberInfo(), reader);
			}
			switch (field)
			{
			case 1:
				obj.RoleCfgId = reader.ReadInt32();
				break;
			case 2:
				obj.PlayerId = reader.ReadInt32();
				break;
			case 3:
			{
				// ReadString decodes a length-prefixed UTF-8 value. A null result leaves the
				// existing name in place instead of clearing it.
				string playerName = reader.ReadString();
				if (playerName != null)
				{
					obj.PlayerName = playerName;
				}
				break;
			}
			case 4:
				obj.FightValue = reader.ReadInt32();
				break;
			case 5:
			{
				List<int> skillCfgId = obj.SkillCfgId;
				if (skillCfgId == null)
				{
					skillCfgId = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						skillCfgId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						skillCfgId.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 6:
				obj.IsCaptain = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.MemberInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes field 1 itself and then maps the enum through a fixed table: DOGFACE is 1, BOSS is 2
	/// and ROBOT is 3. Any other value goes to ThrowEnumException.
	/// </summary>
	private static void Write(global::ProtoFiles.monsterType value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case global::ProtoFiles.monsterType.DOGFACE:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::ProtoFiles.monsterType.BOSS:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::ProtoFiles.monsterType.ROBOT:
			ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Decodes the varint through the same table, so 2 gives BOSS. A number outside 1 to 3 goes to
	/// ThrowEnumException, and on that path the value passed in is what the method returns.
	/// </summary>
	private static global::ProtoFiles.monsterType Read(global::ProtoFiles.monsterType value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 1:
			return global::ProtoFiles.monsterType.DOGFACE;
		case 2:
			return global::ProtoFiles.monsterType.BOSS;
		case 3:
			return global::ProtoFiles.monsterType.ROBOT;
		default:
			reader.ThrowEnumException(typeof(global::ProtoFiles.monsterType), num);
			return value;
		}
	}

	/// <summary>
	/// Id, Level and Exp are always written as fields 1 to 3. Level 10 gives 10 0A.
	/// </summary>
	private static void Write(global::ProtoFiles.MountInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.MountInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.MountInfo), obj.GetType());
		int id = obj.Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		int level = obj.Level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		int exp = obj.Exp;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(exp, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields 1 to 3 fill Id, Level and Exp, and anything else is kept as extension data.
	/// </summary>
	private static global::ProtoFiles.MountInfo Read(global::ProtoFiles.MountInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.MountInfo(), reader);
			}
			switch (field)
			{
			case 1:
				obj.Id = reader.ReadInt32();
				break;
			case 2:
				obj.Level = reader.ReadInt32();
				break;
			case 3:
				obj.Exp = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.MountInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Name is optional and written only when non-null. The three int fields, 1, 3 and 4, are
	/// always present.
	/// </summary>
	private static void Write(global::ProtoFiles.MsgBoxUnit obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.MsgBoxUnit)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.MsgBoxUnit), obj.GetType());
		int playerId = obj.PlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerId, writer);
		string name = obj.Name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		int level = obj.Level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		int roleItemId = obj.RoleItemId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleItemId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// A null string from field 2 leaves Name unchanged, so merging into an existing object keeps
	/// its old name.
	/// </summary>
	private static global::ProtoFiles.MsgBoxUnit Read(global::ProtoFiles.MsgBoxUnit obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.MsgBoxUnit(), reader);
			}
			switch (field)
			{
			case 1:
				obj.PlayerId = reader.ReadInt32();
				break;
			case 2:
			{
				string name = reader.ReadString();
				if (name != null)
				{
					obj.Name = name;
				}
				break;
			}
			case 3:
				obj.Level = reader.ReadInt32();
				break;
			case 4:
				obj.RoleItemId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.MsgBoxUnit(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Content is the only optional field. A null Content produces just fields 1 and 2.
	/// </summary>
	private static void Write(global::ProtoFiles.MsgInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.MsgInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.MsgInfo), obj.GetType());
		int sourcePlayerId = obj.SourcePlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sourcePlayerId, writer);
		int roleId = obj.RoleId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleId, writer);
		string content = obj.Content;
		if (content != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(content, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the two ids and, when non-null, the Content string from field 3.
	/// </summary>
	private static global::ProtoFiles.MsgInfo Read(global::ProtoFiles.MsgInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.MsgInfo(), reader);
			}
			switch (field)
			{
			case 1:
				obj.SourcePlayerId = reader.ReadInt32();
				break;
			case 2:
				obj.RoleId = reader.ReadInt32();
				break;
			case 3:
			{
				string content = reader.ReadString();
				if (content != null)
				{
					obj.Content = content;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.MsgInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// PlayerName and LastMsg are each skipped when null. The two int fields, 1 and 3, are always
	/// written between them in number order.
	/// </summary>
	private static void Write(global::ProtoFiles.MsgPlayerItemInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.MsgPlayerItemInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.MsgPlayerItemInfo), obj.GetType());
		int playerId = obj.PlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerId, writer);
		string playerName = obj.PlayerName;
		if (playerName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(playerName, writer);
		}
		int roleId = obj.RoleId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleId, writer);
		string lastMsg = obj.LastMsg;
		if (lastMsg != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(lastMsg, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each string case keeps the old property value when ReadString returns null.
	/// </summary>
	private static global::ProtoFiles.MsgPlayerItemInfo Read(global::ProtoFiles.MsgPlayerItemInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.MsgPlayerItemInfo(), reader);
			}
			switch (field)
			{
			case 1:
				obj.PlayerId = reader.ReadInt32();
				break;
			case 2:
			{
				string playerName = reader.ReadString();
				if (playerName != null)
				{
					obj.PlayerName = playerName;
				}
				break;
			}
			case 3:
				obj.RoleId = reader.ReadInt32();
				break;
			case 4:
			{
				string lastMsg = reader.ReadString();
				if (lastMsg != null)
				{
					obj.LastMsg = lastMsg;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.MsgPlayerItemInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes a battle result as ten fields in number order: a nested BattleInfo, a bool, an enum,
	/// five ints, a repeated nested RoomMember and a string.
	/// </summary>
	private static void Write(global::ProtoFiles.MultiEliteBattleResult obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.MultiEliteBattleResult)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.MultiEliteBattleResult), obj.GetType());
		global::ProtoFiles.BattleInfo battleInfo = obj.BattleInfo;
		if (battleInfo != null)
		{
			// A nested message uses the String wire type. StartSubItem begins a length-prefixed
			// region, the BattleInfo overload writes the body, and EndSubItem completes the
			// prefix. A null BattleInfo omits field 1 entirely.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(battleInfo, writer);
			Write(battleInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		bool isWin = obj.IsWin;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isWin, writer);
		global::ProtoFiles.BattleLevel level = obj.Level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		// The enum goes through this table rather than its underlying value. C, B, A and S become
		// 1, 2, 3 and 4, so S is written as 18 04, and any other value reaches ThrowEnumException.
		switch (level)
		{
		case global::ProtoFiles.BattleLevel.C:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::ProtoFiles.BattleLevel.B:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::ProtoFiles.BattleLevel.A:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::ProtoFiles.BattleLevel.S:
			ProtoWriter.WriteInt32(4, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, level);
			break;
		}
		int battleRound = obj.BattleRound;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(battleRound, writer);
		int leftBloodRate = obj.LeftBloodRate;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftBloodRate, writer);
		int battleScore = obj.BattleScore;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(battleScore, writer);
		int addExp = obj.AddExp;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(addExp, writer);
		int addScore = obj.AddScore;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(addScore, writer);
		List<global::ProtoFiles.RoomMember> roomMember = obj.RoomMember;
		if (roomMember != null)
		{
			// Each room member becomes its own length-prefixed field 9 sub-message, so three
			// members give three field 9 entries.
			foreach (global::ProtoFiles.RoomMember current in roomMember)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		// Awards is written as field 10 only when non-null.
		string awards = obj.Awards;
		if (awards != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			ProtoWriter.WriteString(awards, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// This type has no fields of its own, so only stored extension data is written.
	/// </summary>
	private static void Write(global::ProtoFiles.OPCSBattleFetchBetAwardRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleFetchBetAwardRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleFetchBetAwardRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// With no known fields, all input is kept as extension data.
	/// </summary>
	private static global::ProtoFiles.OPCSBattleFetchBetAwardRet Read(global::ProtoFiles.OPCSBattleFetchBetAwardRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleFetchBetAwardRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleFetchBetAwardRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes only extension data, since this type has no fields of its own.
	/// </summary>
	private static void Write(global::ProtoFiles.OPCSBattleFetchMyBattle obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleFetchMyBattle)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleFetchMyBattle), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field is kept as extension data. An empty input yields a new instance.
	/// </summary>
	private static global::ProtoFiles.OPCSBattleFetchMyBattle Read(global::ProtoFiles.OPCSBattleFetchMyBattle obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleFetchMyBattle(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleFetchMyBattle(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes nothing beyond the object's extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.OPCSBattleFetchMyBattleRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleFetchMyBattleRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleFetchMyBattleRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The single default branch stores every incoming field on the object.
	/// </summary>
	private static global::ProtoFiles.OPCSBattleFetchMyBattleRet Read(global::ProtoFiles.OPCSBattleFetchMyBattleRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleFetchMyBattleRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleFetchMyBattleRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// PlayerIdentify, field 1, is written only when non-null. RankType and DrawSucc are always
	/// written as fields 2 and 3.
	/// </summary>
	private static void Write(global::ProtoFiles.OPCSBattleNotifyBattleAwardState obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleNotifyBattleAwardState)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleNotifyBattleAwardState), obj.GetType());
		string playerIdentify = obj.PlayerIdentify;
		if (playerIdentify != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(playerIdentify, writer);
		}
		int rankType = obj.RankType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rankType, writer);
		bool drawSucc = obj.DrawSucc;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(drawSucc, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// A DrawSucc varint of 1 reads back as true. A null PlayerIdentify string keeps the previous
	/// value.
	/// </summary>
	private static global::ProtoFiles.OPCSBattleNotifyBattleAwardState Read(global::ProtoFiles.OPCSBattleNotifyBattleAwardState obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleNotifyBattleAwardState(), reader);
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
				obj.RankType = reader.ReadInt32();
				break;
			case 3:
				obj.DrawSucc = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleNotifyBattleAwardState(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This type has no fields, so the output consists only of stored extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.OPCSBattleNotifyBetAwardState obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleNotifyBetAwardState)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleNotifyBetAwardState), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// All incoming fields become extension data on the returned object.
	/// </summary>
	private static global::ProtoFiles.OPCSBattleNotifyBetAwardState Read(global::ProtoFiles.OPCSBattleNotifyBetAwardState obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleNotifyBetAwardState(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleNotifyBetAwardState(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes only the extension data held by the object.
	/// </summary>
	private static void Write(global::ProtoFiles.OPCSBattleNotifyGSRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.OPCSBattleNotifyGSRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleNotifyGSRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// With no known fields, each header read falls into the default branch and its field is kept
	/// as extension data.
	/// </summary>
	private static global::ProtoFiles.OPCSBattleNotifyGSRet Read(global::ProtoFiles.OPCSBattleNotifyGSRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleNotifyGSRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.OPCSBattleNotifyGSRet(), reader);
		}
		return obj;
	}
}
