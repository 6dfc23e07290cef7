using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoFiles;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Maps each wire number to its named error one case at a time. The numbers are grouped by
	/// feature range, such as 5001-5031, 6001-6022 and 80101-80111, but case order does not matter
	/// to the switch.
	/// </summary>
	private static error Read(error value, ProtoReader reader)
	{
		// The code is read as a varint int32. Zero, negative numbers and any value not listed fall
		// through to the exception below. To accept a new server code, add its case here as well
		// as to the enum.
		int number = reader.ReadInt32();
		switch (number)
		{
			case 1: return error.FAILED;
			case 2: return error.ERROR_PARAM;
			case 3: return error.ERROR_STATE;
			case 4: return error.ERROR_SEQ;
			case 5: return error.ERROR_CODE;
			case 6: return error.ERROR_DATADEC;
			case 7: return error.ERROR_PKGBROKEN;
			case 8: return error.ERROR_PKGMD5;
			case 9: return error.ERROR_SERVICE_OFF;
			case 10: return error.ERROR_NOTFOUND;
			case 11: return error.ERROR_DB;
			case 12: return error.ERROR_RETRY;
			case 13: return error.ERROR_INVAILDLOGIN;
			case 14: return error.ERROR_RESOURCE;
			case 15: return error.ERROR_PROGRESS;
			case 16: return error.ERROR_LVL;
			case 17: return error.ERROR_LIMIT;
			case 18: return error.ERROR_TIMEOUT;
			case 19: return error.ERROR_CRASH;
			case 20: return error.ERROR_VIP;
			case 21: return error.ERROR_PAYFIRST;
			case 22: return error.ERROR_WEAPON_REPEAT;
			case 5001: return error.ERROR_NOTLOGIN;
			case 5002: return error.ERROR_NOTGOTUSERBASEINFO;
			case 5003: return error.ERROR_ACCESSCODE;
			case 5004: return error.ERROR_ROLEBASEINFO;
			case 5005: return error.ERROR_ACCESSDENIED;
			case 5006: return error.ERROR_ACCESSVERIFIED;
			case 5007: return error.ERROR_PICTUREROW;
			case 5008: return error.ERROR_PLAYERNULL;
			case 5009: return error.ERROR_IPADDRESS;
			case 5010: return error.ERROR_MUILTCLIENT;
			case 5011: return error.ERROR_OUTOFMEM;
			case 5012: return error.ERROR_REGIST;
			case 5013: return error.ERROR_GETUSER;
			case 5014: return error.ERROR_USERNOTEXISTS;
			case 5015: return error.ERROR_ITEMLIMIT;
			case 5016: return error.ERROR_PVESTASUS;
			case 5017: return error.ERROR_ROBOT;
			case 5018: return error.ERROR_BATTLE_NOT_PREPARE;
			case 5019: return error.ERROR_BATTLE_BEEN_PREPARE;
			case 5020: return error.ERROR_SERVER_BUSY;
			case 5021: return error.ERROR_BATTLE_NOT_PREPARE2;
			case 5022: return error.ERROR_CHALLENGE_WAS_IN_RANK;
			case 5023: return error.ERROR_UNKNOWN_PLATFORM;
			case 5024: return error.ERROR_USER_IS_FORBIDDEN;
			case 5025: return error.ERROR_COMMPOSE_EXPIRE;
			case 5026: return error.ERROR_COMMPOSE_NOT_ARRIVE;
			case 5027: return error.ERROR_NO_SUCH_BLUEPRINT;
			case 5028: return error.ERROR_CONFIG_USERTITLE;
			case 5029: return error.ERROR_IS_NOT_CHECKING_SIGN;
			case 530: return error.ERROR_USER_NOT_FIND;
			case 5031: return error.ERROR_RAID_NOT_OPEN;
			case 6001: return error.UPDATE_FAIL;
			case 6002: return error.UPDATE_MD5;
			case 6003: return error.UPDATE_STATE;
			case 6004: return error.UPDATE_CNTLIMIT;
			case 6005: return error.UPDATE_WHITELIST;
			case 6006: return error.UPDATE_ANTISPID;
			case 6007: return error.UPDATE_BLACKLIST;
			case 6008: return error.UPDATE_PARAM;
			case 6009: return error.UPDATE_UNLISTED_VER;
			case 6010: return error.UPDATE_NO_RES;
			case 6011: return error.UPDATE_VER_NO_FIT;
			case 6012: return error.UPDATE_LOADRES;
			case 6013: return error.UPDATE_CDN;
			case 6014: return error.UPDATE_ERRORLOGINTIME;
			case 6015: return error.UPDATE_ERRORLOGINIP;
			case 6016: return error.UPDATE_WHITE_LIST;
			case 6017: return error.UPDATE_ERROR_NETSTATE;
			case 6018: return error.UPDATE_BLOCKED_REGION;
			case 6019: return error.UPDATE_BLOCKED_NETWORK;
			case 6020: return error.UPDATE_BLOCKED_IOS_USER;
			case 6021: return error.UPDATE_LOW_VERSION;
			case 6022: return error.UPDATE_NOT_NEW;
			case 3001: return error.LOGIN_FAIL;
			case 3002: return error.LOGIN_PARAM;
			case 3003: return error.LOGIN_STATE;
			case 3004: return error.LOGIN_SESSION;
			case 3005: return error.LOGIN_MAINTENANCE;
			case 8001: return error.GUIDE_FAIL;
			case 8002: return error.GUIDE_PARAM;
			case 8003: return error.GUIDE_NOT_FOUND;
			case 8004: return error.GUIDE_LOGIN;
			case 8005: return error.GUIDE_KEY_SERVERID;
			case 8006: return error.GUIDE_LOW_VERSION;
			case 9001: return error.HEART_BEAT;
			case 9002: return error.HEART_SEQ;
			case 9003: return error.PICTURE_FAIL;
			case 9004: return error.PICTURE_TIMEOUT;
			case 9005: return error.PICTRUE_RETRY;
			case 9006: return error.GIFT_NOEXIST;
			case 9007: return error.GIFT_RECEIVED;
			case 9008: return error.TARGETNOTFIND;
			case 9009: return error.NEW_GIFT_NOTEXIST;
			case 9011: return error.MONTH_CARD_NOT_EXIST;
			case 9012: return error.ENTER_SPROT_FAIL;
			case 9013: return error.BULLTIN_NOT_EXIST;
			case 9014: return error.REFUND_ACCESS_DENIED;
			case 9015: return error.SELECTAP_NOTENOUGH;
			case 9016: return error.SYNC_TO_PARTNER_FAIL;
			case 9017: return error.PARTNER_WAIT_INSTALL;
			case 9018: return error.CAN_NOT_BUY_ITEM;
			case 9019: return error.NO_SALE_ITEM;
			case 9020: return error.GASHAPON_OVERBOUGHT;
			case 9021: return error.NOT_ENOUGH_GOLD_TO_SWEEP;
			case 9101: return error.SCORE_NOT_ENOUGH_FOR_REWARD;
			case 9102: return error.PRICE_NOT_ENOUGH_FOR_ALCHEMY;
			case 9103: return error.GENERAL_ALREADY_IN_ALCHEMY;
			case 9104: return error.TAVERN_ALREADY_REFRESHED;
			case 9105: return error.TAVERN_NOT_ENOUGH_GOLD;
			case 9106: return error.FORGIN_ALREADY_BOUGHT;
			case 9107: return error.FORGIN_NOT_ENOUGH_DIAMOND;
			case 9108: return error.GENERAL_RICH_TIMEOUT;
			case 9109: return error.EXPPOINTPOOL_EMPTY;
			case 9110: return error.RUNESKILL_NOT_EXIST;
			case 9111: return error.RUNESKILL_ALREADY_INSTALL;
			case 10000: return error.NO_SUCH_GUILD;
			case 10001: return error.HAS_NO_PRIVATE_GUILD;
			case 10002: return error.GUILD_NAME_INVALID;
			case 10003: return error.GUILD_NAME_ALREADY_EXISTS;
			case 10004: return error.GUILD_LEVEL_INVALID_FOR_CHANGING_NAME;
			case 10010: return error.GUILD_ALREADY_JOINED_ANOTHER_GUILD;
			case 10011: return error.GUILD_CAN_ONLY_APPLY_ONE_APPROVAL_GUILD;
			case 10012: return error.GUILD_HAS_NO_MEMBBER_EDIT_POWER;
			case 11001: return error.INVALID_RIVALRY_NAME;
			case 11002: return error.RIVALRY_PARAM_TRAFFER_TO_GRAPH_ERROR;
			case 11003: return error.RIVALRY_FIGHT_GRAPH_UNSUPPORT_FIGHT_MODE_1;
			case 11004: return error.ISLAND_FIGHT_MULTI_GRAPH_UNSUPPORT;
			case 11005: return error.ISLAND_FIGHT_MULTI_PLAYER_START;
			case 11006: return error.RANKROOM_NO_THIS_ROOM;
			case 11007: return error.RANKROOM_PLAYER_NUM_FULL;
			case 11008: return error.RANKROOM_INIT_COLOR_FAIL;
			case 11009: return error.RANKROOM_USER_LEVEL_UP_AFTER_ENROLL;
			case 11010: return error.RANKROOM_HAS_ALREADY_ENROLLED;
			case 11011: return error.RANKROOM_HAS_NOT_ENROLLED;
			case 11012: return error.RANKROOM_RANK_PLAYER_NOT_FIND;
			case 12001: return error.NO_SUCH_SERVERID;
			case 12002: return error.NOT_AUTHORIZED_USER;
			case 13001: return error.NOT_VALID_SERVERID;
			case 13002: return error.ERROR_ASSOC_ALREADY_EXIST;
			case 14001: return error.EXIST_PRIVATE_GUILD;
			case 14002: return error.NOT_IN_SAME_GUILD;
			case 14003: return error.HAS_ALREADY_IN_PRIVATE_GUILD;
			case 15001: return error.GUILDWAR_NO_MATCH_DATE;
			case 15002: return error.GUILDWAR_ALREADY_SIGN;
			case 15003: return error.GUILDWAR_NO_USER_FIGHT_ONGOING;
			case 15004: return error.GUILDWAR_INTERNAL_ERROR_DB_SAVE_FAIL;
			case 16001: return error.BULLETIN_NOT_EXIST;
			case 17001: return error.ROUTER_NO_PLAYER;
			case 17002: return error.ROUTER_NO_CLUB;
			case 17003: return error.NO_DATA_FOR_THIS_USER;
			case 17004: return error.NO_DATA_FOR_THIS_GATEWAY;
			case 18001: return error.STONE_ROBOT_NO_ROBOT;
			case 21001: return error.SPRING_GAMBLE_NOT_AFFORD_COOLING_FEE;
			case 21002: return error.SPRING_GAMBLE_RETRY_BUT_NO_LOCK;
			case 21003: return error.SPRING_GAMBLE_LOCK_BUT_NO_LOCK_CLEARS;
			case 21004: return error.SPRING_GAMBLE_CARD_ALREADY_LOCK;
			case 21005: return error.SPRING_GAMBLE_AUTO_GAMBLE_NOT_AUTO_GET_IN_OR_ALREADY_RUNNING;
			case 21006: return error.SPRING_GAMBLE_AUTO_GAMBLE_NOT_START;
			case 23001: return error.ACCOUNT_ALREADY_BOUND;
			case 23002: return error.ACCOUNT_ALREADY_EXIST;
			case 23003: return error.ACCOUNT_ALREADY_LOGIN;
			case 25001: return error.TIANJIANGESCAPE_NOT_FIND_USERLOCK;
			case 25002: return error.TIANJIANGESCAPE_NO_ROOM_EXIST;
			case 25003: return error.TIANJIANGESCAPE_FIRST_PICK_ROLE_NOT_FIND;
			case 25004: return error.TIANJIANGESCAPE_ROLE_PICKED;
			case 25005: return error.TIANJIANGESCAPE_GAME_FINISHED;
			case 25006: return error.TIANJIANGESCAPE_DUPLICATE_PLAYER_ON_SEAT;
			case 25007: return error.TIANJIANGESCAPE_NO_FAKE_PLAYER_CAN_KICK;
			case 25008: return error.TIANJIANGESCAPE_NO_ENOUGH_PLAYERS_FOR_TEAM;
			case 25009: return error.TIANJIANGESCAPE_ROOM_IS_READY;
			case 25010: return error.TIANJIANGESCAPE_NOT_AVAILABLE_ROLE_IN_PICKING;
			case 25011: return error.TIANJIANGESCAPE_ARENA_NOT_ADDED;
			case 25012: return error.TIANJIANGESCAPE_NOT_SUPPORT_FIGHT_MODE_1;
			case 25013: return error.TIANJIANGESCAPE_EXCEED_ROOM_LEVEL;
			case 25014: return error.TIANJIANGESCAPE_EXCEED_ROOM_LIVETIME;
			case 25015: return error.TIANJIANGESCAPE_EXCEED_ROOM_JOIN;
			case 25016: return error.TIANJIANGESCAPE_USER_NOT_INROOM;
			case 25017: return error.TIANJIANGESCAPE_CANT_CREATE_ROOM;
			case 25018: return error.TIANJIANGESCAPE_CANT_GET_ROOM_INFO;
			case 25019: return error.TIANJIANGESCAPE_CANT_ADD_ROOM;
			case 25020: return error.TIANJIANGESCAPE_CANT_USE_CUR_BBNAME;
			case 26001: return error.ARENA_ROUTER_WAIT;
			case 26002: return error.ARENA_ERR_UNKONW;
			case 80101: return error.FIRST_RECHARGE_LOTTERY_NOTREAD;
			case 80102: return error.FIRST_RECHARGE_LOTTERY_USED;
			case 80103: return error.FIRST_RECHARGE_LOTTERY_CORRUPTED;
			case 80104: return error.FIRST_RECHARGE_LOTTERY_DIAMOND_NOTENOUGH;
			case 80105: return error.CASHMIXCLIENT_HOSTGAME_COUNTLIMIT;
			case 80106: return error.LIMITEDTIMEPROBABILITY;
			case 80107: return error.CANTSELECTSAMEPRIZEGROUP;
			case 80108: return error.HAVEALREADYSELECTSIXPRIZE;
			case 80109: return error.ACTIVITYWARMUP;
			case 80110: return error.ACTIVITYEND;
			case 80111: return error.GROWTHFUND_NOTREACH;
			case 81301: return error.USER_NOT_EXSIT;
			case 81302: return error.TOURNAMENT_IS_CLOSEED;
			case 81303: return error.HAS_NO_TOURNAMENT_FIGHT_GRAPH;
			case 81304: return error.TOURNAMENT_NOT_OPENED_NOW;
			case 81501: return error.ERR_NOT_ON_ACTIVITY_TIME;
			case 81502: return error.ERR_NOT_ON_VALID_TASK;
			case 81503: return error.ERR_NOT_ON_VALID_ACTIVITY;
			case 81504: return error.BEFORE_ROBOT_BATTLE_ERR;
			case 81601: return error.CRASH_PLAYER_NOT_EXSIT;
			case 81701: return error.REGIONWAR_USER_NOT_HAVE_ANY_GENERAL;
			case 81702: return error.REGIONWAR_USER_HAVE_NO_GIFT_TO_RECEIVE;
			case 81703: return error.REGIONWAR_EXP_SOLDIER_POOL_NOT_ENOUGH;
			case 81801: return error.REGIONWARFORT_USER_HAVE_NO_TRAP_TARGAT;
			case 81802: return error.MAX_REGIONWARFORT_TRAP_OR_TRAP_ALREADY_EXIST;
			case 81901: return error.ROYAL_USER_HAS_NO_PLACE;
			case 81902: return error.ROYAL_USER_HAS_NOT_OVERDUE_LETTER;
			case 81903: return error.ROYAL_USER_HAS_INVALID_UNION;
			case 81904: return error.ROYAL_USER_HAS_EXCESS_UNION;
			case 82001: return error.OSP_NOT_OPENNED;
			case 82002: return error.OSP_FAI_INVALID_PLATFORM;
			case 82003: return error.OSP_FAI_BONUS_REPEATED;
			case 82101: return error.OCCUPY_TASK_OVERDUE;
			case 82201: return error.TEMPLATE_SHOP_NOT_FOUND;
			case 82301: return error.TEMPLATE_SHOP_RECHARGE_NOT_FOUND;
			case 82302: return error.TEMPLATE_SPRITE_NOT_FOUND;
			case 82401: return error.RANK_ACTIVITY_RANK_NOT_MATCH;
			case 82402: return error.RANK_ACTIVITY_BATTLE_INDEX_NOT_MATCH;
			case 82403: return error.RANK_ACTIVITY_SWEEP_NOT_ENOUGH;
			case 82404: return error.RANK_ACTIVITY_HAS_RECEIVED_REWARD;
			case 82405: return error.RANK_ACTIVITY_NEED_MORE_POINTS;
			case 82501: return error.COUPLE_PET_COOLING_TIME;
		}
		// ThrowEnumException throws for any number without a case above, so unknown server codes
		// are rejected rather than cast to the enum. The return below is never reached at run time
		// and exists only to satisfy the compiler's definite-return rule.
		reader.ThrowEnumException(typeof(error), number);
		return default(error);
	}

	private static void Write(ExpeditionArmoryRankItem item, ProtoWriter writer)
	{
		// An exact type match is required. A subclass instance would lose any fields it adds,
		// because only the four declared fields below are written, so it is rejected instead.
		if (item.GetType() != typeof(ExpeditionArmoryRankItem))
		{
			ThrowUnexpectedSubtype(typeof(ExpeditionArmoryRankItem), item.GetType());
		}
		// Fields 1 to 3 are written unconditionally, so a zero playerId, exp or rank still goes on
		// the wire. For example, a rank of 0 costs 2 bytes: the header byte plus a one-byte
		// varint.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(item.playerId, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(item.exp, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(item.rank, writer);
		// A null name writes no field 4 at all. A reader then leaves name at whatever the
		// constructor set. An empty string is still written, as a zero-length field.
		string name = item.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		// Unknown fields captured while reading are written back after the known ones. This lets a
		// message from a newer server round-trip without losing data.
		ProtoWriter.AppendExtensionData(item, writer);
	}

	private static ExpeditionArmoryRankItem Read(ExpeditionArmoryRankItem item, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
		// Fields may arrive in any order.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created lazily on the first field, only when the caller passed none.
			// NoteObject must run before any field is read so the reader's reference tracking
			// knows about the object.
			if (item == null)
			{
				item = new ExpeditionArmoryRankItem();
				ProtoReader.NoteObject(item, reader);
			}
			switch (field)
			{
				// If a field number repeats in the stream, the later value overwrites the earlier
				// one.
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
					// A null string from the reader leaves the existing name untouched rather than
					// clearing it.
					if (name != null)
					{
						item.name = name;
					}
					break;
				// Unrecognised field numbers are kept as extension data instead of being skipped.
				// Write then re-emits them.
				default:
					reader.AppendExtensionData(item);
					break;
			}
		}
		// An empty message, with no fields at all, still yields a fresh instance, so this method
		// never returns null.
		if (item == null)
		{
			item = new ExpeditionArmoryRankItem();
			ProtoReader.NoteObject(item, reader);
		}
		return item;
	}

	/// <summary>
	/// Same contract as the rank item writer. The type must match exactly, and all four int fields
	/// are always written.
	/// </summary>
	private static void Write(ExpeditionArmoryStage stage, ProtoWriter writer)
	{
		// A subclass is rejected because its extra members would not be serialised.
		if (stage.GetType() != typeof(ExpeditionArmoryStage))
		{
			ThrowUnexpectedSubtype(typeof(ExpeditionArmoryStage), stage.GetType());
		}
		// Zero values are still emitted. For example, a stage with curExp 0 produces header 0x18
		// followed by 0x00.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(stage.stage, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(stage.needExp, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(stage.curExp, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(stage.personalStageExp, writer);
		// Preserved unknown fields go out last, after fields 1 to 4.
		ProtoWriter.AppendExtensionData(stage, writer);
	}

	/// <summary>
	/// The read loop mirrors the rank item reader. Fields fill in any order, unknown ones are kept,
	/// and the object is created on demand.
	/// </summary>
	private static ExpeditionArmoryStage Read(ExpeditionArmoryStage stage, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// Creation and NoteObject happen before the first field is assigned, and only when no
			// existing instance was supplied. A supplied instance is updated in place, and fields
			// absent from the stream keep their prior values.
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
				case 4:
					stage.personalStageExp = reader.ReadInt32();
					break;
				// Field numbers above 4 land in extension data so they survive a later Write.
				default:
					reader.AppendExtensionData(stage);
					break;
			}
		}
		// Guarantees a non-null result even for a zero-length message.
		if (stage == null)
		{
			stage = new ExpeditionArmoryStage();
			ProtoReader.NoteObject(stage, reader);
		}
		return stage;
	}
}
