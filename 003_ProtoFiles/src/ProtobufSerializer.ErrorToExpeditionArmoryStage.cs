/*
 * Converts the error enum and the ExpeditionArmoryRankItem and ExpeditionArmoryStage messages to
 * and from protobuf wire data, using static Read and Write overloads on a partial TypeModel
 * subclass. Enum reading maps a varint to a named member through an explicit switch and sends any
 * unlisted number to the reader's enum exception. Each message Write first rejects derived runtime
 * types, then emits numbered fields and finally any stored extension data. Each Read loops over
 * field headers, creates the object on the first field and registers it with the reader, and
 * stores unknown fields as extension data so a later Write emits them again.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoFiles;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// The value argument is never read, so the result depends only on the number taken from the
	/// stream.
	/// </summary>
	private static error Read(error value, ProtoReader reader)
	{
		// The enum arrives as a plain int32 varint, so wire value 13 yields COINS_NOT_ENOUGH and
		// wire value 5001 yields EQUIP_NOT_FOUND.
		int number = reader.ReadInt32();
		// Matching is by exact value, and the case order plays no part in the lookup. Codes fall
		// into numeric bands by feature area, with gaps between and inside the bands.
		switch (number)
		{
			// The lowest band, 1 to 22, holds account, server and resource codes that are not tied
			// to one feature.
			case 1: return error.CONFIG_ERROR;
			case 2: return error.ONLINE_MAX_LIMIT;
			case 3: return error.REGISTER_MAX_LIMIT;
			case 4: return error.PLAYER_CREATE_FAILED;
			case 5: return error.PLAYER_KICKOUT;
			case 6: return error.MAIN_ROLE_EXIST;
			case 7: return error.ROLE_NAME_EXIST;
			case 8: return error.CREATE_ROLE_FAILED;
			case 9: return error.SERVER_GRAY_STATE;
			case 10: return error.PARAMS_INVALID;
			case 11: return error.CONFIG_NOT_FOUND;
			case 12: return error.DATA_NOT_FOUND;
			case 13: return error.COINS_NOT_ENOUGH;
			case 14: return error.GOLD_NOT_ENOUGH;
			case 15: return error.PLAYER_FORBIDDEN;
			case 16: return error.VIP_NOT_ENOUGH;
			case 17: return error.PLAYER_NOT_FOUND;
			case 18: return error.HORNOR_NOT_ENOUGH;
			case 19: return error.LEVEL_NOT_LIMIT;
			case 20: return error.REPUTATION_NOT_ENOUGH;
			case 21: return error.MERCENARY_NOT_FOUND;
			case 22: return error.CLIENT_VERSION_NOT_FIT;
			// Equipment codes use the 5000s band. A new member needs its own case here with its
			// exact wire number, or reading that number throws.
			case 5001: return error.EQUIP_NOT_FOUND;
			case 5002: return error.EQUIP_MAX_STRENGTH;
			case 5003: return error.EQUIP_PUNCH_MIN_LEVEL_LIMIT;
			case 5004: return error.EQUIP_PUNCH_PRE_POS_LIMIT;
			case 5005: return error.EQUIP_PUNCH_POS_PUNCHED;
			case 5006: return error.EQUIP_PUNCH_POS_NOT_PUNCHED;
			case 5007: return error.EQUIP_STONE_DRESSED;
			case 5008: return error.BAPTIZE_MIN_LEVEL_LIMIT;
			case 5009: return error.EQUIP_SWALLOW_TARGET_MUST_BE_GODLY;
			case 5010: return error.EQUIP_EXTEND_FROM_NO_GOLDY_ATTR;
			case 5011: return error.EQUIP_EXTEND_TO_GOT_GOLDY_ATTR;
			case 5012: return error.EQUIP_GODLY_SMELT_NOT_ALLOW;
			case 5013: return error.EQUIP_CREATE_SMELT_VALUE_NOT_ENOUGH;
			case 5014: return error.EQUIP_STRENGTH_MAX_LEVEL;
			case 5015: return error.ROLE_EQUIP_PART_DRESSED;
			case 5016: return error.ROLE_EQUIP_PART_NOT_DRESSED;
			case 5017: return error.EQUIP_BAG_EXTEND_TIMES_FULL;
			case 5018: return error.EQUIP_HAS_DRESSED;
			case 5019: return error.EQUIP_SECONDLY_ATTR_ZERO;
			case 5020: return error.EQUIP_PROFESSION_LIMIT;
			case 5021: return error.EQUIP_ROLE_LEVEL_LIMIT;
			case 5022: return error.EQUIP_EXTEND_SAME_PART_LIMIT;
			case 5023: return error.GODLY_LEVEL_FULL;
			case 5024: return error.EQUIP_GODLY_SELL_LIMIT;
			case 5025: return error.EQUIP_GEM_QUALITY_SAME_EXIST;
			case 5026: return error.EQUIP_BAG_EXTEND_SUC;
			case 5027: return error.EQUIP_COMPOUND_NOT_LIMIT;
			case 5028: return error.ITEM_TYPE_NOT_FIT;
			case 5029: return error.NO_SUIT_EQUIP_DEC;
			case 530: return error.NO_GODLY_EQUIP_DEC;
			case 5031: return error.NO_EQUIP_EVOLUTION_TARGET;
			// The 6000s band covers roles, rings and mounts. Some members here, such as
			// ROLE_RING_ACTIVE_SUCC at 6010, report success, so a decoded value does not always
			// mean a failure.
			case 6001: return error.ROLE_NOT_FOUND;
			case 6002: return error.ROLE_SKILL_NOT_FOUND;
			case 6003: return error.HAS_NOT_BAPTIZE;
			case 6004: return error.STAR_STONE_NOT_ENOUGH;
			case 6005: return error.STAR_STONE_TIMES_NOT_ENOUGH;
			case 6006: return error.RING_CONFIG_NOT_FOUND;
			case 6007: return error.ROLE_HAS_NOT_THIS_RING;
			case 6008: return error.RING_ACTIVE_NEED_STAR_LIMIT;
			case 6009: return error.RING_HAS_ACTIVE;
			case 6010: return error.ROLE_RING_ACTIVE_SUCC;
			case 6011: return error.RING_STAR_LEVEL_NOT_ENOUGH;
			case 6012: return error.RING_NOT_ACTIVE;
			case 6013: return error.RING_LEVEL_REACH_TOP;
			case 6014: return error.ROLE_RING_LVLUP_TIMES_LIMIT;
			case 6015: return error.ROLE_RING_LVLUP_SUCC;
			case 6016: return error.Mount_HAS_ACTIVE;
			case 6017: return error.MOUNT_RING_ACTIVE_SUCC;
			case 6018: return error.MOUNT_STAR_LEVEL_NOT_ENOUGH;
			case 6019: return error.MOUNT_NOT_ACTIVE;
			case 6020: return error.MOUNT_LEVEL_REACH_TOP;
			case 6021: return error.ROLE_MOUNT_LVLUP_TIMES_LIMIT;
			case 6022: return error.ROLE_MOUNT_LVLUP_SUCC;
			// The 3000s item band comes after the 6000s in the switch, which is harmless because
			// matching ignores case order.
			case 3001: return error.ITEM_NOT_FOUND;
			case 3002: return error.ITEM_NOT_ENOUGH;
			case 3003: return error.ITEM_LEVEL_UP_TARGET_EMPTY;
			case 3004: return error.ITEM_SELL_NOT_ALLOW;
			case 3005: return error.ITEM_OR_GOLD_NOT_ENOUGH;
			case 8001: return error.FIGHT_VALUE_NOT_ENOUGH;
			case 8002: return error.DEFENDER_NOT_IN_CHALLENGE_LIST;
			case 8003: return error.SEE_PLAYER_INFO_FAIL;
			case 8004: return error.NO_CHALLENGE_TIMES;
			case 8005: return error.PLEASE_DONT_FUCK_ME;
			case 8006: return error.ARENA_IS_FIGHTING_TARGET;
			// Alliance codes run from 9001. There is no case for 9010, so that number falls
			// through to the exception below.
			case 9001: return error.ALLIANCE_NAME_NULL;
			case 9002: return error.ALLIANCE_NO_MAIN;
			case 9003: return error.ALLIANCE_NO_JOIN;
			case 9004: return error.ALLIANCE_NONEXISTENT;
			case 9005: return error.ALLIANCE_BOSS_ADDPROP;
			case 9006: return error.ALLIANCE_REPORT_ERROR;
			case 9007: return error.ALLIANCE_BOSS_OPEN_ERROR;
			case 9008: return error.ALLIANCE_BOSS_NO_OPEN_ERROR;
			case 9009: return error.ALLIANCE_SHOP_BUY_ERROR;
			case 9011: return error.ALLIANCE_NAME_EXIST_ERROR;
			case 9012: return error.ALLIANCE_NOT_CONTRIBUTION;
			case 9013: return error.ALLIANCE_EXIT_ERROR;
			case 9014: return error.ALLIANCE_JOIN_ERROR;
			case 9015: return error.ALLIANCE_CREATE_ERROR;
			case 9016: return error.ALLIANCE_CREATE_NAME_ERROR;
			case 9017: return error.ALLIANCE_FUN_LEVEL_ERROR;
			case 9018: return error.ALLIANCE_FULL_ERROR;
			case 9019: return error.ALLIANCE_NOTICE_ERROR;
			case 9020: return error.ALLIANCE_BOSS_HARM_ADD_SUC;
			case 9021: return error.BOSS_VITALITY_LACK;
			case 9101: return error.ALLIANCE_TEAM_FULL;
			case 9102: return error.ALLIANCE_TEAM_EXIST;
			case 9103: return error.ALREADY_INVESTED;
			case 9104: return error.NO_LAST_STAGE_INFO;
			case 9105: return error.FIGHT_REPORT_NOT_EXIST;
			case 9106: return error.ALLIANCE_FIGHT_COUNT_LIMIT;
			case 9107: return error.ALLIANCE_NOT_IN_BATTLE;
			case 9108: return error.ALLIANCE_BATTLE_NEXT_OPEN;
			case 9109: return error.BATTLE_STATE_NOT_ALLOW_INSPIRE;
			case 9110: return error.ALLIANCE_BATTLE_INSPIRE_FULL;
			case 9111: return error.ALLIANCE_BATTLE_INSPIRE_SUC;
			// 10000 maps to SHOP_ITEM_OK and 10010 to SHOP_BUY_COIN_OK, so success results share
			// this enum with failure results.
			case 10000: return error.SHOP_ITEM_OK;
			case 10001: return error.SHOP_ITEM_NOT_FOUND;
			case 10002: return error.SHOP_BUY_GOLD_LESS;
			case 10003: return error.SHOP_REFASH_GOLD_LESS;
			case 10004: return error.SHOP_REFASH_COID_LESS;
			case 10010: return error.SHOP_BUY_COIN_OK;
			case 10011: return error.SHOP_BUY_COIN_GOLD_LESS;
			case 10012: return error.SHOP_BUY_COIN_NUMS_LESS;
			case 11001: return error.BATTLE_BOSS_FIGHT_TIME_NOT_ENOUGH;
			case 11002: return error.BATTLE_FAST_FIGHT_TIME_NOT_ENOUGH;
			case 11003: return error.FAST_FIGHT_BUY_TIMES_NOT_ENOUGH;
			case 11004: return error.BOSS_FIGHT_BUY_TIMES_NOT_ENOUGH;
			case 11005: return error.MAP_NOT_EXIST;
			case 11006: return error.MAP_HAS_NOT_PASS;
			case 11007: return error.BATTLE_ELITE_MAP_FIGHT_TIME_NOT_ENOUGH;
			case 11008: return error.BATTLE_ELITE_MAP_LIMIT_PROF_ERROR;
			case 11009: return error.BATTLE_ELITE_MAP_LIMIT_LEVEL_ERROR;
			case 11010: return error.BATTLE_ELITE_MAP_DEPEND_MAP_ERROR;
			case 11011: return error.ELITE_MAP_BUY_TIMES_NOT_ENOUGH;
			case 11012: return error.NOT_IN_ARENA_BATTLE;
			case 12001: return error.MISSION_BONUS_ERROR;
			case 12002: return error.DAILY_NEWSER_GIFT_REWARD_LIMIT;
			case 13001: return error.MAIL_NOT_FOUND;
			case 13002: return error.MAIL_CANNOT_READ;
			case 14001: return error.NO_PLAYER_MSG;
			case 14002: return error.CAN_NOT_MSG;
			case 14003: return error.DONT_MSG_TO_SELF;
			case 15001: return error.YOU_ARE_NOT_CAPTAIN;
			case 15002: return error.ALREADY_IN_TEAM;
			case 15003: return error.TEAM_BATTLE_NOT_IN_PREPARE;
			case 15004: return error.TEAM_BATTLE_STARTED;
			case 16001: return error.FETCH_RECHARGE_LIST_FAILED;
			case 17001: return error.FRIEND_COUNT_FULL;
			case 17002: return error.TARGET_SHIELD;
			case 17003: return error.DAILY_SEND_PLAYER_COUNT_LIMIT;
			case 17004: return error.SHIELD_LIST_FULL;
			case 18001: return error.NOT_EXISTS_PROF_TYPE;
			case 21001: return error.CAMPWAR_NOT_OPEN;
			case 21002: return error.ALREADY_JOIN_CAMPWAR;
			case 21003: return error.ENTER_BATTLE_FIELD_FAIL;
			case 21004: return error.NOT_JOIN_CAMPWAR;
			case 21005: return error.MAX_CAMPWAR_INSPIRE;
			case 21006: return error.AUTO_CAMPWAR_GOLD_LACK;
			case 23001: return error.BOSS_ALREADY_DEAD;
			case 23002: return error.BOSS_NOT_OPEN;
			case 23003: return error.BOSS_REBIRTH_CD;
			case 25001: return error.KICK_OUT_ROOM;
			case 25002: return error.MAX_MULTIELITE_BUY_TIMES;
			case 25003: return error.MULTIELITE_SCORE_LACK;
			case 25004: return error.MULTIELITE_CFG_NULL;
			case 25005: return error.ALREADY_IN_ROOM;
			case 25006: return error.WAITROOM_NULL;
			case 25007: return error.ROOM_FULL;
			case 25008: return error.IS_NOT_LANDLORD;
			case 25009: return error.NOT_IN_ROOM;
			case 25010: return error.ALREADY_POST_INVITE;
			case 25011: return error.NO_CAN_IN_ROOM;
			case 25012: return error.HISTORY_SCORE_LACK;
			case 25013: return error.ALREADY_START_BATTLE;
			case 25014: return error.SERVER_ROOM_FULL;
			case 25015: return error.NO_MULTIELITE_TIMES;
			case 25016: return error.BATTLE_COUNTDOWN;
			case 25017: return error.NOT_FOUND_CAN_HIRE_PLAYER_DATA;
			case 25018: return error.CAN_NOT_HIRE_THE_PLAYER;
			case 25019: return error.THE_PLAYER_ALREADY_HIRE;
			case 25020: return error.MEMBER_ALREADY_IN_ROOM;
			case 26001: return error.CROSS_SERVER_CONNECT_FAIL;
			case 26002: return error.CS_REWARD_NOT_ALLOW;
			// Five-digit codes from 80101 upward stay well inside int32 range, so ReadInt32
			// decodes them without loss.
			case 80101: return error.NO_MONTH_CARD_EXIST;
			case 80102: return error.MONTH_CARD_BUY_SUC;
			case 80103: return error.MONTH_CARD_BUY_CONTINUE_SUC;
			case 80104: return error.ACTIVITY_CLOSE;
			case 80105: return error.ACTIVITY_END;
			case 80106: return error.RECHARGE_NUM_LACK;
			case 80107: return error.ACTIVITY_AWARDS_HAS_GOT;
			case 80108: return error.ACC_CONSUME_NOT_REACH;
			case 80109: return error.DAYLI_TIMES_LIMIT;
			case 80110: return error.RECHARGE_STATUS_NOT_FINISH;
			case 80111: return error.TODAY_REBATE_GOT;
			case 81301: return error.WEEK_CARD_SUC;
			case 81302: return error.NO_WEEK_CARD;
			case 81303: return error.WEEK_CARD_CANNOT_LEVELUP;
			case 81304: return error.WEEK_CARD_LEVELUP_SUCC;
			case 81501: return error.TIME_LIMIT_TODAY_BUY_TIMES_LIMIT;
			case 81502: return error.SERVER_TIME_LIMIT_TODAY_BUY_TIMES_LIMIT;
			case 81503: return error.TIME_LIMIT_ALL_BUY_TIMES_LIMIT;
			case 81504: return error.SERVER_TIME_LIMIT_ALL_BUY_TIMES_LIMIT;
			case 81601: return error.ACC_LOGIN_DAYS_LACK;
			case 81701: return error.GEM_CFG_NOT_EXIST;
			case 81702: return error.GEM_LEVEL_NOT_EQUAL;
			case 81703: return error.GEM_COMPOUND_CFG_NULL;
			case 81801: return error.ROULETTE_TIMES_LACK;
			case 81802: return error.ROULETTE_CREDITS_LACK;
			case 81901: return error.INVITE_FRIEND_AMOUNT_LUCK;
			case 81902: return error.EXCHANGE_CODE_FAIL;
			case 81903: return error.TAXI_KEY_ERROR;
			case 81904: return error.ALREADY_EXCHANGE_CODE;
			case 82001: return error.SNOWFIELD_PHYC_NOT_ENOUTH;
			case 82002: return error.SNOWFIELD_CELL_SEARCHED;
			case 82003: return error.SNOWFIELD_ALREADY_EXCHANGED;
			case 82101: return error.SEARCH_TIME_NOT_ENOUTH;
			case 82201: return error.COMMENDATION_USE_COUNT_NOT_ENOUGH;
			case 82301: return error.FORTUNE_REWARD_TIME_FULL;
			case 82302: return error.FORTUNE_RECHARGE_NOT_ENOUGH;
			case 82401: return error.REACH_MAX_GRAB_TIMES;
			case 82402: return error.SERVER_RED_ENVELOPE_EMPTY;
			case 82403: return error.NO_RED_ENVELOPE;
			case 82404: return error.TODAY_FREE_RED_ENVELOPE_GOT;
			case 82405: return error.CUR_HOUR_ALREADY_GRAB;
			case 82501: return error.LIGHT_TIMES_NOT_ENOUGH;
		}
		// Reached for any number with no case, for example 0, a negative value, or 9010. The
		// return after it only gives the method a value on every path.
		reader.ThrowEnumException(typeof(error), number);
		return default(error);
	}

	/// <summary>
	/// A null item fails at the GetType call before anything is written, so callers must pass an
	/// instance.
	/// </summary>
	private static void Write(ExpeditionArmoryRankItem item, ProtoWriter writer)
	{
		// The test is for exact type equality, so a derived instance is rejected instead of being
		// written with only these fields.
		if (item.GetType() != typeof(ExpeditionArmoryRankItem))
		{
			ThrowUnexpectedSubtype(typeof(ExpeditionArmoryRankItem), item.GetType());
		}
		// Fields 1 to 3 are always written, even when their value is 0. A negative int32 takes the
		// full ten-byte varint form under protobuf encoding.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(item.playerId, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(item.exp, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(item.rank, writer);
		// The name is copied into a local so it is read only once. A null name omits field 4
		// entirely, and the receiving Read then keeps whatever name its object already has.
		string name = item.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		// Comes after the known fields, so unknown fields that Read kept are written back and
		// survive a round trip.
		ProtoWriter.AppendExtensionData(item, writer);
	}

	/// <summary>
	/// A non-null item is merged into and returned. A null item leads to a new instance being
	/// created.
	/// </summary>
	private static ExpeditionArmoryRankItem Read(ExpeditionArmoryRankItem item, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 when the message ends, which ends the loop. Field numbers may
		// arrive in any order.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The object is created only once a field is actually present, and it is noted with
			// the reader right away so the reader has the instance before its fields are filled.
			if (item == null)
			{
				item = new ExpeditionArmoryRankItem();
				ProtoReader.NoteObject(item, reader);
			}
			switch (field)
			{
				// A repeated field overwrites the earlier value. For example, field 1 sent as 5
				// and then 7 leaves playerId at 7.
				case 1:
					item.playerId = reader.ReadInt32();
					break;
				case 2:
					item.exp = reader.ReadInt32();
					break;
				case 3:
					item.rank = reader.ReadInt32();
					break;
				case 4:
					string name = reader.ReadString();
					// A null string leaves the existing name as it is instead of clearing it.
					if (name != null)
					{
						item.name = name;
					}
					break;
				default:
					// Any other field number, for example 5, is stored as extension data rather
					// than dropped, and Write re-emits it.
					reader.AppendExtensionData(item);
					break;
			}
		}
		// Covers an empty message with a null item: a fresh instance is created and noted anyway.
		// A non-null item with no fields is returned unchanged.
		if (item == null)
		{
			item = new ExpeditionArmoryRankItem();
			ProtoReader.NoteObject(item, reader);
		}
		return item;
	}

	/// <summary>
	/// Uses the same exact-type check and null precondition as the rank item Write. All four fields
	/// are ints, so every one is always emitted.
	/// </summary>
	private static void Write(ExpeditionArmoryStage stage, ProtoWriter writer)
	{
		if (stage.GetType() != typeof(ExpeditionArmoryStage))
		{
			ThrowUnexpectedSubtype(typeof(ExpeditionArmoryStage), stage.GetType());
		}
		// These field numbers must stay in step with the Read switch below: 1 stage, 2 needExp, 3
		// curExp, 4 personalStageExp.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(stage.stage, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(stage.needExp, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(stage.curExp, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(stage.personalStageExp, writer);
		ProtoWriter.AppendExtensionData(stage, writer);
	}

	/// <summary>
	/// Follows the rank item Read pattern: lazy creation on the first field, last value wins per
	/// field, and unknown numbers go to extension data.
	/// </summary>
	private static ExpeditionArmoryStage Read(ExpeditionArmoryStage stage, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (stage == null)
			{
				stage = new ExpeditionArmoryStage();
				ProtoReader.NoteObject(stage, reader);
			}
			switch (field)
			{
				case 1:
					stage.stage = reader.ReadInt32();
					break;
				case 2:
					stage.needExp = reader.ReadInt32();
					break;
				case 3:
					stage.curExp = reader.ReadInt32();
					break;
				// Field 4 is the last known number. Anything higher, or 0 never reaching here, is
				// handled by the loop condition or the default branch.
				case 4:
					stage.personalStageExp = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(stage);
					break;
			}
		}
		// A stage message with no fields still produces a noted instance whose ints keep their
		// default values.
		if (stage == null)
		{
			stage = new ExpeditionArmoryStage();
			ProtoReader.NoteObject(stage, reader);
		}
		return stage;
	}
}
