/*
 * Converts quest, ranking, recharge and report-type values to and from protobuf wire format
 * through hand-written protobuf-net ProtoWriter and ProtoReader routines on the partial
 * ProtobufSerializer TypeModel. Each enum pair maps members to fixed integers. Write emits field
 * header 1 and then the integer, while Read consumes only the integer and maps it back, throwing
 * on any number outside its table. Each message pair writes fields in tag order and then appends
 * stored extension data. Its Read loops over field headers until the reader reports none, creates
 * the object on the first field when none was passed in, and keeps unknown tags as extension data
 * so a later Write sends them out again. A type's Write and Read must keep the same tag and number
 * tables, or round trips break.
 */
using System;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using ProtoFiles;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Encodes a QuestEventType as field 1 holding a variant integer, using the 1 to 23 table in
	/// the chain below; for example, WORLD_SPEAK becomes 8.
	/// </summary>
	private static void Write(QuestEventType obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Each test is an exact equality check, so only named members match; an integer cast to
		// QuestEventType that names no member falls through to the final else.
		if (obj == QuestEventType.KILL_BOSS)
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		else if (obj == QuestEventType.ADD_FRIEND)
		{
			ProtoWriter.WriteInt32(2, writer);
		}
		else if (obj == QuestEventType.JOIN_ALLIANCE)
		{
			ProtoWriter.WriteInt32(3, writer);
		}
		else if (obj == QuestEventType.MODIFY_SIN)
		{
			ProtoWriter.WriteInt32(4, writer);
		}
		else if (obj == QuestEventType.MAKE_EQUIP)
		{
			ProtoWriter.WriteInt32(5, writer);
		}
		else if (obj == QuestEventType.QUICK_BATTLE)
		{
			ProtoWriter.WriteInt32(6, writer);
		}
		else if (obj == QuestEventType.SMELT_EQUIP)
		{
			ProtoWriter.WriteInt32(7, writer);
		}
		else if (obj == QuestEventType.WORLD_SPEAK)
		{
			ProtoWriter.WriteInt32(8, writer);
		}
		else if (obj == QuestEventType.ARENA_BATTLE)
		{
			ProtoWriter.WriteInt32(9, writer);
		}
		else if (obj == QuestEventType.HERO_FOSTER)
		{
			ProtoWriter.WriteInt32(10, writer);
		}
		else if (obj == QuestEventType.ELITE_STATE)
		{
			ProtoWriter.WriteInt32(11, writer);
		}
		else if (obj == QuestEventType.GU_BAO_SHAN)
		{
			ProtoWriter.WriteInt32(12, writer);
		}
		else if (obj == QuestEventType.JI_LIU_GU)
		{
			ProtoWriter.WriteInt32(13, writer);
		}
		else if (obj == QuestEventType.MO_HUA_RU_QIN)
		{
			ProtoWriter.WriteInt32(14, writer);
		}
		else if (obj == QuestEventType.DUO_REN_FU_BEN)
		{
			ProtoWriter.WriteInt32(15, writer);
		}
		else if (obj == QuestEventType.GONG_HUI_ZHENG_BA)
		{
			ProtoWriter.WriteInt32(16, writer);
		}
		else if (obj == QuestEventType.GONG_HUI_BOSS)
		{
			ProtoWriter.WriteInt32(17, writer);
		}
		else if (obj == QuestEventType.HERO_LEVEL)
		{
			ProtoWriter.WriteInt32(18, writer);
		}
		else if (obj == QuestEventType.GEM_LEVEL)
		{
			ProtoWriter.WriteInt32(19, writer);
		}
		else if (obj == QuestEventType.EQUIP_ENHANCE_LEVEL)
		{
			ProtoWriter.WriteInt32(20, writer);
		}
		else if (obj == QuestEventType.COMMON_GOD_EQUIP_LEVEL)
		{
			ProtoWriter.WriteInt32(21, writer);
		}
		else if (obj == QuestEventType.HOUNOR_GOD_EQUIP_LEVEL)
		{
			ProtoWriter.WriteInt32(22, writer);
		}
		else if (obj == QuestEventType.SKILL_ENHANCE_LEVEL)
		{
			ProtoWriter.WriteInt32(23, writer);
		}
		else
		{
			// This value has no wire number, so serialization stops here with protobuf-net's enum
			// exception.
			ProtoWriter.ThrowEnumException(writer, obj);
		}
	}

	/// <summary>
	/// Decodes the integer written by the matching Write. The caller has already consumed the field
	/// header, so only ReadInt32 is done here; for example, 13 gives JI_LIU_GU.
	/// </summary>
	private static QuestEventType Read(QuestEventType obj, ProtoReader reader)
	{
		// This is only a placeholder: every accepted number overwrites it, and any other number
		// reaches ThrowEnumException instead.
		QuestEventType result = default(QuestEventType);
		int num = reader.ReadInt32();
		if (num == 1)
		{
			result = QuestEventType.KILL_BOSS;
		}
		else if (num == 2)
		{
			result = QuestEventType.ADD_FRIEND;
		}
		else if (num == 3)
		{
			result = QuestEventType.JOIN_ALLIANCE;
		}
		else if (num == 4)
		{
			result = QuestEventType.MODIFY_SIN;
		}
		else if (num == 5)
		{
			result = QuestEventType.MAKE_EQUIP;
		}
		else if (num == 6)
		{
			result = QuestEventType.QUICK_BATTLE;
		}
		else if (num == 7)
		{
			result = QuestEventType.SMELT_EQUIP;
		}
		else if (num == 8)
		{
			result = QuestEventType.WORLD_SPEAK;
		}
		else if (num == 9)
		{
			result = QuestEventType.ARENA_BATTLE;
		}
		else if (num == 10)
		{
			result = QuestEventType.HERO_FOSTER;
		}
		else if (num == 11)
		{
			result = QuestEventType.ELITE_STATE;
		}
		else if (num == 12)
		{
			result = QuestEventType.GU_BAO_SHAN;
		}
		else if (num == 13)
		{
			result = QuestEventType.JI_LIU_GU;
		}
		else if (num == 14)
		{
			result = QuestEventType.MO_HUA_RU_QIN;
		}
		else if (num == 15)
		{
			result = QuestEventType.DUO_REN_FU_BEN;
		}
		else if (num == 16)
		{
			result = QuestEventType.GONG_HUI_ZHENG_BA;
		}
		else if (num == 17)
		{
			result = QuestEventType.GONG_HUI_BOSS;
		}
		else if (num == 18)
		{
			result = QuestEventType.HERO_LEVEL;
		}
		else if (num == 19)
		{
			result = QuestEventType.GEM_LEVEL;
		}
		else if (num == 20)
		{
			result = QuestEventType.EQUIP_ENHANCE_LEVEL;
		}
		else if (num == 21)
		{
			result = QuestEventType.COMMON_GOD_EQUIP_LEVEL;
		}
		else if (num == 22)
		{
			result = QuestEventType.HOUNOR_GOD_EQUIP_LEVEL;
		}
		else if (num == 23)
		{
			result = QuestEventType.SKILL_ENHANCE_LEVEL;
		}
		else
		{
			// Numbers outside 1 to 23, zero included, are rejected here rather than being mapped
			// to some member.
			reader.ThrowEnumException(typeof(QuestEventType), num);
		}
		return result;
	}

	/// <summary>
	/// Serializes a QuestInfo as three variant fields written unconditionally, so zero values still
	/// appear on the wire. Any extension data captured by an earlier Read follows them.
	/// </summary>
	private static void Write(QuestInfo obj, ProtoWriter writer)
	{
		// This method writes only QuestInfo's own fields, so a derived instance is rejected rather
		// than partly written.
		if (obj.GetType() != typeof(QuestInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(QuestInfo), obj.GetType());
		}
		int id = obj.Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		int questState = obj.QuestState;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(questState, writer);
		int finishedCount = obj.FinishedCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(finishedCount, writer);
		// Replays the unknown fields that Read kept, so tags this code does not handle survive a
		// read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fills obj, or a new QuestInfo when obj is null, field by field. When a tag repeats, the
	/// later value overwrites the earlier one.
	/// </summary>
	private static QuestInfo Read(QuestInfo obj, ProtoReader reader)
	{
		for (;;)
		{
			// ReadFieldHeader returns the tag number of the next field; zero or less means the
			// current message has ended.
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				// The instance is created lazily and passed to NoteObject so the reader can track
				// it. Every branch repeats this step because any tag may arrive first.
				if (obj == null)
				{
					QuestInfo questInfo = new QuestInfo();
					ProtoReader.NoteObject(questInfo, reader);
					obj = questInfo;
				}
				int id = reader.ReadInt32();
				obj.Id = id;
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					QuestInfo questInfo2 = new QuestInfo();
					ProtoReader.NoteObject(questInfo2, reader);
					obj = questInfo2;
				}
				// QuestState is stored here as a plain int taken straight from the wire, not
				// decoded through the QuestState enum reader.
				int questState = reader.ReadInt32();
				obj.QuestState = questState;
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					QuestInfo questInfo3 = new QuestInfo();
					ProtoReader.NoteObject(questInfo3, reader);
					obj = questInfo3;
				}
				int finishedCount = reader.ReadInt32();
				obj.FinishedCount = finishedCount;
			}
			else
			{
				// For an unknown tag, the raw field is kept on the object as extension data
				// instead of being dropped, and Write emits it again later.
				if (obj == null)
				{
					QuestInfo questInfo4 = new QuestInfo();
					ProtoReader.NoteObject(questInfo4, reader);
					obj = questInfo4;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// An empty message yields a fresh QuestInfo rather than null, so callers get an object
		// even when no fields were sent.
		if (obj == null)
		{
			QuestInfo questInfo5 = new QuestInfo();
			ProtoReader.NoteObject(questInfo5, reader);
			obj = questInfo5;
		}
		return obj;
	}

	/// <summary>
	/// Maps QuestState to 0 through 3. UNACTIVE uses 0, so unlike the other enums here, zero is a
	/// valid value on the wire.
	/// </summary>
	private static void Write(QuestState obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (obj == QuestState.UNACTIVE)
		{
			ProtoWriter.WriteInt32(0, writer);
		}
		else if (obj == QuestState.ING)
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		else if (obj == QuestState.FINISHED)
		{
			ProtoWriter.WriteInt32(2, writer);
		}
		else if (obj == QuestState.REWARD)
		{
			ProtoWriter.WriteInt32(3, writer);
		}
		else
		{
			ProtoWriter.ThrowEnumException(writer, obj);
		}
	}

	/// <summary>
	/// Reverses the QuestState table: 0 is UNACTIVE, 1 is ING, 2 is FINISHED and 3 is REWARD.
	/// Reading 2 therefore returns FINISHED, and any other number throws.
	/// </summary>
	private static QuestState Read(QuestState obj, ProtoReader reader)
	{
		QuestState result = default(QuestState);
		int num = reader.ReadInt32();
		if (num == 0)
		{
			result = QuestState.UNACTIVE;
		}
		else if (num == 1)
		{
			result = QuestState.ING;
		}
		else if (num == 2)
		{
			result = QuestState.FINISHED;
		}
		else if (num == 3)
		{
			result = QuestState.REWARD;
		}
		else
		{
			reader.ThrowEnumException(typeof(QuestState), num);
		}
		return result;
	}

	/// <summary>
	/// QuestStep FIRST through ELEVENTH become 1 through 11; this enum has no wire number 0.
	/// </summary>
	private static void Write(QuestStep obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (obj == QuestStep.FIRST)
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		else if (obj == QuestStep.SECOND)
		{
			ProtoWriter.WriteInt32(2, writer);
		}
		else if (obj == QuestStep.THIRD)
		{
			ProtoWriter.WriteInt32(3, writer);
		}
		else if (obj == QuestStep.FOURTH)
		{
			ProtoWriter.WriteInt32(4, writer);
		}
		else if (obj == QuestStep.FIFTH)
		{
			ProtoWriter.WriteInt32(5, writer);
		}
		else if (obj == QuestStep.SIXTH)
		{
			ProtoWriter.WriteInt32(6, writer);
		}
		else if (obj == QuestStep.SEVENTH)
		{
			ProtoWriter.WriteInt32(7, writer);
		}
		else if (obj == QuestStep.EIGHTH)
		{
			ProtoWriter.WriteInt32(8, writer);
		}
		else if (obj == QuestStep.NINTH)
		{
			ProtoWriter.WriteInt32(9, writer);
		}
		else if (obj == QuestStep.TENTH)
		{
			ProtoWriter.WriteInt32(10, writer);
		}
		else if (obj == QuestStep.ELEVENTH)
		{
			ProtoWriter.WriteInt32(11, writer);
		}
		else
		{
			ProtoWriter.ThrowEnumException(writer, obj);
		}
	}

	/// <summary>
	/// Reads one integer and maps it through the same 1 to 11 table; 0 or 12 reaches
	/// ThrowEnumException.
	/// </summary>
	private static QuestStep Read(QuestStep obj, ProtoReader reader)
	{
		QuestStep result = default(QuestStep);
		int num = reader.ReadInt32();
		if (num == 1)
		{
			result = QuestStep.FIRST;
		}
		else if (num == 2)
		{
			result = QuestStep.SECOND;
		}
		else if (num == 3)
		{
			result = QuestStep.THIRD;
		}
		else if (num == 4)
		{
			result = QuestStep.FOURTH;
		}
		else if (num == 5)
		{
			result = QuestStep.FIFTH;
		}
		else if (num == 6)
		{
			result = QuestStep.SIXTH;
		}
		else if (num == 7)
		{
			result = QuestStep.SEVENTH;
		}
		else if (num == 8)
		{
			result = QuestStep.EIGHTH;
		}
		else if (num == 9)
		{
			result = QuestStep.NINTH;
		}
		else if (num == 10)
		{
			result = QuestStep.TENTH;
		}
		else if (num == 11)
		{
			result = QuestStep.ELEVENTH;
		}
		else
		{
			reader.ThrowEnumException(typeof(QuestStep), num);
		}
		return result;
	}

	/// <summary>
	/// QuestType has two wire numbers, COUNT as 1 and STATEFUL as 2; any other value throws.
	/// </summary>
	private static void Write(QuestType obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (obj == QuestType.COUNT)
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		else if (obj == QuestType.STATEFUL)
		{
			ProtoWriter.WriteInt32(2, writer);
		}
		else
		{
			ProtoWriter.ThrowEnumException(writer, obj);
		}
	}

	/// <summary>
	/// Decodes 1 or 2 back to COUNT or STATEFUL; the default placeholder is either replaced or
	/// never returned because the exception is raised.
	/// </summary>
	private static QuestType Read(QuestType obj, ProtoReader reader)
	{
		QuestType result = default(QuestType);
		int num = reader.ReadInt32();
		if (num == 1)
		{
			result = QuestType.COUNT;
		}
		else if (num == 2)
		{
			result = QuestType.STATEFUL;
		}
		else
		{
			reader.ThrowEnumException(typeof(QuestType), num);
		}
		return result;
	}

	/// <summary>
	/// Writes a RankItemInfo in tag order 1 to 11 under several omission rules. The integers at
	/// tags 1, 2, 4, 5, 7 and 8 are written even when zero. Name is skipped only when null.
	/// Signature and AllianceName are skipped when null or empty, and AllianceId and RoleItemId are
	/// skipped when zero.
	/// </summary>
	private static void Write(RankItemInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(RankItemInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(RankItemInfo), obj.GetType());
		}
		int cfgItemId = obj.CfgItemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(cfgItemId, writer);
		int level = obj.Level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		string name = obj.Name;
		// An empty Name is still written, as a zero-length string, unlike Signature and
		// AllianceName below.
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		int rank = obj.Rank;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rank, writer);
		int fightValue = obj.FightValue;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(fightValue, writer);
		string signature = obj.Signature;
		// A null or empty Signature leaves tag 6 off the wire; a reader then keeps whatever
		// Signature its new instance starts with.
		if (signature != null && signature != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(signature, writer);
		}
		int playerId = obj.PlayerId;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerId, writer);
		int title = obj.Title;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(title, writer);
		string allianceName = obj.AllianceName;
		if (allianceName != null && allianceName != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(allianceName, writer);
		}
		// One local is reused for tags 10 and 11, and a zero omits the field entirely. For
		// example, an AllianceId of 0 writes nothing, while 42 writes the tag 10 header and then
		// the variant 42.
		int num = obj.AllianceId;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		num = obj.RoleItemId;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a RankItemInfo with the same lazy creation and extension handling as QuestInfo. Tags
	/// absent from the message leave their properties at the values a new instance starts with.
	/// </summary>
	private static RankItemInfo Read(RankItemInfo obj, ProtoReader reader)
	{
		for (;;)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (obj == null)
				{
					RankItemInfo rankItemInfo = new RankItemInfo();
					ProtoReader.NoteObject(rankItemInfo, reader);
					obj = rankItemInfo;
				}
				int cfgItemId = reader.ReadInt32();
				obj.CfgItemId = cfgItemId;
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					RankItemInfo rankItemInfo2 = new RankItemInfo();
					ProtoReader.NoteObject(rankItemInfo2, reader);
					obj = rankItemInfo2;
				}
				int level = reader.ReadInt32();
				obj.Level = level;
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					RankItemInfo rankItemInfo3 = new RankItemInfo();
					ProtoReader.NoteObject(rankItemInfo3, reader);
					obj = rankItemInfo3;
				}
				// A null result leaves Name untouched, while any string read from the wire, empty
				// ones included, replaces it.
				string text = reader.ReadString();
				if (text != null)
				{
					obj.Name = text;
				}
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					RankItemInfo rankItemInfo4 = new RankItemInfo();
					ProtoReader.NoteObject(rankItemInfo4, reader);
					obj = rankItemInfo4;
				}
				int rank = reader.ReadInt32();
				obj.Rank = rank;
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					RankItemInfo rankItemInfo5 = new RankItemInfo();
					ProtoReader.NoteObject(rankItemInfo5, reader);
					obj = rankItemInfo5;
				}
				int fightValue = reader.ReadInt32();
				obj.FightValue = fightValue;
			}
			else if (num == 6)
			{
				if (obj == null)
				{
					RankItemInfo rankItemInfo6 = new RankItemInfo();
					ProtoReader.NoteObject(rankItemInfo6, reader);
					obj = rankItemInfo6;
				}
				// Uses the same null guard as tag 3: only a non-null string replaces Signature.
				string text = reader.ReadString();
				if (text != null)
				{
					obj.Signature = text;
				}
			}
			else if (num == 7)
			{
				if (obj == null)
				{
					RankItemInfo rankItemInfo7 = new RankItemInfo();
					ProtoReader.NoteObject(rankItemInfo7, reader);
					obj = rankItemInfo7;
				}
				int playerId = reader.ReadInt32();
				obj.PlayerId = playerId;
			}
			else if (num == 8)
			{
				if (obj == null)
				{
					RankItemInfo rankItemInfo8 = new RankItemInfo();
					ProtoReader.NoteObject(rankItemInfo8, reader);
					obj = rankItemInfo8;
				}
				int title = reader.ReadInt32();
				obj.Title = title;
			}
			else if (num == 9)
			{
				if (obj == null)
				{
					RankItemInfo rankItemInfo9 = new RankItemInfo();
					ProtoReader.NoteObject(rankItemInfo9, reader);
					obj = rankItemInfo9;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.AllianceName = text;
				}
			}
			else if (num == 10)
			{
				if (obj == null)
				{
					RankItemInfo rankItemInfo10 = new RankItemInfo();
					ProtoReader.NoteObject(rankItemInfo10, reader);
					obj = rankItemInfo10;
				}
				int allianceId = reader.ReadInt32();
				obj.AllianceId = allianceId;
			}
			else if (num == 11)
			{
				if (obj == null)
				{
					RankItemInfo rankItemInfo11 = new RankItemInfo();
					ProtoReader.NoteObject(rankItemInfo11, reader);
					obj = rankItemInfo11;
				}
				int roleItemId = reader.ReadInt32();
				obj.RoleItemId = roleItemId;
			}
			else
			{
				if (obj == null)
				{
					RankItemInfo rankItemInfo12 = new RankItemInfo();
					ProtoReader.NoteObject(rankItemInfo12, reader);
					obj = rankItemInfo12;
				}
				// Tags above 11 are stored as extension data, so Write can emit them again after
				// tag 11.
				reader.AppendExtensionData(obj);
			}
		}
		// When no fields were read, a fresh RankItemInfo is returned rather than null.
		if (obj == null)
		{
			RankItemInfo rankItemInfo13 = new RankItemInfo();
			ProtoReader.NoteObject(rankItemInfo13, reader);
			obj = rankItemInfo13;
		}
		return obj;
	}

	/// <summary>
	/// Writes a RechargeParam. PayMoney at tag 2 and GoodsCount at tag 5 are written every time,
	/// while the string fields at tags 1, 3, 4, 6 and 7 are skipped only when null, so empty
	/// strings still go out.
	/// </summary>
	private static void Write(RechargeParam obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(RechargeParam))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(RechargeParam), obj.GetType());
		}
		string orderSerial = obj.OrderSerial;
		if (orderSerial != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(orderSerial, writer);
		}
		int payMoney = obj.PayMoney;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(payMoney, writer);
		string puid = obj.Puid;
		if (puid != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(puid, writer);
		}
		string goodsId = obj.GoodsId;
		if (goodsId != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(goodsId, writer);
		}
		int goodsCount = obj.GoodsCount;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(goodsCount, writer);
		string platform = obj.Platform;
		if (platform != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(platform, writer);
		}
		string createTime = obj.CreateTime;
		if (createTime != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(createTime, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads RechargeParam fields in any order until the end marker. String tags assign only
	/// non-null results, integer tags assign every time, and unknown tags become extension data.
	/// </summary>
	private static RechargeParam Read(RechargeParam obj, ProtoReader reader)
	{
		for (;;)
		{
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num == 1)
			{
				if (obj == null)
				{
					RechargeParam rechargeParam = new RechargeParam();
					ProtoReader.NoteObject(rechargeParam, reader);
					obj = rechargeParam;
				}
				// A null read keeps the current OrderSerial, so an obj passed in by the caller
				// retains its earlier value.
				string text = reader.ReadString();
				if (text != null)
				{
					obj.OrderSerial = text;
				}
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					RechargeParam rechargeParam2 = new RechargeParam();
					ProtoReader.NoteObject(rechargeParam2, reader);
					obj = rechargeParam2;
				}
				int payMoney = reader.ReadInt32();
				obj.PayMoney = payMoney;
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					RechargeParam rechargeParam3 = new RechargeParam();
					ProtoReader.NoteObject(rechargeParam3, reader);
					obj = rechargeParam3;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.Puid = text;
				}
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					RechargeParam rechargeParam4 = new RechargeParam();
					ProtoReader.NoteObject(rechargeParam4, reader);
					obj = rechargeParam4;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.GoodsId = text;
				}
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					RechargeParam rechargeParam5 = new RechargeParam();
					ProtoReader.NoteObject(rechargeParam5, reader);
					obj = rechargeParam5;
				}
				int goodsCount = reader.ReadInt32();
				obj.GoodsCount = goodsCount;
			}
			else if (num == 6)
			{
				if (obj == null)
				{
					RechargeParam rechargeParam6 = new RechargeParam();
					ProtoReader.NoteObject(rechargeParam6, reader);
					obj = rechargeParam6;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.Platform = text;
				}
			}
			else if (num == 7)
			{
				if (obj == null)
				{
					RechargeParam rechargeParam7 = new RechargeParam();
					ProtoReader.NoteObject(rechargeParam7, reader);
					obj = rechargeParam7;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.CreateTime = text;
				}
			}
			else
			{
				if (obj == null)
				{
					RechargeParam rechargeParam8 = new RechargeParam();
					ProtoReader.NoteObject(rechargeParam8, reader);
					obj = rechargeParam8;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// A message with no fields still yields a RechargeParam instance, registered with the
		// reader through NoteObject.
		if (obj == null)
		{
			RechargeParam rechargeParam9 = new RechargeParam();
			ProtoReader.NoteObject(rechargeParam9, reader);
			obj = rechargeParam9;
		}
		return obj;
	}

	/// <summary>
	/// Maps reportType members to 1 through 4: CONTINUE_WIN_TYPE is 1, END_WIN_TYPE is 2,
	/// PERSONAL_WIN_TYPE is 3 and PERSONAL_LOSE_TYPE is 4. Any other value throws.
	/// </summary>
	private static void Write(reportType obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (obj == reportType.CONTINUE_WIN_TYPE)
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		else if (obj == reportType.END_WIN_TYPE)
		{
			ProtoWriter.WriteInt32(2, writer);
		}
		else if (obj == reportType.PERSONAL_WIN_TYPE)
		{
			ProtoWriter.WriteInt32(3, writer);
		}
		else if (obj == reportType.PERSONAL_LOSE_TYPE)
		{
			ProtoWriter.WriteInt32(4, writer);
		}
		else
		{
			ProtoWriter.ThrowEnumException(writer, obj);
		}
	}

	/// <summary>
	/// Reverses that table, so reading 4 returns PERSONAL_LOSE_TYPE, while 0 or 5 is rejected
	/// through ThrowEnumException.
	/// </summary>
	private static reportType Read(reportType obj, ProtoReader reader)
	{
		reportType result = default(reportType);
		int num = reader.ReadInt32();
		if (num == 1)
		{
			result = reportType.CONTINUE_WIN_TYPE;
		}
		else if (num == 2)
		{
			result = reportType.END_WIN_TYPE;
		}
		else if (num == 3)
		{
			result = reportType.PERSONAL_WIN_TYPE;
		}
		else if (num == 4)
		{
			result = reportType.PERSONAL_LOSE_TYPE;
		}
		else
		{
			reader.ThrowEnumException(typeof(reportType), num);
		}
		return result;
	}
}
