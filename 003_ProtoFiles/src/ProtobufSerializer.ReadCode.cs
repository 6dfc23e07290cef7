/*
 * Turns one integer read from a protobuf stream into a member of the ProtoFiles.code enum for the
 * ProtobufSerializer type model. Read pulls a single 32-bit value from the ProtoReader it is
 * given. It then matches that value against a fixed table of case labels, each pairing one
 * accepted number with one enum member. A number in the table yields its member, and any other
 * number goes to the reader's ThrowEnumException, so the read fails with an exception rather than
 * producing an arbitrary member. The method keeps no state between calls, so each field is decoded
 * on its own and the reader moves past just that one value.
 */
using System.Reflection.Emit;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using ProtoFiles;

public sealed partial class ProtobufSerializer : TypeModel
{
	
	/// <summary>
	/// Reads one varint from source and returns the enum member that the table below pairs with it.
	/// The caller is expected to have read the field header already, because protobuf-net's
	/// ReadInt32 decodes according to the wire type that header set. Being private and static, the
	/// method touches no instance or shared state, so concurrent calls on separate readers do not
	/// interfere with each other.
	/// </summary>
	private static ProtoFiles.code Read(ProtoFiles.code x, ProtoBuf.ProtoReader source)
	{
		// C#'s definite-assignment rule needs result to hold a value on every path, including the
		// default branch, because the language cannot tell that ThrowEnumException never returns
		// normally. Every case label below overwrites this value before its break, so the zero
		// value of the enum is returned only if a matched case assigns it.
		ProtoFiles.code result = default(ProtoFiles.code);
		// The number comes off the wire as a protobuf varint. A negative int32 is written as ten
		// bytes but still decodes to a negative int here, and no case label below is negative, so
		// any negative input ends in the default branch. Zero has no case either, so a zero on the
		// wire is rejected rather than mapped.
		int value = source.ReadInt32();
		// C# matches case labels by value, not by where they sit, so the order of the sections has
		// no effect on the result. A duplicate label would be rejected at build time, which keeps
		// each number tied to at most one member. Each section assigns result and breaks, because
		// C# forbids falling from one non-empty section into the next.
		switch (value)
		{
		// Numbers 100 through 127 form one unbroken run, so every value in that span maps. For
		// example, 108 yields ASSEMBLE_FINISH_S and 127 yields PLAYER_MOUNTS_SYNC, while 128 has
		// no label and reaches the default branch.
		case 100:
			result = ProtoFiles.code.PLAYER_KICKOUT_S;
			break;
		case 101:
			result = ProtoFiles.code.PUSH_CHAT_S;
			break;
		case 102:
			result = ProtoFiles.code.PLAYER_INFO_SYNC_S;
			break;
		case 103:
			result = ProtoFiles.code.ROLE_INFO_SYNC_S;
			break;
		case 104:
			result = ProtoFiles.code.ITEM_INFO_SYNC_S;
			break;
		case 105:
			result = ProtoFiles.code.EQUIP_INFO_SYNC_S;
			break;
		case 106:
			result = ProtoFiles.code.SKILL_INFO_SYNC_S;
			break;
		case 107:
			result = ProtoFiles.code.STATE_INFO_SYNC_S;
			break;
		case 108:
			result = ProtoFiles.code.ASSEMBLE_FINISH_S;
			break;
		case 109:
			result = ProtoFiles.code.PLAYER_AWARD_S;
			break;
		case 110:
			result = ProtoFiles.code.PLAYER_CONSUME_S;
			break;
		case 111:
			result = ProtoFiles.code.BATTLE_INFO_SYNC_S;
			break;
		case 112:
			result = ProtoFiles.code.BATTLE_OFFLINE_ACCOUNT_S;
			break;
		case 113:
			result = ProtoFiles.code.MAP_STATISTICS_SYNC_S;
			break;
		case 114:
			result = ProtoFiles.code.ALLIANCE_SWITCH_S;
			break;
		// Inside the same run, 115, 116 and 117 map to members whose names have no _S ending. The
		// mapping comes only from the label values, so a member's name ending gives no clue to its
		// number when adding or looking up an entry.
		case 115:
			result = ProtoFiles.code.SYSTEM_PROMPT;
			break;
		case 116:
			result = ProtoFiles.code.NOTICE_PUSH;
			break;
		case 117:
			result = ProtoFiles.code.ATTRIBUTE_CHANGE_NOTICE;
			break;
		case 118:
			result = ProtoFiles.code.NEXT_BATTLE_TYPE_S;
			break;
		case 119:
			result = ProtoFiles.code.DATA_NOTIFY_S;
			break;
		case 120:
			result = ProtoFiles.code.SKILL_BAG_S;
			break;
		case 121:
			result = ProtoFiles.code.TITLE_SYNC_S;
			break;
		case 122:
			result = ProtoFiles.code.EQUIP_SYNC_FINISH_S;
			break;
		case 123:
			result = ProtoFiles.code.ROLE_RING_INFO_S;
			break;
		case 124:
			result = ProtoFiles.code.ELITE_MAP_INFO_SYNC_S;
			break;
		case 125:
			result = ProtoFiles.code.CLIENT_SETTING_PUSH;
			break;
		case 126:
			result = ProtoFiles.code.PLAYER_AREA_SYNC;
			break;
		case 127:
			result = ProtoFiles.code.PLAYER_MOUNTS_SYNC;
			break;
		// The 200 range covers 200, 201 and 204 through 210. Numbers 202 and 203 have no label, so
		// reading either one throws through the default branch instead of returning a member.
		case 200:
			result = ProtoFiles.code.SEND_CHAT_C;
			break;
		case 201:
			result = ProtoFiles.code.SYS_SETTING_C;
			break;
		case 204:
			result = ProtoFiles.code.BATTLE_REQUEST_C;
			break;
		case 205:
			result = ProtoFiles.code.FETCH_GIFT_C;
			break;
		case 206:
			result = ProtoFiles.code.CHANGE_TITLE_C;
			break;
		case 207:
			result = ProtoFiles.code.ROLE_RING_ACTIVE_C;
			break;
		case 208:
			result = ProtoFiles.code.ROLE_INC_STAR_EXP_C;
			break;
		case 209:
			result = ProtoFiles.code.ROLE_RING_INC_EXP_C;
			break;
		case 210:
			result = ProtoFiles.code.ROLE_BUY_C;
			break;
		// This section and the next both map single numbers, 404 and 302, and the 404 label
		// appears first. Because matching is by value, swapping these sections or moving them
		// elsewhere in the switch would change nothing.
		case 404:
			result = ProtoFiles.code.RECHARGE_REQUEST_S;
			break;
		case 302:
			result = ProtoFiles.code.RECHARGE_REPLY_S;
			break;
		// Only 1000 and 1001 are mapped in the thousand range. A value such as 1002 falls through
		// to the default branch.
		case 1000:
			result = ProtoFiles.code.LOGIN_C;
			break;
		case 1001:
			result = ProtoFiles.code.LOGIN_S;
			break;
		// Numbers 3001 through 3005 map in order. The next label after 3005 is 4001, so everything
		// in between is rejected.
		case 3001:
			result = ProtoFiles.code.ITEM_USE_C;
			break;
		case 3002:
			result = ProtoFiles.code.ITEM_USE_S;
			break;
		case 3003:
			result = ProtoFiles.code.ITEM_SELL_C;
			break;
		case 3004:
			result = ProtoFiles.code.GEM_RESOLVE_C;
			break;
		case 3005:
			result = ProtoFiles.code.GEM_RESOLVE_S;
			break;
		// Numbers 4001 through 4012 form a complete run. In this run and in many groups below, odd
		// and even neighbours share a name stem that differs only in its final _C or _S, for
		// example 4007 SKILL_LEVELUP_C and 4008 SKILL_LEVELUP_S.
		case 4001:
			result = ProtoFiles.code.ROLE_CARRY_SKILL_C;
			break;
		case 4002:
			result = ProtoFiles.code.ROLE_CARRY_SKILL_S;
			break;
		case 4003:
			result = ProtoFiles.code.SKILL_CHANGE_ORDER_C;
			break;
		case 4004:
			result = ProtoFiles.code.SKILL_CHANGE_ORDER_S;
			break;
		case 4005:
			result = ProtoFiles.code.SKILL_ENHANCE_OPEN_STATE_S;
			break;
		case 4006:
			result = ProtoFiles.code.SKILL_ENHANCE_OPEN_C;
			break;
		case 4007:
			result = ProtoFiles.code.SKILL_LEVELUP_C;
			break;
		case 4008:
			result = ProtoFiles.code.SKILL_LEVELUP_S;
			break;
		case 4009:
			result = ProtoFiles.code.ROLE_PROMOTE_C;
			break;
		case 4010:
			result = ProtoFiles.code.ROLE_PROMOTE_S;
			break;
		case 4011:
			result = ProtoFiles.code.PROF_RANK_FIRST_C;
			break;
		case 4012:
			result = ProtoFiles.code.PROF_RANK_FIRST_S;
			break;
		// Only 4101, 4102, 4107 and 4108 are mapped in the 4100s. Reading 4103, 4104, 4105 or 4106
		// takes the default branch.
		case 4101:
			result = ProtoFiles.code.ROLE_BUY_MOUNTS_C;
			break;
		case 4102:
			result = ProtoFiles.code.ROLE_BUY_MOUNTS_S;
			break;
		case 4107:
			result = ProtoFiles.code.MOUNTS_LEVELUP_C;
			break;
		case 4108:
			result = ProtoFiles.code.MOUNTS_LEVELUP_S;
			break;
		// Numbers 5001 through 5033 are all present with no holes. For example, 5019 yields
		// EQUIP_SMELT_C and 5020 yields EQUIP_SMELT_S.
		case 5001:
			result = ProtoFiles.code.EQUIP_DRESS_C;
			break;
		case 5002:
			result = ProtoFiles.code.EQUIP_DRESS_S;
			break;
		case 5003:
			result = ProtoFiles.code.EQUIP_ENHANCE_C;
			break;
		case 5004:
			result = ProtoFiles.code.EQUIP_ENHANCE_S;
			break;
		case 5005:
			result = ProtoFiles.code.EQUIP_SWALLOW_C;
			break;
		case 5006:
			result = ProtoFiles.code.EQUIP_SWALLOW_S;
			break;
		case 5007:
			result = ProtoFiles.code.EQUIP_EXTEND_C;
			break;
		case 5008:
			result = ProtoFiles.code.EQUIP_EXTEND_S;
			break;
		case 5009:
			result = ProtoFiles.code.EQUIP_BAPTIZE_C;
			break;
		case 5010:
			result = ProtoFiles.code.EQUIP_BAPTIZE_S;
			break;
		case 5011:
			result = ProtoFiles.code.EQUIP_PUNCH_C;
			break;
		case 5012:
			result = ProtoFiles.code.EQUIP_PUNCH_S;
			break;
		case 5013:
			result = ProtoFiles.code.EQUIP_STONE_DRESS_C;
			break;
		case 5014:
			result = ProtoFiles.code.EQUIP_STONE_DRESS_S;
			break;
		// The smelting members fill 5015 through 5022 in four consecutive pairs. Each number still
		// maps to exactly one member here, regardless of the name stems.
		case 5015:
			result = ProtoFiles.code.EQUIP_SMELT_INFO_C;
			break;
		case 5016:
			result = ProtoFiles.code.EQUIP_SMELT_INFO_S;
			break;
		case 5017:
			result = ProtoFiles.code.EQUIP_SMELT_REFRESH_C;
			break;
		case 5018:
			result = ProtoFiles.code.EQUIP_SMELT_REFRESH_S;
			break;
		case 5019:
			result = ProtoFiles.code.EQUIP_SMELT_C;
			break;
		case 5020:
			result = ProtoFiles.code.EQUIP_SMELT_S;
			break;
		case 5021:
			result = ProtoFiles.code.EQUIP_SMELT_CREATE_C;
			break;
		case 5022:
			result = ProtoFiles.code.EQUIP_SMELT_CREATE_S;
			break;
		case 5023:
			result = ProtoFiles.code.EQUIP_STONE_UNDRESS_C;
			break;
		case 5024:
			result = ProtoFiles.code.EQUIP_STONE_UNDRESS_S;
			break;
		case 5025:
			result = ProtoFiles.code.EQUIP_SELL_C;
			break;
		case 5026:
			result = ProtoFiles.code.EQUIP_SELL_S;
			break;
		case 5027:
			result = ProtoFiles.code.EQUIP_BAG_EXTEND_C;
			break;
		case 5028:
			result = ProtoFiles.code.EQUIP_BAG_EXTEND_S;
			break;
		case 5029:
			result = ProtoFiles.code.EQUIP_SPECIAL_CREATE_C;
			break;
		case 5030:
			result = ProtoFiles.code.EQUIP_SPECIAL_CREATE_S;
			break;
		case 5031:
			result = ProtoFiles.code.EQUIP_COMPOUND_C;
			break;
		case 5032:
			result = ProtoFiles.code.EQUIP_COMPOUND_S;
			break;
		// 5033 is the last label in its run and is not followed by 5034. A stream carrying 5034
		// therefore reaches ThrowEnumException, whereas 5033 and 5035 both decode.
		case 5033:
			result = ProtoFiles.code.EQUIP_SUPER_BAPTIZE_C;
			break;
		// Numbers 5035 through 5038 close the equipment range. Nothing from 5039 up to 6001 is
		// mapped.
		case 5035:
			result = ProtoFiles.code.EQUIP_DECOMPOSE_C;
			break;
		case 5036:
			result = ProtoFiles.code.EQUIP_DECOMPOSE_S;
			break;
		case 5037:
			result = ProtoFiles.code.EQUIP_EVOLUTION_C;
			break;
		case 5038:
			result = ProtoFiles.code.EQUIP_EVOLUTION_S;
			break;
		// The 6000 range starts at 6002 and skips 6004, so 6001 and 6004 are rejected. Numbers
		// 6005 through 6014 run without gaps, for example 6013 yields ROLE_CHANGE_NAME_C.
		case 6002:
			result = ProtoFiles.code.ROLE_CREATE_C;
			break;
		case 6003:
			result = ProtoFiles.code.ROLE_CREATE_S;
			break;
		case 6005:
			result = ProtoFiles.code.ROLE_FIGHT_C;
			break;
		case 6006:
			result = ProtoFiles.code.ROLE_FIGHT_S;
			break;
		case 6007:
			result = ProtoFiles.code.ROLE_BAPTIZE_C;
			break;
		case 6008:
			result = ProtoFiles.code.ROLE_BAPTIZE_S;
			break;
		case 6009:
			result = ProtoFiles.code.ROLE_REPLACE_C;
			break;
		case 6010:
			result = ProtoFiles.code.ROLE_REPLACE_S;
			break;
		case 6011:
			result = ProtoFiles.code.ROLE_CHANGE_SIGNATURE_C;
			break;
		case 6012:
			result = ProtoFiles.code.ROLE_CHANGE_SIGNATURE_S;
			break;
		case 6013:
			result = ProtoFiles.code.ROLE_CHANGE_NAME_C;
			break;
		case 6014:
			result = ProtoFiles.code.ROLE_CHANGE_NAME_S;
			break;
		// Numbers 8001 through 8014 form a complete run of seven adjacent pairs. A value of 8015
		// or a value in the 7000s reaches the default branch.
		case 8001:
			result = ProtoFiles.code.ARENA_DEFENDER_LIST_C;
			break;
		case 8002:
			result = ProtoFiles.code.ARENA_DEFENDER_LIST_SYNC_S;
			break;
		case 8003:
			result = ProtoFiles.code.REPLACE_DEFENDER_LIST_C;
			break;
		case 8004:
			result = ProtoFiles.code.REPLACE_DEFENDER_LIST_S;
			break;
		case 8005:
			result = ProtoFiles.code.BUY_CHALLENGE_TIMES_C;
			break;
		case 8006:
			result = ProtoFiles.code.BUY_CHALLENGE_TIMES_S;
			break;
		case 8007:
			result = ProtoFiles.code.ARENA_RANKING_LIST_C;
			break;
		case 8008:
			result = ProtoFiles.code.ARENA_RANKING_LIST_S;
			break;
		case 8009:
			result = ProtoFiles.code.CHALLENGE_DEFENDER_C;
			break;
		case 8010:
			result = ProtoFiles.code.CHALLENGE_DEFENDER_S;
			break;
		case 8011:
			result = ProtoFiles.code.SEE_OTHER_PLAYER_INFO_C;
			break;
		case 8012:
			result = ProtoFiles.code.SEE_OTHER_PLAYER_INFO_S;
			break;
		case 8013:
			result = ProtoFiles.code.SEE_MERCENARY_INFO_C;
			break;
		case 8014:
			result = ProtoFiles.code.SEE_MERCENARY_INFO_S;
			break;
		// The 9000 range maps 9001 through 9023, then 9025, 9028 and 9029. Numbers 9024, 9026 and
		// 9027 have no label, so reading any of them throws.
		case 9001:
			result = ProtoFiles.code.ALLIANCE_CREATE_C;
			break;
		case 9002:
			result = ProtoFiles.code.ALLIANCE_CREATE_S;
			break;
		case 9003:
			result = ProtoFiles.code.ALLIANCE_OPER_C;
			break;
		case 9004:
			result = ProtoFiles.code.ALLIANCE_OPER_S;
			break;
		case 9005:
			result = ProtoFiles.code.ALLIANCE_MEMBER_C;
			break;
		case 9006:
			result = ProtoFiles.code.ALLIANCE_MEMBER_S;
			break;
		case 9007:
			result = ProtoFiles.code.ALLIANCE_HARMSORT_C;
			break;
		case 9008:
			result = ProtoFiles.code.ALLIANCE_HARMSORT_S;
			break;
		// From 9009 to 9013 each number maps to its own member, and these numbers are not grouped
		// into odd and even pairs. Keeping that in mind avoids assuming that 9010 is the partner
		// of 9009 when the table is edited.
		case 9009:
			result = ProtoFiles.code.ALLIANCE_JOINSET_C;
			break;
		case 9010:
			result = ProtoFiles.code.ALLIANCE_NOTICE_C;
			break;
		case 9011:
			result = ProtoFiles.code.ALLIANCE_BOSSFUNOPEN_C;
			break;
		case 9012:
			result = ProtoFiles.code.ALLIANCE_REPORT_C;
			break;
		case 9013:
			result = ProtoFiles.code.ALLIANCE_SHOP_C;
			break;
		case 9014:
			result = ProtoFiles.code.ALLIANCE_SHOP_S;
			break;
		case 9015:
			result = ProtoFiles.code.ALLIANCE_SHOP_BUY_C;
			break;
		case 9016:
			result = ProtoFiles.code.ALLIANCE_JOIN_LIST_C;
			break;
		case 9017:
			result = ProtoFiles.code.ALLIANCE_JOIN_LIST_S;
			break;
		case 9018:
			result = ProtoFiles.code.ALLIANCE_RANKING_C;
			break;
		case 9019:
			result = ProtoFiles.code.ALLIANCE_RANKING_S;
			break;
		case 9020:
			result = ProtoFiles.code.ALLIANCE_ENTER_C;
			break;
		case 9021:
			result = ProtoFiles.code.ALLIANCE_ENTER_S;
			break;
		case 9022:
			result = ProtoFiles.code.ALLIANCE_BOSSHARM_S;
			break;
		case 9023:
			result = ProtoFiles.code.ALLIANCE_FIND_C;
			break;
		case 9025:
			result = ProtoFiles.code.ALLIANCE_AUTO_FIGHT_C;
			break;
		case 9028:
			result = ProtoFiles.code.BOSS_VITALITY_SYNC_S;
			break;
		case 9029:
			result = ProtoFiles.code.ALLIANCE_SHOP_REFRESH_C;
			break;
		// The 9100s map 9101 through 9109 and 9111 through 9120. Number 9110 has no label and is
		// rejected through the default branch.
		case 9101:
			result = ProtoFiles.code.ALLIANCE_BATTLE_ENTER_C;
			break;
		case 9102:
			result = ProtoFiles.code.ALLIANCE_BATTLE_ENTER_S;
			break;
		case 9103:
			result = ProtoFiles.code.ALLIANCE_TEAM_BASIC_INFO_C;
			break;
		case 9104:
			result = ProtoFiles.code.ALLIANCE_TEAM_BASIC_INFO_S;
			break;
		case 9105:
			result = ProtoFiles.code.ALLIANCE_TEAM_JOIN_INFO_C;
			break;
		case 9106:
			result = ProtoFiles.code.ALLIANCE_TEAM_JOIN_INFO_S;
			break;
		case 9107:
			result = ProtoFiles.code.ALLIANCE_TEAM_DETAIL_INFO_C;
			break;
		case 9108:
			result = ProtoFiles.code.ALLIANCE_TEAM_DETAIL_INFO_S;
			break;
		case 9109:
			result = ProtoFiles.code.ALLIANCE_TEAM_SAVE_C;
			break;
		case 9111:
			result = ProtoFiles.code.ALLIANCE_BATTLE_TEAM_FIGHT_INFO_C;
			break;
		case 9112:
			result = ProtoFiles.code.ALLIANCE_BATTLE_TEAM_FIGHT_INFO_S;
			break;
		case 9113:
			result = ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_REPORT_C;
			break;
		case 9114:
			result = ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_REPORT_S;
			break;
		case 9115:
			result = ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_BET_C;
			break;
		case 9116:
			result = ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_BET_S;
			break;
		case 9117:
			result = ProtoFiles.code.ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_C;
			break;
		case 9118:
			result = ProtoFiles.code.ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_S;
			break;
		case 9119:
			result = ProtoFiles.code.ALLIANCE_BATTLE_INSPIRE_C;
			break;
		case 9120:
			result = ProtoFiles.code.ALLIANCE_BATTLE_INSPIRE_S;
			break;
		// Numbers 10001 through 10004 make up the whole 10000 range. The next mapped value is
		// 11001.
		case 10001:
			result = ProtoFiles.code.SHOP_C;
			break;
		case 10002:
			result = ProtoFiles.code.SHOP_S;
			break;
		case 10003:
			result = ProtoFiles.code.SHOP_COIN_C;
			break;
		case 10004:
			result = ProtoFiles.code.SHOP_COIN_S;
			break;
		// Numbers 11001 through 11012 form a complete run. For example, 11007 yields BOSS_WIPE_C.
		case 11001:
			result = ProtoFiles.code.BATTLE_FAST_FIGHT_C;
			break;
		case 11002:
			result = ProtoFiles.code.BATTLE_FAST_FIGHT_S;
			break;
		case 11003:
			result = ProtoFiles.code.BUY_FAST_FIGHT_TIMES_C;
			break;
		case 11004:
			result = ProtoFiles.code.BUY_FAST_FIGHT_TIMES_S;
			break;
		case 11005:
			result = ProtoFiles.code.BUY_BOSS_FIGHT_TIMES_C;
			break;
		case 11006:
			result = ProtoFiles.code.BUY_BOSS_FIGHT_TIMES_S;
			break;
		case 11007:
			result = ProtoFiles.code.BOSS_WIPE_C;
			break;
		case 11008:
			result = ProtoFiles.code.BOSS_WIPE_S;
			break;
		case 11009:
			result = ProtoFiles.code.BUY_ELITE_FIGHT_TIMES_C;
			break;
		case 11010:
			result = ProtoFiles.code.BUY_ELITE_FIGHT_TIMES_S;
			break;
		case 11011:
			result = ProtoFiles.code.PASS_ARENA_FIGHT_C;
			break;
		case 11012:
			result = ProtoFiles.code.PASS_ARENA_FIGHT_S;
			break;
		// The 12000 range stops at 12004 and the 13000 range that follows runs from 13001 to
		// 13006.
		case 12001:
			result = ProtoFiles.code.MISSION_LIST_C;
			break;
		case 12002:
			result = ProtoFiles.code.MISSION_LIST_S;
			break;
		case 12003:
			result = ProtoFiles.code.MISSION_BONUS_C;
			break;
		case 12004:
			result = ProtoFiles.code.MISSION_BONUS_S;
			break;
		case 13001:
			result = ProtoFiles.code.MAIL_INFO_C;
			break;
		case 13002:
			result = ProtoFiles.code.MAIL_INFO_S;
			break;
		case 13003:
			result = ProtoFiles.code.MAIL_GET_C;
			break;
		case 13004:
			result = ProtoFiles.code.MAIL_GET_S;
			break;
		case 13005:
			result = ProtoFiles.code.MAIL_BATTLE_C;
			break;
		case 13006:
			result = ProtoFiles.code.MAIL_BATTLE_S;
			break;
		// Numbers 14001 through 14008 are all mapped. The last two, 14007 and 14008, map to
		// members with different name stems rather than to a pair sharing one stem.
		case 14001:
			result = ProtoFiles.code.MSG_PLAYER_LIST_C;
			break;
		case 14002:
			result = ProtoFiles.code.MSG_PLAYER_LIST_S;
			break;
		case 14003:
			result = ProtoFiles.code.SEE_PLAYER_MSG_C;
			break;
		case 14004:
			result = ProtoFiles.code.SEE_PLAYER_MSG_S;
			break;
		case 14005:
			result = ProtoFiles.code.SEND_PLAYER_MSG_C;
			break;
		case 14006:
			result = ProtoFiles.code.NEW_MSG_SYNC_S;
			break;
		case 14007:
			result = ProtoFiles.code.DEL_ONE_PLAYER_MSGS_C;
			break;
		case 14008:
			result = ProtoFiles.code.DEL_ALL_PLAYER_MSGS_C;
			break;
		// Numbers 15001 through 15009 run without holes, and 15010 is rejected.
		case 15001:
			result = ProtoFiles.code.TEAM_BATTLE_INFO_C;
			break;
		case 15002:
			result = ProtoFiles.code.TEAM_BATTLE_SYNC_S;
			break;
		case 15003:
			result = ProtoFiles.code.JOIN_TEAM_C;
			break;
		case 15004:
			result = ProtoFiles.code.UNDO_SIGN_UP_C;
			break;
		case 15005:
			result = ProtoFiles.code.CREATE_TEAM_C;
			break;
		case 15006:
			result = ProtoFiles.code.MANAGE_MEMBER_C;
			break;
		case 15007:
			result = ProtoFiles.code.TEAM_MEMBER_SYNC_S;
			break;
		case 15008:
			result = ProtoFiles.code.REFRESH_MEMBER_C;
			break;
		case 15009:
			result = ProtoFiles.code.KICK_MEMBER_C;
			break;
		// The 16000 range holds 16001 through 16004. Nothing between 16005 and 17000 is mapped.
		case 16001:
			result = ProtoFiles.code.USE_CDK_C;
			break;
		case 16002:
			result = ProtoFiles.code.USE_CDK_S;
			break;
		case 16003:
			result = ProtoFiles.code.FETCH_SHOP_LIST_C;
			break;
		case 16004:
			result = ProtoFiles.code.FETCH_SHOP_LIST_S;
			break;
		// Numbers 17001 through 17022 form the longest unbroken run in this table, eleven adjacent
		// pairs. For example, 17010 yields MESSAGE_PUSH_S.
		case 17001:
			result = ProtoFiles.code.FRIEND_SHIELD_LIST_C;
			break;
		case 17002:
			result = ProtoFiles.code.FRIEND_SHIELD_LIST_S;
			break;
		case 17003:
			result = ProtoFiles.code.FRIEND_ADD_C;
			break;
		case 17004:
			result = ProtoFiles.code.FRIEND_ADD_S;
			break;
		case 17005:
			result = ProtoFiles.code.FRIEND_DELETE_C;
			break;
		case 17006:
			result = ProtoFiles.code.FRIEND_DELETE_S;
			break;
		case 17007:
			result = ProtoFiles.code.FRIEND_LIST_C;
			break;
		case 17008:
			result = ProtoFiles.code.FRIEND_LIST_S;
			break;
		case 17009:
			result = ProtoFiles.code.MESSAGE_SEND_C;
			break;
		case 17010:
			result = ProtoFiles.code.MESSAGE_PUSH_S;
			break;
		case 17011:
			result = ProtoFiles.code.MESSAGE_BOX_INFO_C;
			break;
		case 17012:
			result = ProtoFiles.code.MESSAGE_BOX_INFO_S;
			break;
		case 17013:
			result = ProtoFiles.code.MESSAGE_LIST_C;
			break;
		case 17014:
			result = ProtoFiles.code.MESSAGE_LIST_S;
			break;
		case 17015:
			result = ProtoFiles.code.MESSAGE_SHIELD_C;
			break;
		case 17016:
			result = ProtoFiles.code.MESSAGE_SHIELD_S;
			break;
		case 17017:
			result = ProtoFiles.code.MESSAGE_CANCEL_SHIELD_C;
			break;
		case 17018:
			result = ProtoFiles.code.MESSAGE_CANCEL_SHIELD_S;
			break;
		case 17019:
			result = ProtoFiles.code.RECOMMEND_FRIEND_LIST_C;
			break;
		case 17020:
			result = ProtoFiles.code.RECOMMEND_FRIEND_LIST_S;
			break;
		case 17021:
			result = ProtoFiles.code.RECOMMEND_FRIEND_ADD_C;
			break;
		case 17022:
			result = ProtoFiles.code.RECOMMEND_FRIEND_ADD_S;
			break;
		// Only 18001 and 18002 exist in the 18000 range, followed by 19001 through 19006. No
		// number from 19007 through 21000 has a label.
		case 18001:
			result = ProtoFiles.code.PROF_RANK_LIST_C;
			break;
		case 18002:
			result = ProtoFiles.code.PROF_RANK_LIST_S;
			break;
		case 19001:
			result = ProtoFiles.code.HONOR_SHOP_LIST_C;
			break;
		case 19002:
			result = ProtoFiles.code.HONOR_SHOP_LIST_S;
			break;
		case 19003:
			result = ProtoFiles.code.HONOR_SHOP_BUY_C;
			break;
		case 19004:
			result = ProtoFiles.code.HONOR_SHOP_BUY_S;
			break;
		case 19005:
			result = ProtoFiles.code.HONOR_SHOP_REFRESH_C;
			break;
		case 19006:
			result = ProtoFiles.code.HONOR_SHOP_REFRESH_S;
			break;
		// Numbers 21001 through 21009 map in order. 21009 ends the run, so 21010 reaches the
		// default branch.
		case 21001:
			result = ProtoFiles.code.GET_CAMPWAR_STATE_C;
			break;
		case 21002:
			result = ProtoFiles.code.CAMPWAR_STATE_SYNC_S;
			break;
		case 21003:
			result = ProtoFiles.code.UPDATE_AUTO_CAMPWAR_STATE_C;
			break;
		case 21004:
			result = ProtoFiles.code.ENTER_BATTLEFIELD_C;
			break;
		case 21005:
			result = ProtoFiles.code.ENTER_BATTLEFIELD_S;
			break;
		case 21006:
			result = ProtoFiles.code.CAMPWAR_INFO_C;
			break;
		case 21007:
			result = ProtoFiles.code.CAMPWAR_INFO_SYNC_S;
			break;
		case 21008:
			result = ProtoFiles.code.CAMPWAR_INSPIRE_C;
			break;
		case 21009:
			result = ProtoFiles.code.LAST_CAMPWAR_RANK_SYNC_S;
			break;
		// The 22000 range starts at 22000 itself, the only range here whose first label ends in
		// 000. It continues to 22054 with holes at 22026, 22031, 22038, 22039, 22043, 22047 and
		// 22049, each of which is rejected when read.
		case 22000:
			result = ProtoFiles.code.OPCODE_CS_USER_KICKOUT;
			break;
		case 22001:
			result = ProtoFiles.code.OPCODE_CS_BATTLESTATE_C;
			break;
		case 22002:
			result = ProtoFiles.code.OPCODE_CS_BATTLESTATE_S;
			break;
		case 22003:
			result = ProtoFiles.code.OPCODE_CS_WORSHIPSTATE_C;
			break;
		case 22004:
			result = ProtoFiles.code.OPCODE_CS_WORSHIPSTATE_S;
			break;
		case 22005:
			result = ProtoFiles.code.OPCODE_CS_WORSHIPGET_C;
			break;
		case 22006:
			result = ProtoFiles.code.OPCODE_CS_WORSHIPGET_S;
			break;
		case 22007:
			result = ProtoFiles.code.OPCODE_CS_SIGNUP_C;
			break;
		case 22008:
			result = ProtoFiles.code.OPCODE_CS_SIGNUP_S;
			break;
		case 22009:
			result = ProtoFiles.code.OPCODE_CS_SHOW_REWARDS_C;
			break;
		case 22010:
			result = ProtoFiles.code.OPCODE_CS_SHOW_REWARDS_S;
			break;
		case 22011:
			result = ProtoFiles.code.OPCODE_CS_GET_REWARD_RANK_C;
			break;
		case 22012:
			result = ProtoFiles.code.OPCODE_CS_GET_REWARD_RANK_S;
			break;
		case 22013:
			result = ProtoFiles.code.OPCODE_CS_GET_REWARD_BET_C;
			break;
		case 22014:
			result = ProtoFiles.code.OPCODE_CS_GET_REWARD_BET_S;
			break;
		case 22015:
			result = ProtoFiles.code.OPCODE_CS_WARINFO_C;
			break;
		case 22016:
			result = ProtoFiles.code.OPCODE_CS_WARINFO_S;
			break;
		case 22017:
			result = ProtoFiles.code.OPCODE_CS_BET_CLICK_C;
			break;
		case 22018:
			result = ProtoFiles.code.OPCODE_CS_BET_CLICK_S;
			break;
		case 22019:
			result = ProtoFiles.code.OPCODE_CS_WARPLAYBACK_LISTSTATE_C;
			break;
		case 22020:
			result = ProtoFiles.code.OPCODE_CS_WARPLAYBACK_LISTSTATE_S;
			break;
		case 22021:
			result = ProtoFiles.code.OPCODE_CS_WARPLAYBACK_C;
			break;
		case 22022:
			result = ProtoFiles.code.OPCODE_CS_WARPLAYBACK_S;
			break;
		case 22023:
			result = ProtoFiles.code.OPCODE_CS_MYPLAYBACK_C;
			break;
		case 22024:
			result = ProtoFiles.code.OPCODE_CS_MYPLAYBACK_S;
			break;
		// 22025 is followed by 22027, so 22026 falls to the default branch even though both of its
		// neighbours decode.
		case 22025:
			result = ProtoFiles.code.OPCODE_CS_REGISTER_C;
			break;
		case 22027:
			result = ProtoFiles.code.OPCODE_CS_BATTLEARRAY_INFO_C;
			break;
		case 22028:
			result = ProtoFiles.code.OPCODE_CS_BATTLEARRAY_INFO_S;
			break;
		case 22029:
			result = ProtoFiles.code.OPCODE_CS_REFRESH_BATTLEARRAY_C;
			break;
		case 22030:
			result = ProtoFiles.code.OPCODE_CS_REFRESH_BATTLEARRAY_S;
			break;
		// 22032 is the first label after 22030. Numbers 22033 through 22037 then run on without
		// gaps.
		case 22032:
			result = ProtoFiles.code.OPCODE_CS_SERVER_ERROR_S;
			break;
		case 22033:
			result = ProtoFiles.code.OPCODE_CS_BATTLE_REWARD_NOTIFY;
			break;
		case 22034:
			result = ProtoFiles.code.OPCODE_CS_BET_REWARD_NOTIFY;
			break;
		case 22035:
			result = ProtoFiles.code.OPCODE_CS_PARTICIPATION_REWARD_NOTIFY;
			break;
		case 22036:
			result = ProtoFiles.code.OPCODE_CS_NATIONAL_REWARD_NOTIFY;
			break;
		case 22037:
			result = ProtoFiles.code.OPCODE_CS_NOTIFY_GS_S;
			break;
		// After 22037 the next label is 22040, and 22044 follows 22042. That leaves 22038, 22039
		// and 22043 unmapped.
		case 22040:
			result = ProtoFiles.code.OPCODE_NOTIFY_NEW_SYSMSG_S;
			break;
		case 22041:
			result = ProtoFiles.code.OPCODE_CS_RULE_C;
			break;
		case 22042:
			result = ProtoFiles.code.OPCODE_CS_RULE_S;
			break;
		case 22044:
			result = ProtoFiles.code.OPCODE_CS_WINNER_IDENTIFY_S;
			break;
		case 22045:
			result = ProtoFiles.code.OPCODE_CS_WINNER_ONLINE_CALL_CS_C;
			break;
		case 22046:
			result = ProtoFiles.code.OPCODE_CS_WINNER_ONLINE_NOTIFY_GS_S;
			break;
		// 22048 and 22050 stand alone on either side of 22049, which has no label. Numbers 22050
		// through 22054 close the range.
		case 22048:
			result = ProtoFiles.code.OPCODE_ANIMATION_BOARDCAST_S;
			break;
		case 22050:
			result = ProtoFiles.code.CROSS_SERVER_FIGHT_S;
			break;
		case 22051:
			result = ProtoFiles.code.CS_REWARD_CHECK_C;
			break;
		case 22052:
			result = ProtoFiles.code.CS_REWARD_CHECK_S;
			break;
		case 22053:
			result = ProtoFiles.code.CS_16_INFO_C;
			break;
		case 22054:
			result = ProtoFiles.code.CS_16_INFO_S;
			break;
		// The 23000 range maps 23001 through 23010, then 23012 and 23014. Values 23011 and 23013
		// are not in the table.
		case 23001:
			result = ProtoFiles.code.FETCH_WORLD_BOSS_BANNER_C;
			break;
		case 23002:
			result = ProtoFiles.code.FETCH_WORLD_BOSS_BANNER_S;
			break;
		case 23003:
			result = ProtoFiles.code.FETCH_WORLD_BOSS_INFO_C;
			break;
		case 23004:
			result = ProtoFiles.code.FETCH_WORLD_BOSS_INFO_S;
			break;
		case 23005:
			result = ProtoFiles.code.WORLD_BOSS_RANK_C;
			break;
		case 23006:
			result = ProtoFiles.code.WORLD_BOSS_RANK_S;
			break;
		case 23007:
			result = ProtoFiles.code.WORLD_BOSS_REBIRTH_C;
			break;
		case 23008:
			result = ProtoFiles.code.WORLD_BOSS_REBIRTH_S;
			break;
		case 23009:
			result = ProtoFiles.code.WORLD_BOSS_AUTO_JOIN_C;
			break;
		case 23010:
			result = ProtoFiles.code.WORLD_BOSS_AUTO_JOIN_S;
			break;
		case 23012:
			result = ProtoFiles.code.WORLD_BOSS_ATTACK_PUSH_S;
			break;
		case 23014:
			result = ProtoFiles.code.WORLD_BOSS_STATE_PUSH;
			break;
		// The 25000 range has the most holes. It maps 25001 to 25011, 25013 to 25015, 25017 to
		// 25024, 25035, and 25037 to 25042, so 25012, 25016, 25025 through 25034 and 25036 all
		// throw.
		case 25001:
			result = ProtoFiles.code.MULTIELITE_LIST_INFO_C;
			break;
		case 25002:
			result = ProtoFiles.code.MULTIELITE_LIST_INFO_S;
			break;
		case 25003:
			result = ProtoFiles.code.BUY_MULTIELITE_TIMES_C;
			break;
		case 25004:
			result = ProtoFiles.code.BUY_MULTIELITE_TIMES_S;
			break;
		case 25005:
			result = ProtoFiles.code.MULTIELITE_SHOP_INFO_C;
			break;
		case 25006:
			result = ProtoFiles.code.MULTIELITE_SHOP_INFO_S;
			break;
		case 25007:
			result = ProtoFiles.code.MULTIELITE_SHOP_BUY_C;
			break;
		case 25008:
			result = ProtoFiles.code.MULTIELITE_SHOP_BUY_S;
			break;
		case 25009:
			result = ProtoFiles.code.ELITE_ROOM_LIST_INFO_C;
			break;
		case 25010:
			result = ProtoFiles.code.ELITE_ROOM_LIST_SYNC_S;
			break;
		case 25011:
			result = ProtoFiles.code.CREATE_ELITE_ROOM_C;
			break;
		case 25013:
			result = ProtoFiles.code.JOIN_MULTIELITE_ROOM_C;
			break;
		case 25014:
			result = ProtoFiles.code.MULTIELITE_ROOM_MEMBER_SYNC_S;
			break;
		case 25015:
			result = ProtoFiles.code.KICK_MULTIELITE_ROOM_MEMBER_C;
			break;
		case 25017:
			result = ProtoFiles.code.EXIT_MULTIELITE_ROOM_C;
			break;
		case 25018:
			result = ProtoFiles.code.EXIT_MULTIELITE_ROOM_S;
			break;
		case 25019:
			result = ProtoFiles.code.SET_IS_AUTO_START_C;
			break;
		case 25020:
			result = ProtoFiles.code.SET_IS_AUTO_START_SYNC_S;
			break;
		case 25021:
			result = ProtoFiles.code.INVITE_IN_ROOM_C;
			break;
		case 25022:
			result = ProtoFiles.code.INVITE_IN_ROOM_S;
			break;
		case 25023:
			result = ProtoFiles.code.SET_MULTIELITE_BATTLE_STATE_C;
			break;
		case 25024:
			result = ProtoFiles.code.MULTIELITE_BATTLE_STATE_SYNC_S;
			break;
		// 25035 is the only label between 25024 and 25037. A stream carrying 25030 is therefore
		// rejected, while 25035 yields BATTLE_END_RESULT_CONFIRM_C.
		case 25035:
			result = ProtoFiles.code.BATTLE_END_RESULT_CONFIRM_C;
			break;
		case 25037:
			result = ProtoFiles.code.MAIL_SEE_MULTIELITE_BATTLE_REPORT_C;
			break;
		case 25038:
			result = ProtoFiles.code.MAIL_SEE_MULTIELITE_BATTLE_REPORT_S;
			break;
		case 25039:
			result = ProtoFiles.code.MULTIELITE_HIRE_LIST_C;
			break;
		case 25040:
			result = ProtoFiles.code.MULTIELITE_HIRE_LIST_S;
			break;
		case 25041:
			result = ProtoFiles.code.MULTIELITE_HIRE_C;
			break;
		case 25042:
			result = ProtoFiles.code.MULTIELITE_HIRE_S;
			break;
		// Numbers 26001 through 26005 are mapped, and 26003 and 26004 map to members with
		// different name stems. After 26005 the next label is 80001, so the whole span from 26006
		// to 80000 is rejected.
		case 26001:
			result = ProtoFiles.code.QUEST_GET_QUEST_LIST_C;
			break;
		case 26002:
			result = ProtoFiles.code.QUEST_GET_QUEST_LIST_S;
			break;
		case 26003:
			result = ProtoFiles.code.QUEST_GET_SINGLE_QUEST_REWARD_C;
			break;
		case 26004:
			result = ProtoFiles.code.QUEST_GET_STEP_QUEST_REWARD_C;
			break;
		case 26005:
			result = ProtoFiles.code.QUEST_SINGLE_UPDATE_S;
			break;
		// From 80001 upward, the hundreds digit marks a block and the last two digits count within
		// it. For example, 80101 through 80105 form one block and 80201 through 80204 the next.
		// Only 80001 and 80002 sit in the block below 80100.
		case 80001:
			result = ProtoFiles.code.GET_ACTIVITY_LIST_C;
			break;
		case 80002:
			result = ProtoFiles.code.OPEN_ACTIVITY_SYNC_S;
			break;
		case 80101:
			result = ProtoFiles.code.MONTHCARD_INFO_C;
			break;
		case 80102:
			result = ProtoFiles.code.MONTHCARD_INFO_S;
			break;
		case 80103:
			result = ProtoFiles.code.MONTHCARD_AWARD_C;
			break;
		case 80104:
			result = ProtoFiles.code.MONTHCARD_AWARD_S;
			break;
		// 80105 is the fifth label in its block and maps to a member with no _C or _S ending.
		// 80106 has no label.
		case 80105:
			result = ProtoFiles.code.MONTHCARD_PREPARE_BUY;
			break;
		case 80201:
			result = ProtoFiles.code.ACC_RECHARGE_INFO_C;
			break;
		case 80202:
			result = ProtoFiles.code.ACC_RECHARGE_INFO_S;
			break;
		case 80203:
			result = ProtoFiles.code.GET_ACC_RECHARGE_AWARD_C;
			break;
		case 80204:
			result = ProtoFiles.code.GET_ACC_RECHARGE_AWARD_S;
			break;
		case 80301:
			result = ProtoFiles.code.CONTINUE_RECHARGE_INFO_C;
			break;
		case 80302:
			result = ProtoFiles.code.CONTINUE_RECHARGE_INFO_S;
			break;
		case 80303:
			result = ProtoFiles.code.GET_CONTINUE_RECHARGE_AWARD_C;
			break;
		case 80304:
			result = ProtoFiles.code.GET_CONTINUE_RECHARGE_AWARD_S;
			break;
		case 80401:
			result = ProtoFiles.code.ACC_CONSUME_INFO_C;
			break;
		case 80402:
			result = ProtoFiles.code.ACC_CONSUME_INFO_S;
			break;
		case 80403:
			result = ProtoFiles.code.GET_ACC_CONSUME_AWARD_C;
			break;
		case 80404:
			result = ProtoFiles.code.GET_ACC_CONSUME_AWARD_S;
			break;
		case 80501:
			result = ProtoFiles.code.WORDS_EXCHANGE_INFO_C;
			break;
		case 80502:
			result = ProtoFiles.code.WORDS_EXCHANGE_INFO_S;
			break;
		case 80503:
			result = ProtoFiles.code.WORDS_EXCHANGE_C;
			break;
		case 80504:
			result = ProtoFiles.code.WORDS_EXCHANGE_S;
			break;
		// The 80600 block maps 80601 and 80602. Mapping depends only on these label values, so the
		// spelling of the member names does not affect it.
		case 80601:
			result = ProtoFiles.code.WORDS_EXHCNAGE_CYCLE_C;
			break;
		case 80602:
			result = ProtoFiles.code.WORDS_EXHCNAGE_CYCLE_S;
			break;
		case 80701:
			result = ProtoFiles.code.RECHARGE_DOUBLE_C;
			break;
		case 80702:
			result = ProtoFiles.code.RECHARGE_DOUBLE_S;
			break;
		case 80801:
			result = ProtoFiles.code.HOLIDAY_TREASURE_C;
			break;
		case 80802:
			result = ProtoFiles.code.HOLIDAY_TREASURE_S;
			break;
		case 80901:
			result = ProtoFiles.code.REGISTER_CYCLE_INFO_C;
			break;
		case 80902:
			result = ProtoFiles.code.REGISTER_CYCLE_INFO_S;
			break;
		case 81001:
			result = ProtoFiles.code.SINGLE_RECHARGE_INFO_C;
			break;
		case 81002:
			result = ProtoFiles.code.SINGLE_RECHARGE_INFO_S;
			break;
		case 81003:
			result = ProtoFiles.code.SINGLE_RECHARGE_AWARD_C;
			break;
		case 81004:
			result = ProtoFiles.code.SINGLE_RECHARGE_AWARD_S;
			break;
		case 81101:
			result = ProtoFiles.code.RECHARGE_REBATE_INFO_C;
			break;
		case 81102:
			result = ProtoFiles.code.RECHARGE_REBATE_INFO_S;
			break;
		case 81103:
			result = ProtoFiles.code.RECHARGE_REBATE_AWARD_C;
			break;
		case 81104:
			result = ProtoFiles.code.RECHARGE_REBATE_AWARD_S;
			break;
		case 81201:
			result = ProtoFiles.code.VIP_WELFARE_INFO_C;
			break;
		case 81202:
			result = ProtoFiles.code.VIP_WELFARE_INFO_S;
			break;
		case 81203:
			result = ProtoFiles.code.VIP_WELFARE_AWARD_C;
			break;
		case 81204:
			result = ProtoFiles.code.VIP_WELFARE_AWARD_S;
			break;
		case 81301:
			result = ProtoFiles.code.WEEK_CARD_INFO_C;
			break;
		case 81302:
			result = ProtoFiles.code.WEEK_CARD_INFO_S;
			break;
		case 81303:
			result = ProtoFiles.code.WEEK_CARD_REWARD_C;
			break;
		case 81304:
			result = ProtoFiles.code.WEEK_CARD_REWARD_S;
			break;
		// 81406 appears ahead of 81401 and maps to WEEK_CARD_LEVEL_UP, although the other 814xx
		// labels map to EXPEDITION_ARMORY members. Matching goes by the value 81406, so where this
		// section sits does not change what it returns.
		case 81406:
			result = ProtoFiles.code.WEEK_CARD_LEVEL_UP;
			break;
		case 81401:
			result = ProtoFiles.code.EXPEDITION_ARMORY_INFO_C;
			break;
		case 81402:
			result = ProtoFiles.code.EXPEDITION_ARMORY_INFO_S;
			break;
		case 81403:
			result = ProtoFiles.code.EXPEDITION_ARMORY_RANKING_C;
			break;
		case 81404:
			result = ProtoFiles.code.EXPEDITION_ARMORY_RANKING_S;
			break;
		// 81405 is the highest EXPEDITION_ARMORY label, and 81406 is handled by the section placed
		// above. Every number from 81401 through 81406 therefore decodes.
		case 81405:
			result = ProtoFiles.code.EXPEDITION_ARMORY_USE_ITEM_C;
			break;
		case 81501:
			result = ProtoFiles.code.TIME_LIMIT_PURCHASE_INFO_C;
			break;
		case 81502:
			result = ProtoFiles.code.TIME_LIMIT_PURCHASE_INFO_S;
			break;
		case 81503:
			result = ProtoFiles.code.TIME_LIMIT_BUY_C;
			break;
		case 81504:
			result = ProtoFiles.code.TIME_LIMIT_BUY_S;
			break;
		case 81601:
			result = ProtoFiles.code.ACC_LOGIN_INFO_C;
			break;
		case 81602:
			result = ProtoFiles.code.ACC_LOGIN_INFO_S;
			break;
		case 81603:
			result = ProtoFiles.code.ACC_LOGIN_AWARDS_C;
			break;
		case 81604:
			result = ProtoFiles.code.ACC_LOGIN_AWARDS_S;
			break;
		case 81701:
			result = ProtoFiles.code.GEM_COMPOUND_INFO_C;
			break;
		case 81702:
			result = ProtoFiles.code.GEM_COMPOUND_INFO_S;
			break;
		case 81703:
			result = ProtoFiles.code.GEM_COMPOUND_C;
			break;
		case 81704:
			result = ProtoFiles.code.GEM_COMPOUND_S;
			break;
		case 81801:
			result = ProtoFiles.code.ROULETTE_INFO_C;
			break;
		case 81802:
			result = ProtoFiles.code.ROULETTE_INFO_S;
			break;
		case 81803:
			result = ProtoFiles.code.ROULETTE_CREDITS_EXCHANGE_C;
			break;
		case 81804:
			result = ProtoFiles.code.ROULETTE_CREDITS_EXCHANGE_S;
			break;
		case 81805:
			result = ProtoFiles.code.ROULETTE_ROTATE_C;
			break;
		case 81806:
			result = ProtoFiles.code.ROULETTE_ROTATE_S;
			break;
		case 81901:
			result = ProtoFiles.code.LUCKBOX_INFO_C;
			break;
		case 81902:
			result = ProtoFiles.code.LUCKBOX_INFO_S;
			break;
		case 81903:
			result = ProtoFiles.code.LUCKBOX_EXCHANGE_C;
			break;
		case 81904:
			result = ProtoFiles.code.LUCKBOX_EXCHANGE_S;
			break;
		// Blocks from 82001 through 82908 follow the same hundreds-and-count layout, each
		// beginning at xx01. For example, 82305 yields SNOWFIELD_EXCHANGE_C and 82306 yields
		// SNOWFIELD_EXCHANGE_S.
		case 82001:
			result = ProtoFiles.code.STAR_EVALUATION_INFO_C;
			break;
		case 82002:
			result = ProtoFiles.code.STAR_EVALUATION_INFO_S;
			break;
		case 82003:
			result = ProtoFiles.code.STAR_EVALUATION_INFO_CLICK_C;
			break;
		case 82004:
			result = ProtoFiles.code.STAR_EVALUATION_INFO_CLICK_S;
			break;
		case 82005:
			result = ProtoFiles.code.STAR_EVALUATION_REWARD_C;
			break;
		case 82006:
			result = ProtoFiles.code.STAR_EVALUATION_REWARD_S;
			break;
		case 82101:
			result = ProtoFiles.code.INVITE_FRIEND_INFO_C;
			break;
		case 82102:
			result = ProtoFiles.code.INVITE_FRIEND_INFO_S;
			break;
		case 82103:
			result = ProtoFiles.code.EXCHANGE_INVITE_CODE_C;
			break;
		case 82104:
			result = ProtoFiles.code.EXCHANGE_INVITE_CODE_S;
			break;
		case 82105:
			result = ProtoFiles.code.INVITE_FRIEND_REWARD_C;
			break;
		case 82106:
			result = ProtoFiles.code.INVITE_FRIEND_REWARD_S;
			break;
		case 82201:
			result = ProtoFiles.code.TAXI_CODE_INFO_C;
			break;
		case 82202:
			result = ProtoFiles.code.TAXI_CODE_INFO_S;
			break;
		case 82203:
			result = ProtoFiles.code.EXCHANGE_TAXI_CODE_C;
			break;
		case 82204:
			result = ProtoFiles.code.EXCHANGE_TAXI_CODE_S;
			break;
		case 82301:
			result = ProtoFiles.code.SNOWFIELD_TREASURE_INFO_C;
			break;
		case 82302:
			result = ProtoFiles.code.SNOWFIELD_TREASURE_INFO_S;
			break;
		case 82303:
			result = ProtoFiles.code.SNOWFIELD_BUY_PHYC_C;
			break;
		case 82304:
			result = ProtoFiles.code.SNOWFIELD_PHYC_SYNC_S;
			break;
		case 82305:
			result = ProtoFiles.code.SNOWFIELD_EXCHANGE_C;
			break;
		case 82306:
			result = ProtoFiles.code.SNOWFIELD_EXCHANGE_S;
			break;
		case 82307:
			result = ProtoFiles.code.SNOWFIELD_SEARCH_C;
			break;
		case 82308:
			result = ProtoFiles.code.SNOWFIELD_SEARCH_S;
			break;
		case 82309:
			result = ProtoFiles.code.SET_CONTINUE_SEARCH_MODE_C;
			break;
		case 82310:
			result = ProtoFiles.code.SET_CONTINUE_SEARCH_MODE_S;
			break;
		case 82401:
			result = ProtoFiles.code.TREASURE_RAIDER_INFO_C;
			break;
		case 82402:
			result = ProtoFiles.code.TREASURE_RAIDER_INFO_S;
			break;
		case 82403:
			result = ProtoFiles.code.TREASURE_RAIDER_SEARCH_C;
			break;
		case 82404:
			result = ProtoFiles.code.TREASURE_RAIDER_SEARCH_S;
			break;
		case 82405:
			result = ProtoFiles.code.TREASURE_RAIDER_CONFIRM_C;
			break;
		case 82406:
			result = ProtoFiles.code.TREASURE_RAIDER_CONFIRM_S;
			break;
		case 82501:
			result = ProtoFiles.code.COMMENDATION_TRIBE_INFO_C;
			break;
		case 82502:
			result = ProtoFiles.code.COMMENDATION_TRIBE_INFO_S;
			break;
		case 82503:
			result = ProtoFiles.code.COMMENDATION_TRIBE_LUCK_C;
			break;
		case 82504:
			result = ProtoFiles.code.COMMENDATION_TRIBE_LUCK_S;
			break;
		case 82601:
			result = ProtoFiles.code.FORTUNE_INFO_C;
			break;
		case 82602:
			result = ProtoFiles.code.FORTUNE_INFO_S;
			break;
		case 82603:
			result = ProtoFiles.code.FORTUNE_REWARD_C;
			break;
		case 82604:
			result = ProtoFiles.code.FORTUNE_REWARD_S;
			break;
		case 82701:
			result = ProtoFiles.code.FIND_TREASURE_INFO_C;
			break;
		case 82702:
			result = ProtoFiles.code.FIND_TREASURE_INFO_S;
			break;
		case 82703:
			result = ProtoFiles.code.FIND_TREASURE_SEARCH_C;
			break;
		case 82704:
			result = ProtoFiles.code.FIND_TREASURE_SEARCH_S;
			break;
		case 82801:
			result = ProtoFiles.code.GOLD_CLUB_INFO_C;
			break;
		case 82802:
			result = ProtoFiles.code.GOLD_CLUB_INFO_S;
			break;
		case 82803:
			result = ProtoFiles.code.GET_GOLD_CLUB_WELFARE_C;
			break;
		case 82804:
			result = ProtoFiles.code.GET_GOLD_CLUB_WELFARE_S;
			break;
		case 82901:
			result = ProtoFiles.code.RED_ENVELOPE_INFO_C;
			break;
		case 82902:
			result = ProtoFiles.code.RED_ENVELOPE_INFO_S;
			break;
		case 82903:
			result = ProtoFiles.code.GIVE_RED_ENVELOPE_C;
			break;
		case 82904:
			result = ProtoFiles.code.GIVE_RED_ENVELOPE_S;
			break;
		case 82905:
			result = ProtoFiles.code.GRAB_RED_ENVELOPE_C;
			break;
		case 82906:
			result = ProtoFiles.code.GRAB_RED_ENVELOPE_S;
			break;
		case 82907:
			result = ProtoFiles.code.GRAB_FREE_RED_ENVELOPE_C;
			break;
		case 82908:
			result = ProtoFiles.code.GRAB_FREE_RED_ENVELOPE_S;
			break;
		// 83001 is the only label in its block, and 83101 and 83102 form the next. Value 83002 is
		// rejected.
		case 83001:
			result = ProtoFiles.code.CHAT_LUCK_PUSH_S;
			break;
		case 83101:
			result = ProtoFiles.code.RANK_GIFT_INFO_C;
			break;
		case 83102:
			result = ProtoFiles.code.RANK_GIFT_INFO_S;
			break;
		// Numbers 84001 through 84009 map in order. After 84009 the table has no five-digit label,
		// so 84010 through 84012 are rejected.
		case 84001:
			result = ProtoFiles.code.ROULETTE_MONEY_INFO_C;
			break;
		case 84002:
			result = ProtoFiles.code.ROULETTE_MONEY_INFO_S;
			break;
		case 84003:
			result = ProtoFiles.code.ROULETTE_MONEY_ROTATE_C;
			break;
		case 84004:
			result = ProtoFiles.code.ROULETTE_MONEY_ROTATE_S;
			break;
		case 84005:
			result = ProtoFiles.code.ROULETTE_EIGHT_INFO_C;
			break;
		case 84006:
			result = ProtoFiles.code.ROULETTE_EIGHT_INFO_S;
			break;
		case 84007:
			result = ProtoFiles.code.ROULETTE_EIGHT_ROTATE_C;
			break;
		case 84008:
			result = ProtoFiles.code.ROULETTE_EIGHT_ROTATE_S;
			break;
		case 84009:
			result = ProtoFiles.code.ROULETTE_EIGHT_ROTATE_REFRESH_C;
			break;
		// This label and the next two are six-digit values, 840010, 840011 and 840012. Reading
		// exactly 840010 yields CLOSE_FIRST_RECHARGE_S, while 84010 matches nothing and reaches
		// the default branch.
		case 840010:
			result = ProtoFiles.code.CLOSE_FIRST_RECHARGE_S;
			break;
		case 840011:
			result = ProtoFiles.code.BUY_BEAST_C;
			break;
		case 840012:
			result = ProtoFiles.code.BUY_BEAST_S;
			break;
		// Every number without a label ends here, including zero, negatives, the gaps noted above
		// and anything larger than 840012. The value goes to protobuf-net's ThrowEnumException
		// along with the code enum type, so the failure reports both the enum and the offending
		// number, and result is not assigned on this path.
		default:
			source.ThrowEnumException(typeof(ProtoFiles.code), value);
			// C# requires every switch section to end in a jump. The language cannot see that
			// ThrowEnumException throws, so this break is needed for the code to build even though
			// it is not reached at run time.
			break;
		}
		// When ThrowEnumException throws as protobuf-net does, this return runs only after a
		// matched case has assigned result. The caller therefore receives a member tied to the
		// exact number read.
		return result;
	}
	
	
}
