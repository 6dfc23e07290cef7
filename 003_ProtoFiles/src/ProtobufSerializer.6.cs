using System.Reflection.Emit;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using ProtoFiles;

public sealed partial class ProtobufSerializer : TypeModel
{
	
	/// <summary>
	/// Converts one wire integer into a ProtoFiles.code value by exact match on the numeric code.
	/// The mapping is fixed per value, so the client and server must agree on every number, and
	/// renumbering a case silently changes which message type a frame is read as.
	/// </summary>
	private static ProtoFiles.code Read(ProtoFiles.code x, ProtoBuf.ProtoReader source)
	{
		// The default branch never assigns result, so this initial value keeps the variable
		// definitely assigned for the compiler. A caller should never see it, because an unmatched
		// code throws before reaching the return.
		ProtoFiles.code result = default(ProtoFiles.code);
		// The code arrives as a protobuf int32 field. A value outside every case below, negative
		// values included, goes to the default branch rather than being clamped or wrapped.
		int value = source.ReadInt32();
		// Each case maps one wire number to one enum member. Cases are matched by value, so their
		// textual order has no effect on the result. Numbers that appear in no case, such as the
		// gaps 128-199, 202-203 or 5034, are unknown codes and throw.
		switch (value)
		{
		// The 100-127 block is contiguous, so every value in that range maps to a member.
		case 100:
			result = ProtoFiles.code.OPUS_CONNECTED;
			break;
		case 101:
			result = ProtoFiles.code.OPUS_DOWN;
			break;
		case 102:
			result = ProtoFiles.code.OPUS_INIT;
			break;
		case 103:
			result = ProtoFiles.code.OPUS_NOT_SUPPORT;
			break;
		case 104:
			result = ProtoFiles.code.OPUS_POINTLESS;
			break;
		case 105:
			result = ProtoFiles.code.OPUS_PONG;
			break;
		case 106:
			result = ProtoFiles.code.OPUS_REJECT;
			break;
		case 107:
			result = ProtoFiles.code.OPUS_REPEAT_LOGIN;
			break;
		case 108:
			result = ProtoFiles.code.OPUS_RES;
			break;
		case 109:
			result = ProtoFiles.code.OPUS_GAME_OVER;
			break;
		case 110:
			result = ProtoFiles.code.OPUS_UP;
			break;
		case 111:
			result = ProtoFiles.code.OPUS_GM;
			break;
		case 112:
			result = ProtoFiles.code.OPUS_LOGIN;
			break;
		case 113:
			result = ProtoFiles.code.OPUS_OPERATION;
			break;
		case 114:
			result = ProtoFiles.code.OPUS_SYNC;
			break;
		case 115:
			result = ProtoFiles.code.OPUS_REGAIN_OTHER_ONLINE_PLAYER;
			break;
		case 116:
			result = ProtoFiles.code.OPUS_INIT_TRANSCRIPT;
			break;
		case 117:
			result = ProtoFiles.code.OPUS_RESULT_TRANSCRIPT;
			break;
		case 118:
			result = ProtoFiles.code.OPUS_IDENTIFY_TRANSCRIPT;
			break;
		case 119:
			result = ProtoFiles.code.OPUS_LOGIN_TRYOUT;
			break;
		case 120:
			result = ProtoFiles.code.OPUS_INIT_PVE;
			break;
		case 121:
			result = ProtoFiles.code.OPUS_INIT_PVP;
			break;
		case 122:
			result = ProtoFiles.code.OPUS_INIT_BOSS;
			break;
		case 123:
			result = ProtoFiles.code.OPUS_RESULT_PVE;
			break;
		case 124:
			result = ProtoFiles.code.OPUS_RESULT_PVP;
			break;
		case 125:
			result = ProtoFiles.code.OPUS_RESULT_BOSS_HURT;
			break;
		case 126:
			result = ProtoFiles.code.OPUS_RESULT_BOSS_STOP;
			break;
		case 127:
			result = ProtoFiles.code.OPUS_RESULT_BOSS_TIMEOUT;
			break;
		// 202 and 203 have no case and are rejected as unknown, even though 201 and 204 are
		// accepted.
		case 200:
			result = ProtoFiles.code.CREED_CONNECTED;
			break;
		case 201:
			result = ProtoFiles.code.CREED_UP;
			break;
		case 204:
			result = ProtoFiles.code.CREED_REGISTER;
			break;
		case 205:
			result = ProtoFiles.code.CREED_AUTH;
			break;
		case 206:
			result = ProtoFiles.code.CREED_INFO;
			break;
		case 207:
			result = ProtoFiles.code.CREED_POINTLESS;
			break;
		case 208:
			result = ProtoFiles.code.CREED_INIT;
			break;
		case 209:
			result = ProtoFiles.code.CREED_RECONNECT;
			break;
		case 210:
			result = ProtoFiles.code.CREED_DOWN;
			break;
		// This case is listed ahead of 302 without changing the lookup. Placement within the
		// switch is free, but a value may appear only once, or the switch fails to compile.
		case 404:
			result = ProtoFiles.code.PING;
			break;
		case 302:
			result = ProtoFiles.code.NEXT_LEVEL;
			break;
		// 1000 and 1001 are the only accepted codes between 404 and 3001.
		case 1000:
			result = ProtoFiles.code.QUERY_RES;
			break;
		case 1001:
			result = ProtoFiles.code.QUERY_RES_SUCCESSED;
			break;
		case 3001:
			result = ProtoFiles.code.DEBUG_GM_UP;
			break;
		case 3002:
			result = ProtoFiles.code.DEBUG_QUERY_INFO;
			break;
		case 3003:
			result = ProtoFiles.code.DEBUG_QUERY_WAIT_INFO;
			break;
		case 3004:
			result = ProtoFiles.code.DEBUG_QUERY_WAITTING_ROOM_INFO;
			break;
		case 3005:
			result = ProtoFiles.code.DEBUG_QUERY_ALL_INFO;
			break;
		case 4001:
			result = ProtoFiles.code.GAME_COIN_CHANGE;
			break;
		case 4002:
			result = ProtoFiles.code.GAME_DIAMOND_CHANGE;
			break;
		case 4003:
			result = ProtoFiles.code.GAME_REFRESH_CHANGE;
			break;
		case 4004:
			result = ProtoFiles.code.GAME_ADD_HERO;
			break;
		case 4005:
			result = ProtoFiles.code.GAME_DELETE_HERO;
			break;
		case 4006:
			result = ProtoFiles.code.GAME_UPDATE_HERO;
			break;
		case 4007:
			result = ProtoFiles.code.GAME_ADD_EQUIPMENT;
			break;
		case 4008:
			result = ProtoFiles.code.GAME_DELETE_EQUIPMENT;
			break;
		case 4009:
			result = ProtoFiles.code.GAME_UPDATE_EQUIPMENT;
			break;
		case 4010:
			result = ProtoFiles.code.GAME_ADD_SOUL;
			break;
		case 4011:
			result = ProtoFiles.code.GAME_DELETE_SOUL;
			break;
		case 4012:
			result = ProtoFiles.code.GAME_UPDATE_SOUL;
			break;
		// After 4012 the accepted codes jump to 4101 and 4102, then to 4107 and 4108. Values
		// 4013-4100 and 4103-4106 throw.
		case 4101:
			result = ProtoFiles.code.GAME_UPDATE_LADDER;
			break;
		case 4102:
			result = ProtoFiles.code.GAME_ADD_RUNE;
			break;
		case 4107:
			result = ProtoFiles.code.GAME_ADD_SPIRIT;
			break;
		case 4108:
			result = ProtoFiles.code.GAME_DELETE_SPIRIT;
			break;
		case 5001:
			result = ProtoFiles.code.FRIEND_ADD_SUCCESS;
			break;
		case 5002:
			result = ProtoFiles.code.FRIEND_REQUEST_SUCCESS;
			break;
		case 5003:
			result = ProtoFiles.code.FRIEND_ACCEPT_SUCCESS;
			break;
		case 5004:
			result = ProtoFiles.code.FRIEND_REJECT_SUCCESS;
			break;
		case 5005:
			result = ProtoFiles.code.FRIEND_DELETE_SUCCESS;
			break;
		case 5006:
			result = ProtoFiles.code.FRIEND_FETCH_SUCCESS;
			break;
		case 5007:
			result = ProtoFiles.code.FRIEND_SEARCH_SUCCESS;
			break;
		case 5008:
			result = ProtoFiles.code.FRIEND_OFFLINE_MSG_RETURN;
			break;
		case 5009:
			result = ProtoFiles.code.FRIEND_BLOCK_SUCCESS;
			break;
		case 5010:
			result = ProtoFiles.code.FRIEND_ADD;
			break;
		case 5011:
			result = ProtoFiles.code.FRIEND_REQUEST;
			break;
		case 5012:
			result = ProtoFiles.code.FRIEND_ACCEPT;
			break;
		case 5013:
			result = ProtoFiles.code.FRIEND_REJECT;
			break;
		case 5014:
			result = ProtoFiles.code.FRIEND_DELETE;
			break;
		case 5015:
			result = ProtoFiles.code.FRIEND_FETCH;
			break;
		case 5016:
			result = ProtoFiles.code.FRIEND_SEARCH;
			break;
		case 5017:
			result = ProtoFiles.code.FRIEND_OFFLINE_MSG_SYNC;
			break;
		case 5018:
			result = ProtoFiles.code.FRIEND_BLOCK;
			break;
		case 5019:
			result = ProtoFiles.code.FRIEND_UPDATE;
			break;
		case 5020:
			result = ProtoFiles.code.FRIEND_CONFRIM_OFFLINE_MSG;
			break;
		case 5021:
			result = ProtoFiles.code.FRIEND_SET_SHOW_SAME_GAME;
			break;
		case 5022:
			result = ProtoFiles.code.FRIEND_LIKE;
			break;
		case 5023:
			result = ProtoFiles.code.FRIEND_OFFLINE_MSG;
			break;
		case 5024:
			result = ProtoFiles.code.FRIEND_ONLINE_SWITCH;
			break;
		case 5025:
			result = ProtoFiles.code.FRIEND_GAME_PAIRED;
			break;
		case 5026:
			result = ProtoFiles.code.FRIEND_GAME_NP;
			break;
		case 5027:
			result = ProtoFiles.code.FRIEND_GAME_LATEST;
			break;
		case 5028:
			result = ProtoFiles.code.FRIEND_GAME_LONG_NP;
			break;
		case 5029:
			result = ProtoFiles.code.FRIEND_GAME_WIN;
			break;
		case 5030:
			result = ProtoFiles.code.FRIEND_GAME_LOSE;
			break;
		case 5031:
			result = ProtoFiles.code.FRIEND_GAME_VITALITY;
			break;
		// 5032 maps to a FEEDBACK member inside the FRIEND run. 5034 has no case, so the FEEDBACK
		// codes continue at 5035.
		case 5032:
			result = ProtoFiles.code.FEEDBACK_SUCCESS;
			break;
		case 5033:
			result = ProtoFiles.code.FRIEND_GAME_WINNING;
			break;
		case 5035:
			result = ProtoFiles.code.FEEDBACK;
			break;
		case 5036:
			result = ProtoFiles.code.FEEDBACK_SYSTEM;
			break;
		case 5037:
			result = ProtoFiles.code.FEEDBACK_QUESTION;
			break;
		case 5038:
			result = ProtoFiles.code.FEEDBACK_QUESTION_DESC;
			break;
		// Guild codes start at 6002. 6001 and 6004 are not accepted.
		case 6002:
			result = ProtoFiles.code.GUILD_CREATE_SUCCESS;
			break;
		case 6003:
			result = ProtoFiles.code.GUILD_SEARCH_SUCCESS;
			break;
		case 6005:
			result = ProtoFiles.code.GUILD_APPLY_LIST_SUCCESS;
			break;
		case 6006:
			result = ProtoFiles.code.GUILD_INFO_SUCCESS;
			break;
		case 6007:
			result = ProtoFiles.code.GUILD_IN_SUCCESS;
			break;
		case 6008:
			result = ProtoFiles.code.GUILD_AGREE_SUCCESS;
			break;
		case 6009:
			result = ProtoFiles.code.GUILD_DISAGREE_SUCCESS;
			break;
		case 6010:
			result = ProtoFiles.code.GUILD_OUT_SUCCESS;
			break;
		case 6011:
			result = ProtoFiles.code.GUILD_UPLOAD_SUCCESS;
			break;
		case 6012:
			result = ProtoFiles.code.GUILD_MEMBER_INFO_SUCCESS;
			break;
		case 6013:
			result = ProtoFiles.code.GUILD_LIST_SUCCESS;
			break;
		case 6014:
			result = ProtoFiles.code.GUILD_SHOUT_SUCCESS;
			break;
		case 8001:
			result = ProtoFiles.code.STORE_FETCH;
			break;
		case 8002:
			result = ProtoFiles.code.STORE_MANUAL_REFRESH;
			break;
		case 8003:
			result = ProtoFiles.code.STORE_COIN_BUY;
			break;
		case 8004:
			result = ProtoFiles.code.STORE_BAG_FETCH;
			break;
		case 8005:
			result = ProtoFiles.code.STORE_DIAMOND_BUY;
			break;
		case 8006:
			result = ProtoFiles.code.STORE_CLAIM_NEXT_SOULSHRINE;
			break;
		case 8007:
			result = ProtoFiles.code.STORE_FETCH_SERVICE;
			break;
		case 8008:
			result = ProtoFiles.code.STORE_NEW_MARK_DEAL;
			break;
		case 8009:
			result = ProtoFiles.code.STORE_NEW_MARK_SERVICE;
			break;
		case 8010:
			result = ProtoFiles.code.STORE_DEAL_CHANGE;
			break;
		case 8011:
			result = ProtoFiles.code.STORE_VITALITY_BUY;
			break;
		case 8012:
			result = ProtoFiles.code.STORE_DELETE_BAG_RECORD;
			break;
		case 8013:
			result = ProtoFiles.code.STORE_SERVICE_TIME;
			break;
		case 8014:
			result = ProtoFiles.code.STORE_SERVICE_CHANGE;
			break;
		case 9001:
			result = ProtoFiles.code.FETCH_STAGE_COMPLETE;
			break;
		case 9002:
			result = ProtoFiles.code.FETCH_EXP_ALL;
			break;
		case 9003:
			result = ProtoFiles.code.FETCH_STAGE_REWARD_LIST;
			break;
		case 9004:
			result = ProtoFiles.code.FETCH_CALCULATE_SKIP_COMPLETE_TIMES;
			break;
		case 9005:
			result = ProtoFiles.code.FETCH_COMPLETE_ELITE_STAGE_STAR;
			break;
		case 9006:
			result = ProtoFiles.code.FETCH_EQUIPMENT_RUNE_MATERIAL_SELL_LIST;
			break;
		case 9007:
			result = ProtoFiles.code.FETCH_EQUIPMENT_RUNE_DUN;
			break;
		case 9008:
			result = ProtoFiles.code.FETCH_HERO_COMPOUND_PRICE_LIST;
			break;
		case 9009:
			result = ProtoFiles.code.FETCH_EQUIPMENT_EVOLVE_PRICE_LIST;
			break;
		case 9010:
			result = ProtoFiles.code.FETCH_EQUIPMENT_DUN;
			break;
		case 9011:
			result = ProtoFiles.code.STAGE_COMPLETE;
			break;
		case 9012:
			result = ProtoFiles.code.FETCH_CLAIM_SKIP_COMPLETE_TIMES;
			break;
		case 9013:
			result = ProtoFiles.code.SKIP_COMPLETE_ELITE_STAGE;
			break;
		case 9014:
			result = ProtoFiles.code.FETCH_CHAPTER_PASS;
			break;
		case 9015:
			result = ProtoFiles.code.HANG_UP_REWARD_TIME;
			break;
		case 9016:
			result = ProtoFiles.code.FETCH_GOLD_LIST;
			break;
		case 9017:
			result = ProtoFiles.code.FETCH_CHAPTER_INFO;
			break;
		case 9018:
			result = ProtoFiles.code.FETCH_SUN_MOON_STAR;
			break;
		case 9019:
			result = ProtoFiles.code.FETCH_SUN_MOON_STAR_SELL_PRICE;
			break;
		case 9020:
			result = ProtoFiles.code.FETCH_HAMMER;
			break;
		case 9021:
			result = ProtoFiles.code.FETCH_RUNE_PHASE_LIST_PRICE;
			break;
		case 9022:
			result = ProtoFiles.code.FETCH_DIAMOND;
			break;
		case 9023:
			result = ProtoFiles.code.FETCH_STAGE_COMPLETE_LIST;
			break;
		// 9024, 9026 and 9027 have no case and are rejected.
		case 9025:
			result = ProtoFiles.code.UNLOCK_CHAPTER_CONTINUE_NEED_TIME;
			break;
		case 9028:
			result = ProtoFiles.code.FETCH_STAGE_COMPLETE_LIST_PARTIAL;
			break;
		case 9029:
			result = ProtoFiles.code.FETCH_CHAPTER_INFO_PARTIAL;
			break;
		case 9101:
			result = ProtoFiles.code.FETCH_FRIEND_LIST;
			break;
		case 9102:
			result = ProtoFiles.code.FETCH_FRIEND_REQUEST_LIST;
			break;
		case 9103:
			result = ProtoFiles.code.FETCH_FRIEND_MESSAGE;
			break;
		case 9104:
			result = ProtoFiles.code.FETCH_FRIEND_STRANGER;
			break;
		case 9105:
			result = ProtoFiles.code.FETCH_FRIEND_WELCOME_LIST;
			break;
		case 9106:
			result = ProtoFiles.code.FETCH_FRIEND_INFORMATION;
			break;
		case 9107:
			result = ProtoFiles.code.UPDATE_LAST_SHARE_GAME_TIME;
			break;
		case 9108:
			result = ProtoFiles.code.FETCH_FRIEND_ACCU_DETAIL;
			break;
		case 9109:
			result = ProtoFiles.code.FETCH_FRIEND_ACCU_RANK;
			break;
		// 9110 has no case and is rejected.
		case 9111:
			result = ProtoFiles.code.FETCH_BLACKLIST;
			break;
		case 9112:
			result = ProtoFiles.code.FRIEND_KEEP_IN_TOUCH;
			break;
		case 9113:
			result = ProtoFiles.code.FETCH_RANK_REWARDS;
			break;
		case 9114:
			result = ProtoFiles.code.FETCH_LAST_FRIENDSHIP_RANK_PROGRESS;
			break;
		case 9115:
			result = ProtoFiles.code.CL_READ_PLATFORM_FRIEND;
			break;
		case 9116:
			result = ProtoFiles.code.FETCH_PLATFORM_FRIEND;
			break;
		case 9117:
			result = ProtoFiles.code.CL_FETCH_PLATFORM_FRIEND;
			break;
		case 9118:
			result = ProtoFiles.code.CL_REWARDS_PLATFORM_FRIEND;
			break;
		case 9119:
			result = ProtoFiles.code.CL_UNREW_PLATFORM_FRIEND;
			break;
		case 9120:
			result = ProtoFiles.code.CL_FETCH_PLATFORM_FRIEND_RED;
			break;
		case 10001:
			result = ProtoFiles.code.WORD_CLEAR_LEVEL;
			break;
		case 10002:
			result = ProtoFiles.code.WORD_STAR;
			break;
		case 10003:
			result = ProtoFiles.code.WORD_INIT;
			break;
		case 10004:
			result = ProtoFiles.code.WORD_RESULT;
			break;
		case 11001:
			result = ProtoFiles.code.QA_REPLY_SUCCEED;
			break;
		case 11002:
			result = ProtoFiles.code.QA_POSE_FAIL;
			break;
		case 11003:
			result = ProtoFiles.code.QA_POSE_SUCCEED;
			break;
		case 11004:
			result = ProtoFiles.code.QA_REPLY_FAIL;
			break;
		case 11005:
			result = ProtoFiles.code.QA_REPLY;
			break;
		case 11006:
			result = ProtoFiles.code.QA_POSE;
			break;
		case 11007:
			result = ProtoFiles.code.QA_CLOSE_QUESTION;
			break;
		case 11008:
			result = ProtoFiles.code.QA_FETCH_QUESTION;
			break;
		case 11009:
			result = ProtoFiles.code.FETCH_QUESTION_SUCCEED;
			break;
		case 11010:
			result = ProtoFiles.code.QA_REPLY_STICK;
			break;
		case 11011:
			result = ProtoFiles.code.QA_FETCH_QUESTION_DATA;
			break;
		case 11012:
			result = ProtoFiles.code.CHANGE_CAMP_COUNT;
			break;
		case 12001:
			result = ProtoFiles.code.CORP_CREATE_SUCCESS;
			break;
		case 12002:
			result = ProtoFiles.code.CORP_EXIT_SUCCESS;
			break;
		case 12003:
			result = ProtoFiles.code.CORP_COPY_LEADER_ID;
			break;
		case 12004:
			result = ProtoFiles.code.CORP_KICK_THIS_MEMBER;
			break;
		case 13001:
			result = ProtoFiles.code.CORP_CLAN_CREATE_SUCCESS;
			break;
		case 13002:
			result = ProtoFiles.code.CORP_CLAN_EXIT_SUCCESS;
			break;
		case 13003:
			result = ProtoFiles.code.CORP_CLAN_COPY_ID;
			break;
		case 13004:
			result = ProtoFiles.code.CORP_CLAN_EDIT_INTRODUCE;
			break;
		case 13005:
			result = ProtoFiles.code.CORP_CLAN_EDIT_NUTS;
			break;
		case 13006:
			result = ProtoFiles.code.CORP_CLAN_EDIT_AGREE;
			break;
		case 14001:
			result = ProtoFiles.code.FETCH_ACTIVITY_CONFIG;
			break;
		case 14002:
			result = ProtoFiles.code.CL_ACTIVITY_RECEIVE_REWARD;
			break;
		case 14003:
			result = ProtoFiles.code.CL_ACTIVITY_RECEIVE_ACHIEVEMENT;
			break;
		case 14004:
			result = ProtoFiles.code.CL_ACTIVITY_GET_WELCOME_CODE;
			break;
		case 14005:
			result = ProtoFiles.code.CL_ACTIVITY_FETCH_LIST;
			break;
		case 14006:
			result = ProtoFiles.code.CL_ACTIVITY_FETCH_ACHIEVEMENT_LIST;
			break;
		case 14007:
			result = ProtoFiles.code.CL_ACTIVITY_CLAIM_POINT_REWARD;
			break;
		case 14008:
			result = ProtoFiles.code.CL_ACTIVITY_CLAIM_HOT_REWARD;
			break;
		case 15001:
			result = ProtoFiles.code.VIDEO_OVER;
			break;
		case 15002:
			result = ProtoFiles.code.VIDEO_VIR;
			break;
		case 15003:
			result = ProtoFiles.code.VIDEO_START;
			break;
		case 15004:
			result = ProtoFiles.code.VIDEO_CLIENT_VERSION;
			break;
		case 15005:
			result = ProtoFiles.code.VIDEO_FETCH;
			break;
		case 15006:
			result = ProtoFiles.code.VIDEO_LIKE;
			break;
		case 15007:
			result = ProtoFiles.code.VIDEO_DELETE;
			break;
		case 15008:
			result = ProtoFiles.code.VIDEO_FETCH_RECORD_NUM;
			break;
		case 15009:
			result = ProtoFiles.code.VIDEO_FETCH_OL;
			break;
		case 16001:
			result = ProtoFiles.code.NEWBIE_LEAP_COMPLETE;
			break;
		case 16002:
			result = ProtoFiles.code.NEWBIE_LEAP_FETCH;
			break;
		case 16003:
			result = ProtoFiles.code.NEWBIE_REWARD;
			break;
		case 16004:
			result = ProtoFiles.code.NEWBIE_STEP_COMPLETE;
			break;
		case 17001:
			result = ProtoFiles.code.CONTENT_REWARD_LIST;
			break;
		case 17002:
			result = ProtoFiles.code.CONTENT_REWARD_CLAIM;
			break;
		case 17003:
			result = ProtoFiles.code.DAILY_MISSION_COMPLETE;
			break;
		case 17004:
			result = ProtoFiles.code.DAILY_MISSION_LIST;
			break;
		case 17005:
			result = ProtoFiles.code.DAILY_MISSION_REWARD_REQUIRE;
			break;
		case 17006:
			result = ProtoFiles.code.DAILY_MISSION_FRESH;
			break;
		case 17007:
			result = ProtoFiles.code.DAILY_MISSION_DIAMOND;
			break;
		case 17008:
			result = ProtoFiles.code.MAIN_MISSION_LIST;
			break;
		case 17009:
			result = ProtoFiles.code.MAIN_MISSION_REWARD_TRACK;
			break;
		case 17010:
			result = ProtoFiles.code.MAIN_MISSION_TRACK;
			break;
		case 17011:
			result = ProtoFiles.code.MAIN_MISSION_TRACK_LIST;
			break;
		case 17012:
			result = ProtoFiles.code.MAIN_MISSION_COMPLETE;
			break;
		case 17013:
			result = ProtoFiles.code.REWARD_QUEST_READ_CLIENT;
			break;
		case 17014:
			result = ProtoFiles.code.ONE_DAY_RECEIVE_CHECK;
			break;
		case 17015:
			result = ProtoFiles.code.ONE_DAY_RECEIVE;
			break;
		case 17016:
			result = ProtoFiles.code.CL_SEASON_LIFE_REWARD_LIST;
			break;
		case 17017:
			result = ProtoFiles.code.CL_SEASON_LIFE_CURRENCY_REWARD_END;
			break;
		case 17018:
			result = ProtoFiles.code.CL_SEASON_LIFE_INFO;
			break;
		case 17019:
			result = ProtoFiles.code.CL_SEASON_LIFE_COMPLETE;
			break;
		case 17020:
			result = ProtoFiles.code.CL_SEASON_ATLAS_COMPLETE_REWARD_LIST;
			break;
		case 17021:
			result = ProtoFiles.code.CL_SEASON_ATLAS_COMPLETE_REWARD_END;
			break;
		case 17022:
			result = ProtoFiles.code.CL_SEASON_ATLAS_INFO;
			break;
		case 18001:
			result = ProtoFiles.code.CHAT_SEND;
			break;
		case 18002:
			result = ProtoFiles.code.CHAT;
			break;
		case 19001:
			result = ProtoFiles.code.CHALLENGE_MANA_INIT;
			break;
		case 19002:
			result = ProtoFiles.code.USE_HERO_TOGETHER;
			break;
		case 19003:
			result = ProtoFiles.code.FETCH_INIT_BOSS;
			break;
		case 19004:
			result = ProtoFiles.code.FETCH_BOSS_HIT;
			break;
		case 19005:
			result = ProtoFiles.code.FETCH_PVP_FIRST_CHECK;
			break;
		case 19006:
			result = ProtoFiles.code.PVP_FIRST_CHECK;
			break;
		case 21001:
			result = ProtoFiles.code.TRAINING_ROOMS;
			break;
		case 21002:
			result = ProtoFiles.code.REMOVE_TRAINING_ROOM;
			break;
		case 21003:
			result = ProtoFiles.code.PREPARE_EQUIP_CHANGE;
			break;
		case 21004:
			result = ProtoFiles.code.PREPARE_HERO_CHANGE;
			break;
		case 21005:
			result = ProtoFiles.code.PREPARE_SPIRIT_CHANGE;
			break;
		case 21006:
			result = ProtoFiles.code.TRAINING_PRACTICE_START;
			break;
		case 21007:
			result = ProtoFiles.code.TRAINING_PRACTICE_OVER;
			break;
		case 21008:
			result = ProtoFiles.code.UPDATE_STEER_STATE;
			break;
		case 21009:
			result = ProtoFiles.code.TRAINING_INFO;
			break;
		// The arena block starts at 22000 rather than 22001, and it skips 22026, 22031,
		// 22038-22039, 22043, 22047 and 22049.
		case 22000:
			result = ProtoFiles.code.ARENA;
			break;
		case 22001:
			result = ProtoFiles.code.ARENA_DETAIL_RANK;
			break;
		case 22002:
			result = ProtoFiles.code.ARENA_DETAIL_PROGRESS;
			break;
		case 22003:
			result = ProtoFiles.code.ARENA_SHOP_LIST;
			break;
		case 22004:
			result = ProtoFiles.code.ARENA_OPEN_HERO_EXPLAIN;
			break;
		case 22005:
			result = ProtoFiles.code.ARENA_START;
			break;
		case 22006:
			result = ProtoFiles.code.ARENA_END;
			break;
		case 22007:
			result = ProtoFiles.code.ARENA_MATCH_OPPONENT;
			break;
		case 22008:
			result = ProtoFiles.code.ARENA_MATCH_AGAIN;
			break;
		case 22009:
			result = ProtoFiles.code.ARENA_RECALCULATE_RANK;
			break;
		case 22010:
			result = ProtoFiles.code.ARENA_FETCH_AWARD;
			break;
		case 22011:
			result = ProtoFiles.code.ARENA_FETCH_OPPONENT_LIST;
			break;
		case 22012:
			result = ProtoFiles.code.ARENA_POINT_AWARD;
			break;
		case 22013:
			result = ProtoFiles.code.ARENA_POINT_CHANGE;
			break;
		case 22014:
			result = ProtoFiles.code.ARENA_BUY_FORCEMATCH;
			break;
		case 22015:
			result = ProtoFiles.code.ARENA_OPEN_RANK_VIEW;
			break;
		case 22016:
			result = ProtoFiles.code.AREANA_CLOSE;
			break;
		case 22017:
			result = ProtoFiles.code.ARENA_CLOSE_ALL_VIEW;
			break;
		case 22018:
			result = ProtoFiles.code.ARENA_POINT;
			break;
		case 22019:
			result = ProtoFiles.code.ARENA_WEEKLY_BUFF;
			break;
		case 22020:
			result = ProtoFiles.code.ARENA_JOIN;
			break;
		case 22021:
			result = ProtoFiles.code.ARENA_PREPARE_HERO_CHANGE;
			break;
		case 22022:
			result = ProtoFiles.code.ARENA_PREPARE_SPIRIT_CHANGE;
			break;
		case 22023:
			result = ProtoFiles.code.ARENA_LOAD_OPP_RECORD;
			break;
		case 22024:
			result = ProtoFiles.code.ARENA_RANK_REWARD;
			break;
		case 22025:
			result = ProtoFiles.code.ARENA_SEND_REVEVGE;
			break;
		case 22027:
			result = ProtoFiles.code.ARENAINFO;
			break;
		case 22028:
			result = ProtoFiles.code.RANKGOLDSHOP;
			break;
		case 22029:
			result = ProtoFiles.code.ARENAGOLDBUY;
			break;
		case 22030:
			result = ProtoFiles.code.ARENAPOINTSHOP;
			break;
		case 22032:
			result = ProtoFiles.code.DEFENSE;
			break;
		case 22033:
			result = ProtoFiles.code.HIS_RES;
			break;
		case 22034:
			result = ProtoFiles.code.PRESCRIPTION;
			break;
		case 22035:
			result = ProtoFiles.code.PVP_RANK;
			break;
		case 22036:
			result = ProtoFiles.code.RANK_DISTINCTION;
			break;
		case 22037:
			result = ProtoFiles.code.REWARD;
			break;
		case 22040:
			result = ProtoFiles.code.ROULETTE_DATA;
			break;
		case 22041:
			result = ProtoFiles.code.ROULETTE_WHEEL;
			break;
		case 22042:
			result = ProtoFiles.code.ROULETTE_PURCHASE;
			break;
		case 22044:
			result = ProtoFiles.code.CL_ARENA_CLASS_REWARD_LIST;
			break;
		case 22045:
			result = ProtoFiles.code.CL_ARENA_CLASS_EXCHANGE;
			break;
		case 22046:
			result = ProtoFiles.code.CL_ARENA_CLASS_REFRESH_PRICE;
			break;
		case 22048:
			result = ProtoFiles.code.CL_ARENA_CLASS_REFRESH_OPPONENT;
			break;
		case 22050:
			result = ProtoFiles.code.SL_DAILY_LIMIT;
			break;
		case 22051:
			result = ProtoFiles.code.SL_PURCHASE_LIMIT;
			break;
		case 22052:
			result = ProtoFiles.code.CL_FETCH_RANK_SEASON_DATA;
			break;
		case 22053:
			result = ProtoFiles.code.CL_ARENA_CLASS_REWARD_LIST_END;
			break;
		case 22054:
			result = ProtoFiles.code.CL_ARENA_CLASS_SKIP_END;
			break;
		case 23001:
			result = ProtoFiles.code.ARTIFACT;
			break;
		case 23002:
			result = ProtoFiles.code.ARTIFACT_DEVOUR;
			break;
		case 23003:
			result = ProtoFiles.code.ARTIFACT_HISTORY;
			break;
		case 23004:
			result = ProtoFiles.code.ARTIFACT_HISTORY_FETCH;
			break;
		case 23005:
			result = ProtoFiles.code.ARTIFACT_NEW_MARK;
			break;
		case 23006:
			result = ProtoFiles.code.ARTIFACT_PRIVILEGE_PROGRESS;
			break;
		case 23007:
			result = ProtoFiles.code.ARTIFACT_SCAN;
			break;
		case 23008:
			result = ProtoFiles.code.ARTIFACT_RPM;
			break;
		case 23009:
			result = ProtoFiles.code.ARTIFACT_RESCUE;
			break;
		case 23010:
			result = ProtoFiles.code.ARTIFACT_UPDATE_CHANGE;
			break;
		// 23011 and 23013 have no case and are rejected.
		case 23012:
			result = ProtoFiles.code.ARTIFACT_DELETE_RPM;
			break;
		case 23014:
			result = ProtoFiles.code.ARTIFACT_POINT_FETCH;
			break;
		case 25001:
			result = ProtoFiles.code.HEXAGONAL_INSTANCE_FETCH;
			break;
		case 25002:
			result = ProtoFiles.code.HEXAGONAL_BLOCK_CLICK;
			break;
		case 25003:
			result = ProtoFiles.code.HEXAGONAL_BLOCK_PLAY;
			break;
		case 25004:
			result = ProtoFiles.code.HEXAGONAL_STEP_END;
			break;
		case 25005:
			result = ProtoFiles.code.HEXAGONAL_START_TIMER;
			break;
		case 25006:
			result = ProtoFiles.code.HEXAGONAL_BUFF_SELECT;
			break;
		case 25007:
			result = ProtoFiles.code.HEXAGONAL_FETCH_REWARD;
			break;
		case 25008:
			result = ProtoFiles.code.HEXAGONAL_RESET;
			break;
		case 25009:
			result = ProtoFiles.code.HEXAGONAL_OPEN_BLOCK_PICK;
			break;
		case 25010:
			result = ProtoFiles.code.HEXAGONAL_BLOCK_PICK_REWARD;
			break;
		case 25011:
			result = ProtoFiles.code.HEXAGONAL_BLOCK_PICK_YES;
			break;
		case 25013:
			result = ProtoFiles.code.HEXAGONAL_FETCH_HISTORY;
			break;
		case 25014:
			result = ProtoFiles.code.HEXAGONAL_HISTORY_FETCH;
			break;
		case 25015:
			result = ProtoFiles.code.HEXAGONAL_CHANGE;
			break;
		case 25017:
			result = ProtoFiles.code.HEXAGONAL_FETCH_HISTORY_EVENT;
			break;
		case 25018:
			result = ProtoFiles.code.HEXAGONAL_BLOCK_ACTION_INFO;
			break;
		case 25019:
			result = ProtoFiles.code.HEXAGONAL_HISTORY_EVENT_FETCH;
			break;
		case 25020:
			result = ProtoFiles.code.HEXAGONAL_HISTORY_EVENT_BACK;
			break;
		case 25021:
			result = ProtoFiles.code.HEXAGONAL_PATH_TO_END;
			break;
		case 25022:
			result = ProtoFiles.code.HEXAGONAL_HISTORY_PERFORMANCE;
			break;
		case 25023:
			result = ProtoFiles.code.HEXAGONAL_ROLL_BACK;
			break;
		case 25024:
			result = ProtoFiles.code.HEXAGONAL_REWARD_ONE_KEY_GET;
			break;
		// After 25024 the next accepted hexagonal codes are 25035 and 25037. Everything between
		// them throws.
		case 25035:
			result = ProtoFiles.code.HEXAGONAL_ACTIVITY_START;
			break;
		case 25037:
			result = ProtoFiles.code.HEXAGONAL_PERFORMANCE_EXCHANGE;
			break;
		case 25038:
			result = ProtoFiles.code.HEXAGONAL_PERFORMANCE_EXCHANGE_INFO;
			break;
		case 25039:
			result = ProtoFiles.code.HEXAGONAL_VE_BONUS_INFO;
			break;
		case 25040:
			result = ProtoFiles.code.HEXAGONAL_VE_REWARD_INFO;
			break;
		case 25041:
			result = ProtoFiles.code.HEXAGONAL_VE_REWARD_GET;
			break;
		case 25042:
			result = ProtoFiles.code.HEXAGONAL_RESET_AUTO;
			break;
		case 26001:
			result = ProtoFiles.code.CORP_FOREST_FETCH_DATA;
			break;
		case 26002:
			result = ProtoFiles.code.CORP_FOREST_REMOVE_SELF;
			break;
		case 26003:
			result = ProtoFiles.code.CORP_FOREST_UNLOCK_BLOCK;
			break;
		case 26004:
			result = ProtoFiles.code.CORP_FOREST_FETCH_SELF_RECOVER;
			break;
		case 26005:
			result = ProtoFiles.code.CORP_FOREST_FETCH_BLOCK_DELETE;
			break;
		// From here the codes have five digits at 80000 and above. The int32 read handles them
		// without any special treatment.
		case 80001:
			result = ProtoFiles.code.INIT_END;
			break;
		case 80002:
			result = ProtoFiles.code.INIT_CHALLENGE;
			break;
		case 80101:
			result = ProtoFiles.code.PRACTICE_START;
			break;
		case 80102:
			result = ProtoFiles.code.PRACTICE_END;
			break;
		case 80103:
			result = ProtoFiles.code.PRACTICE_FETCH_LIST;
			break;
		case 80104:
			result = ProtoFiles.code.PRACTICE_FETCH_AWARD;
			break;
		case 80105:
			result = ProtoFiles.code.PRACTICE_UPDATE;
			break;
		case 80201:
			result = ProtoFiles.code.LESTRADE_HQ_FETCH_BUILDING;
			break;
		case 80202:
			result = ProtoFiles.code.LESTRADE_HQ_FETCH_DEVOTION;
			break;
		case 80203:
			result = ProtoFiles.code.LESTRADE_HQ_FETCH_CRIME_PROGRESS;
			break;
		case 80204:
			result = ProtoFiles.code.LESTRADE_HQ_UNLOCK_PROGRESS_NODE;
			break;
		case 80301:
			result = ProtoFiles.code.CRIME_SCENE_FETCH_LIST;
			break;
		case 80302:
			result = ProtoFiles.code.CRIME_SCENE_FETCH_AWARD;
			break;
		case 80303:
			result = ProtoFiles.code.CRIME_SCENE_INTEL_APPEND;
			break;
		case 80304:
			result = ProtoFiles.code.CRIME_SCENE_UNLOCK_TARGET;
			break;
		case 80401:
			result = ProtoFiles.code.CASE_FILES_FETCH_TIMESTAMP;
			break;
		case 80402:
			result = ProtoFiles.code.CASE_FILES_FETCH_USER;
			break;
		case 80403:
			result = ProtoFiles.code.CASE_FILES_UPDATE_USER;
			break;
		case 80404:
			result = ProtoFiles.code.CASE_FILES_UPDATE_TIMESTAMP;
			break;
		case 80501:
			result = ProtoFiles.code.RETAIL_ENTRANCE_FETCH;
			break;
		case 80502:
			result = ProtoFiles.code.RETAIL_ENTRANCE_BUY;
			break;
		case 80503:
			result = ProtoFiles.code.RETAIL_ENTRANCE_USE_ITEM;
			break;
		case 80504:
			result = ProtoFiles.code.RETAIL_ENTRANCE_REQUEST;
			break;
		case 80601:
			result = ProtoFiles.code.FETCH_GCP_QUEST_LIST;
			break;
		case 80602:
			result = ProtoFiles.code.FETCH_GCP_REWARD;
			break;
		case 80701:
			result = ProtoFiles.code.LESTRADE_OFFICE_FETCH_LIST;
			break;
		case 80702:
			result = ProtoFiles.code.LESTRADE_OFFICE_REWARD;
			break;
		case 80801:
			result = ProtoFiles.code.FETCH_BBS_INFO;
			break;
		case 80802:
			result = ProtoFiles.code.BBS_READ_ARTICLE;
			break;
		case 80901:
			result = ProtoFiles.code.RP_RENT;
			break;
		case 80902:
			result = ProtoFiles.code.RP_RENT_INFO;
			break;
		case 81001:
			result = ProtoFiles.code.CNS_FIND;
			break;
		case 81002:
			result = ProtoFiles.code.CNS_FORCE_SUCCESS;
			break;
		case 81003:
			result = ProtoFiles.code.CNS_FETCH_LIST;
			break;
		case 81004:
			result = ProtoFiles.code.CNS_LOOK;
			break;
		case 81101:
			result = ProtoFiles.code.STAR_TOWER_FETCH_BUFF_LIST;
			break;
		case 81102:
			result = ProtoFiles.code.STAR_TOWER_RISE;
			break;
		case 81103:
			result = ProtoFiles.code.STAR_TOWER_UPDATE_LIST;
			break;
		case 81104:
			result = ProtoFiles.code.STAR_TOWER_PURCHASE_BUFF;
			break;
		case 81201:
			result = ProtoFiles.code.NEW_BIE_GUIDE_BUY;
			break;
		case 81202:
			result = ProtoFiles.code.NEW_BIE_GUIDE_EQUIP;
			break;
		case 81203:
			result = ProtoFiles.code.NEW_BIE_GUIDE_FIND_TARGET;
			break;
		case 81204:
			result = ProtoFiles.code.NEW_BIE_GUIDE_INFO;
			break;
		case 81301:
			result = ProtoFiles.code.YIJING_UPDATE_CHAPTER;
			break;
		case 81302:
			result = ProtoFiles.code.YIJING_UPDATE_RESULT;
			break;
		case 81303:
			result = ProtoFiles.code.YIJING_STORE;
			break;
		case 81304:
			result = ProtoFiles.code.YIJING_INFO;
			break;
		// 81406 is written before 81401-81405, but since matching is by value, this order does not
		// matter.
		case 81406:
			result = ProtoFiles.code.POST_OFFICE_LETTER_FETCH;
			break;
		case 81401:
			result = ProtoFiles.code.POST_OFFICE_READ;
			break;
		case 81402:
			result = ProtoFiles.code.POST_OFFICE_REWARD_COLLECT;
			break;
		case 81403:
			result = ProtoFiles.code.POST_OFFICE_CLEAR;
			break;
		case 81404:
			result = ProtoFiles.code.POST_OFFICE_SYNC_UNREAD;
			break;
		case 81405:
			result = ProtoFiles.code.POST_OFFICE_READ_ALL;
			break;
		case 81501:
			result = ProtoFiles.code.POST_OFFICE_LETTER;
			break;
		case 81502:
			result = ProtoFiles.code.POST_OFFICE_MAIL_LIST;
			break;
		case 81503:
			result = ProtoFiles.code.POST_OFFICE_MAIL;
			break;
		case 81504:
			result = ProtoFiles.code.POST_OFFICE_MAIL_NEED_SYNC;
			break;
		case 81601:
			result = ProtoFiles.code.BLOOD_STAIN_LIFT_OFF;
			break;
		case 81602:
			result = ProtoFiles.code.BLOOD_STAIN_PLAY;
			break;
		case 81603:
			result = ProtoFiles.code.BLOOD_STAIN_LOSS_PROGRESS;
			break;
		case 81604:
			result = ProtoFiles.code.BLOOD_STAIN_STATUS_LOOK_BACK;
			break;
		case 81701:
			result = ProtoFiles.code.NANNAN_PLAY;
			break;
		case 81702:
			result = ProtoFiles.code.NANNAN_END;
			break;
		case 81703:
			result = ProtoFiles.code.NANNAN_LOSS_PROGRESS;
			break;
		case 81704:
			result = ProtoFiles.code.NANNAN_STATUS_LOOK_BACK;
			break;
		case 81801:
			result = ProtoFiles.code.BIRTHDAY_LIST_FETCH;
			break;
		case 81802:
			result = ProtoFiles.code.BIRTHDAY_FETCH;
			break;
		case 81803:
			result = ProtoFiles.code.BIRTHDAY_DEBOUGH;
			break;
		case 81804:
			result = ProtoFiles.code.BIRTHDAY_CONTINUE;
			break;
		case 81805:
			result = ProtoFiles.code.BIRTHDAY_TEAM;
			break;
		case 81806:
			result = ProtoFiles.code.HAPPY_BIRTHDAY_OPEN;
			break;
		case 81901:
			result = ProtoFiles.code.WATCHER_COLLECT_LIST;
			break;
		case 81902:
			result = ProtoFiles.code.WATCHER_REVIEW_LIST;
			break;
		case 81903:
			result = ProtoFiles.code.WATCHER_SELECT_REVIEW;
			break;
		case 81904:
			result = ProtoFiles.code.WATCHER_COMMIT;
			break;
		case 82001:
			result = ProtoFiles.code.NIGHTLY_TALK_REPLY;
			break;
		case 82002:
			result = ProtoFiles.code.NIGHTLY_TALK_EVENT_FETCH;
			break;
		case 82003:
			result = ProtoFiles.code.NIGHTLY_TALK_INFORMATION_FETCH;
			break;
		case 82004:
			result = ProtoFiles.code.NIGHTLY_TALK_INFORMATION_ALL;
			break;
		case 82005:
			result = ProtoFiles.code.NIGHTLY_TALK_EVENT_OPEN;
			break;
		case 82006:
			result = ProtoFiles.code.NIGHTLY_TALK_OPEN;
			break;
		case 82101:
			result = ProtoFiles.code.WORK_DATA;
			break;
		case 82102:
			result = ProtoFiles.code.WORK_HIT_THE_CLOCK_IN;
			break;
		case 82103:
			result = ProtoFiles.code.WORK_CLICK;
			break;
		case 82104:
			result = ProtoFiles.code.WORK_TASK_CLICK;
			break;
		case 82105:
			result = ProtoFiles.code.WORK_DATA_ALL;
			break;
		case 82106:
			result = ProtoFiles.code.PAPER_OPEN;
			break;
		case 82201:
			result = ProtoFiles.code.LUCK_NUT_INFORMATION;
			break;
		case 82202:
			result = ProtoFiles.code.LUCK_NUT_BET;
			break;
		case 82203:
			result = ProtoFiles.code.LUCK_NUT_DATA_FETCH;
			break;
		case 82204:
			result = ProtoFiles.code.LUCK_NUT_RELEASE;
			break;
		case 82301:
			result = ProtoFiles.code.GREESE_NUT_LIFT_OFF;
			break;
		case 82302:
			result = ProtoFiles.code.GREESE_NUT_FETCH_BASIC_INFORMATION;
			break;
		case 82303:
			result = ProtoFiles.code.GREESE_NUT_FETCH_EVENT;
			break;
		case 82304:
			result = ProtoFiles.code.GREESE_NUT_DELETE_EVENT;
			break;
		case 82305:
			result = ProtoFiles.code.GREESE_NUT_FETCH_BACKGROUND;
			break;
		case 82306:
			result = ProtoFiles.code.GREESE_NUT_FETCH_ACV_REWARD;
			break;
		case 82307:
			result = ProtoFiles.code.GREESE_NUT_FETCH_PERSON;
			break;
		case 82308:
			result = ProtoFiles.code.GREESE_NUT_FETCH_FAMILY_ACTION;
			break;
		case 82309:
			result = ProtoFiles.code.GREESE_NUT_FETCH_COPYWRITING;
			break;
		case 82310:
			result = ProtoFiles.code.GREESE_NUT_DO_ACTION;
			break;
		case 82401:
			result = ProtoFiles.code.HIRING_NOTICE_OPEN;
			break;
		case 82402:
			result = ProtoFiles.code.HIRING_NOTICE_BASE_FETCH;
			break;
		case 82403:
			result = ProtoFiles.code.HIRING_NOTICE_PROGRESS_FETCH;
			break;
		case 82404:
			result = ProtoFiles.code.HIRING_NOTICE_RECRUIT;
			break;
		case 82405:
			result = ProtoFiles.code.HIRING_NOTICE_FETCH_CLUE;
			break;
		case 82406:
			result = ProtoFiles.code.HIRING_NOTICE_SURE_ANSWER;
			break;
		case 82501:
			result = ProtoFiles.code.JUDGEMENT_GAME_INFO;
			break;
		case 82502:
			result = ProtoFiles.code.JUDGEMENT_GAME_READY;
			break;
		case 82503:
			result = ProtoFiles.code.JUDGEMENT_GAME_BUY;
			break;
		case 82504:
			result = ProtoFiles.code.JGGAME_NUMBER_FINAL;
			break;
		case 82601:
			result = ProtoFiles.code.LANDING_PATH_OPEN;
			break;
		case 82602:
			result = ProtoFiles.code.LANDING_PATH_FETCH;
			break;
		case 82603:
			result = ProtoFiles.code.LANDING_PATH_SELECT;
			break;
		case 82604:
			result = ProtoFiles.code.LANDING_PATH_PICK;
			break;
		case 82701:
			result = ProtoFiles.code.NEW_REGISTER_OPEN;
			break;
		case 82702:
			result = ProtoFiles.code.NEW_REGISTER_FETCH;
			break;
		case 82703:
			result = ProtoFiles.code.NEW_REGISTER_START;
			break;
		case 82704:
			result = ProtoFiles.code.NEW_REGISTER_OPEN_CARD;
			break;
		case 82801:
			result = ProtoFiles.code.BIRTHDAY_GIFT_TAKE;
			break;
		case 82802:
			result = ProtoFiles.code.BIRTHDAY_GIFT_SUCCEED;
			break;
		case 82803:
			result = ProtoFiles.code.BIRTHDAY_GIFT_COMPLETE;
			break;
		case 82804:
			result = ProtoFiles.code.BIRTHDAY_GIFT_OPEN;
			break;
		case 82901:
			result = ProtoFiles.code.NEWBEAR_OPEN;
			break;
		case 82902:
			result = ProtoFiles.code.NEWBEAR_FETCH_DATA_ALL;
			break;
		case 82903:
			result = ProtoFiles.code.NEWBEAR_FETCH_DATA_ONE;
			break;
		case 82904:
			result = ProtoFiles.code.NEWBEAR_BUY;
			break;
		case 82905:
			result = ProtoFiles.code.NEWBEAR_SOLICIT;
			break;
		case 82906:
			result = ProtoFiles.code.NEWBEAR_CLOSE_UNLOCK;
			break;
		// 82907 falls inside the NEWBEAR run of 829xx codes but maps to a GREESE_NUT member. The
		// wire number alone decides the member.
		case 82907:
			result = ProtoFiles.code.GREESE_NUT_CONFIRM_EVENT;
			break;
		case 82908:
			result = ProtoFiles.code.NEWBEAR_FETCH_RESIDENT_NEWS;
			break;
		case 83001:
			result = ProtoFiles.code.AJISAI_EMERGENCY_DEATH_NOTICE;
			break;
		case 83101:
			result = ProtoFiles.code.AJISAI_FAREWELL_IN_TEARS;
			break;
		case 83102:
			result = ProtoFiles.code.AJISAI_FAREWELL_BURN_IN_FAITH;
			break;
		case 84001:
			result = ProtoFiles.code.MUSIC_BOX_FINISHI;
			break;
		case 84002:
			result = ProtoFiles.code.MUSIC_BOX_COMPLETED;
			break;
		case 84003:
			result = ProtoFiles.code.MUSIC_BOX_GO_FINISH;
			break;
		case 84004:
			result = ProtoFiles.code.MUSIC_BOX_CLOCK;
			break;
		case 84005:
			result = ProtoFiles.code.MUSIC_BOX_CHECKOUT;
			break;
		case 84006:
			result = ProtoFiles.code.MUSIC_BOX_LOCK;
			break;
		case 84007:
			result = ProtoFiles.code.MUSIC_BOX_REMOVE;
			break;
		case 84008:
			result = ProtoFiles.code.MUSIC_BOX_BALL;
			break;
		case 84009:
			result = ProtoFiles.code.MUSIC_BOX_SOLUTION;
			break;
		// This case and the two after it match the six-digit values 840010-840012 exactly. A code
		// of 84010, 84011 or 84012 has no case and throws.
		case 840010:
			result = ProtoFiles.code.MUSIC_BOX_OPEN;
			break;
		case 840011:
			result = ProtoFiles.code.MUSIC_BOX_RP_AFTERSHOCK;
			break;
		case 840012:
			result = ProtoFiles.code.MUSIC_BOX_RESULT;
			break;
		// Any value without a case lands here, including codes the server adds before this table
		// is extended.
		default:
			// protobuf-net raises an exception that names the enum type and the offending value,
			// so an unknown code stops the read instead of producing a default member. The break
			// after it exists only to satisfy the switch syntax.
			source.ThrowEnumException(typeof(ProtoFiles.code), value);
			break;
		}
		// This point is reached only after a matching case has assigned result.
		return result;
	}
	
	
}
