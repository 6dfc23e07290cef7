/*
 * Converts each ProtoFiles.code enum member into a fixed integer and writes it as protobuf field 1
 * with the varint wire type, using protobuf-net's ProtoWriter. The one static Write method first
 * emits the field header and then picks the number from an explicit switch. The number on the wire
 * therefore comes from the case literal, not from the enum member's own underlying value. A value
 * with no case falls to the default branch, which passes dest and the value to
 * ProtoWriter.ThrowEnumException after the header is already written. The partial class derives
 * from TypeModel, and Write is private, so only code inside ProtobufSerializer can call it.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoFiles;
public sealed partial class ProtobufSerializer :TypeModel{		
    /// <summary>
    /// Writes exactly one field: the header for field number 1 with wire type Variant, then the
    /// mapped number. The header comes before the switch, so it is already on dest even when the
    /// value turns out to have no case. For field 1 with wire type 0 the tag is (1 &lt;&lt; 3) | 0
    /// = 8, one byte 0x08, so every call that reaches a case emits 0x08 followed by the varint
    /// bytes of the number. dest is only written to here; flushing and disposing it are left to the
    /// caller.
    /// </summary>
    private static void Write(ProtoFiles.code value, ProtoBuf.ProtoWriter dest)		{			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);			
// Case order has no effect on the result, and C# rejects two case labels with the same constant,
// so no member can be listed twice. Renaming or reordering enum members leaves the output
// unchanged as long as the case still names the member; only editing a literal below changes what
// goes on the wire.
switch (value)			{				
// Numbers 100 to 127 fit in one varint byte because each is below 128. PLAYER_KICKOUT_S writes 100
// = 0x64, so the whole field is 0x08 0x64, two bytes in all.
case ProtoFiles.code.PLAYER_KICKOUT_S:				
ProtoWriter.WriteInt32( 100, dest );				break;				
// 101 encodes as the single byte 0x65, so this field is 0x08 0x65.
case ProtoFiles.code.PUSH_CHAT_S:				
ProtoWriter.WriteInt32( 101, dest );				break;				
case ProtoFiles.code.PLAYER_INFO_SYNC_S:				
ProtoWriter.WriteInt32( 102, dest );				break;				
case ProtoFiles.code.ROLE_INFO_SYNC_S:				
ProtoWriter.WriteInt32( 103, dest );				break;				
case ProtoFiles.code.ITEM_INFO_SYNC_S:				
ProtoWriter.WriteInt32( 104, dest );				break;				
case ProtoFiles.code.EQUIP_INFO_SYNC_S:				
ProtoWriter.WriteInt32( 105, dest );				break;				
case ProtoFiles.code.SKILL_INFO_SYNC_S:				
ProtoWriter.WriteInt32( 106, dest );				break;				
case ProtoFiles.code.STATE_INFO_SYNC_S:				
ProtoWriter.WriteInt32( 107, dest );				break;				
case ProtoFiles.code.ASSEMBLE_FINISH_S:				
ProtoWriter.WriteInt32( 108, dest );				break;				
case ProtoFiles.code.PLAYER_AWARD_S:				
ProtoWriter.WriteInt32( 109, dest );				break;				
case ProtoFiles.code.PLAYER_CONSUME_S:				
ProtoWriter.WriteInt32( 110, dest );				break;				
case ProtoFiles.code.BATTLE_INFO_SYNC_S:				
ProtoWriter.WriteInt32( 111, dest );				break;				
case ProtoFiles.code.BATTLE_OFFLINE_ACCOUNT_S:				
ProtoWriter.WriteInt32( 112, dest );				break;				
case ProtoFiles.code.MAP_STATISTICS_SYNC_S:				
ProtoWriter.WriteInt32( 113, dest );				break;				
case ProtoFiles.code.ALLIANCE_SWITCH_S:				
ProtoWriter.WriteInt32( 114, dest );				break;				
// 115 is still below 128 and encodes as 0x73, so SYSTEM_PROMPT produces the field 0x08 0x73.
case ProtoFiles.code.SYSTEM_PROMPT:				
ProtoWriter.WriteInt32( 115, dest );				break;				
case ProtoFiles.code.NOTICE_PUSH:				
ProtoWriter.WriteInt32( 116, dest );				break;				
case ProtoFiles.code.ATTRIBUTE_CHANGE_NOTICE:				
ProtoWriter.WriteInt32( 117, dest );				break;				
// Every case in the 100 to 127 run writes one more than the case before it, so no number in that
// run is skipped.
case ProtoFiles.code.NEXT_BATTLE_TYPE_S:				
ProtoWriter.WriteInt32( 118, dest );				break;				
case ProtoFiles.code.DATA_NOTIFY_S:				
ProtoWriter.WriteInt32( 119, dest );				break;				
case ProtoFiles.code.SKILL_BAG_S:				
ProtoWriter.WriteInt32( 120, dest );				break;				
case ProtoFiles.code.TITLE_SYNC_S:				
ProtoWriter.WriteInt32( 121, dest );				break;				
case ProtoFiles.code.EQUIP_SYNC_FINISH_S:				
ProtoWriter.WriteInt32( 122, dest );				break;				
case ProtoFiles.code.ROLE_RING_INFO_S:				
ProtoWriter.WriteInt32( 123, dest );				break;				
case ProtoFiles.code.ELITE_MAP_INFO_SYNC_S:				
ProtoWriter.WriteInt32( 124, dest );				break;				
case ProtoFiles.code.CLIENT_SETTING_PUSH:				
ProtoWriter.WriteInt32( 125, dest );				break;				
case ProtoFiles.code.PLAYER_AREA_SYNC:				
ProtoWriter.WriteInt32( 126, dest );				break;				
// 127 is the largest value that still encodes in one varint byte (0x7F). Every number from the
// next case on is at least 128 and needs a continuation byte.
case ProtoFiles.code.PLAYER_MOUNTS_SYNC:				
ProtoWriter.WriteInt32( 127, dest );				break;				
// 200 encodes as two bytes. The low seven bits, 72 (0x48), with the high bit set give 0xC8, and
// 200 >> 7 = 1 gives 0x01, so the field is 0x08 0xC8 0x01.
case ProtoFiles.code.SEND_CHAT_C:				
ProtoWriter.WriteInt32( 200, dest );				break;				
case ProtoFiles.code.SYS_SETTING_C:				
ProtoWriter.WriteInt32( 201, dest );				break;				
// No case writes 202 or 203. A number that no member maps to can never come out of this method.
case ProtoFiles.code.BATTLE_REQUEST_C:				
ProtoWriter.WriteInt32( 204, dest );				break;				
case ProtoFiles.code.FETCH_GIFT_C:				
ProtoWriter.WriteInt32( 205, dest );				break;				
// 206 = 128 + 78, so its varint is 0xCE 0x01.
case ProtoFiles.code.CHANGE_TITLE_C:				
ProtoWriter.WriteInt32( 206, dest );				break;				
case ProtoFiles.code.ROLE_RING_ACTIVE_C:				
ProtoWriter.WriteInt32( 207, dest );				break;				
case ProtoFiles.code.ROLE_INC_STAR_EXP_C:				
ProtoWriter.WriteInt32( 208, dest );				break;				
case ProtoFiles.code.ROLE_RING_INC_EXP_C:				
ProtoWriter.WriteInt32( 209, dest );				break;				
// 210 = 128 + 82, so ROLE_BUY_C writes the varint 0xD2 0x01; it is the last number in the 200
// series.
case ProtoFiles.code.ROLE_BUY_C:				
ProtoWriter.WriteInt32( 210, dest );				break;				
// This case writes 404 and the next writes 302, so the numbers do not rise along the switch, and
// nothing in this method relies on ascending order. 404 = 3 × 128 + 20, and 20 | 0x80 = 0x94, so
// the varint is 0x94 0x03.
case ProtoFiles.code.RECHARGE_REQUEST_S:				
ProtoWriter.WriteInt32( 404, dest );				break;				
// 302 = 2 × 128 + 46, so its varint is 0xAE 0x02. Every number from 128 up to 16383 takes two
// bytes in the same way.
case ProtoFiles.code.RECHARGE_REPLY_S: 				
ProtoWriter.WriteInt32(302, dest); 				break; 				
// The numbers jump into the thousands here. 1000 = 7 × 128 + 104, which gives 0xE8 0x07, so
// LOGIN_C yields the field 0x08 0xE8 0x07.
case ProtoFiles.code.LOGIN_C: 				
ProtoWriter.WriteInt32(1000, dest); 				break; 				
case ProtoFiles.code.LOGIN_S: 				
ProtoWriter.WriteInt32(1001, dest); 				break; 				
// In the 3001 to 3005 block, 3001 = 23 × 128 + 57, which encodes as 0xB9 0x17.
case ProtoFiles.code.ITEM_USE_C: 				
ProtoWriter.WriteInt32(3001, dest); 				break; 				
case ProtoFiles.code.ITEM_USE_S: 				
ProtoWriter.WriteInt32(3002, dest); 				break; 				
case ProtoFiles.code.ITEM_SELL_C: 				
ProtoWriter.WriteInt32(3003, dest); 				break; 				
case ProtoFiles.code.GEM_RESOLVE_C: 				
ProtoWriter.WriteInt32(3004, dest); 				break; 				
case ProtoFiles.code.GEM_RESOLVE_S: 				
ProtoWriter.WriteInt32(3005, dest); 				break; 				
// 4001 = 31 × 128 + 33, so ROLE_CARRY_SKILL_C writes 0xA1 0x1F. This block runs without gaps from
// 4001 to 4012.
case ProtoFiles.code.ROLE_CARRY_SKILL_C: 				
ProtoWriter.WriteInt32(4001, dest); 				break; 				
case ProtoFiles.code.ROLE_CARRY_SKILL_S: 				
ProtoWriter.WriteInt32(4002, dest); 				break; 				
case ProtoFiles.code.SKILL_CHANGE_ORDER_C: 				
ProtoWriter.WriteInt32(4003, dest); 				break; 				
case ProtoFiles.code.SKILL_CHANGE_ORDER_S: 				
ProtoWriter.WriteInt32(4004, dest); 				break; 				
// SKILL_ENHANCE_OPEN_STATE_S writes 4005 before SKILL_ENHANCE_OPEN_C writes 4006. Each number is
// fixed by its own case, not by where the member sits among similar names.
case ProtoFiles.code.SKILL_ENHANCE_OPEN_STATE_S: 				
ProtoWriter.WriteInt32(4005, dest); 				break; 				
case ProtoFiles.code.SKILL_ENHANCE_OPEN_C: 				
ProtoWriter.WriteInt32(4006, dest); 				break; 				
case ProtoFiles.code.SKILL_LEVELUP_C: 				
ProtoWriter.WriteInt32(4007, dest); 				break; 				
case ProtoFiles.code.SKILL_LEVELUP_S: 				
ProtoWriter.WriteInt32(4008, dest); 				break; 				
case ProtoFiles.code.ROLE_PROMOTE_C: 				
ProtoWriter.WriteInt32(4009, dest); 				break; 				
case ProtoFiles.code.ROLE_PROMOTE_S: 				
ProtoWriter.WriteInt32(4010, dest); 				break; 				
case ProtoFiles.code.PROF_RANK_FIRST_C: 				
ProtoWriter.WriteInt32(4011, dest); 				break; 				
case ProtoFiles.code.PROF_RANK_FIRST_S: 				
ProtoWriter.WriteInt32(4012, dest); 				break; 				
// The mount codes go from 4102 straight to 4107. 4101 = 32 × 128 + 5 and encodes as 0x85 0x20.
case ProtoFiles.code.ROLE_BUY_MOUNTS_C: 				
ProtoWriter.WriteInt32(4101, dest); 				break; 				
case ProtoFiles.code.ROLE_BUY_MOUNTS_S: 				
ProtoWriter.WriteInt32(4102, dest); 				break; 				
case ProtoFiles.code.MOUNTS_LEVELUP_C: 				
ProtoWriter.WriteInt32(4107, dest); 				break; 				
case ProtoFiles.code.MOUNTS_LEVELUP_S: 				
ProtoWriter.WriteInt32(4108, dest); 				break; 				
// The equipment codes start at 5001 = 39 × 128 + 9, which gives the varint 0x89 0x27.
case ProtoFiles.code.EQUIP_DRESS_C: 				
ProtoWriter.WriteInt32(5001, dest); 				break; 				
case ProtoFiles.code.EQUIP_DRESS_S: 				
ProtoWriter.WriteInt32(5002, dest); 				break; 				
case ProtoFiles.code.EQUIP_ENHANCE_C: 				
ProtoWriter.WriteInt32(5003, dest); 				break; 				
case ProtoFiles.code.EQUIP_ENHANCE_S: 				
ProtoWriter.WriteInt32(5004, dest); 				break; 				
case ProtoFiles.code.EQUIP_SWALLOW_C: 				
ProtoWriter.WriteInt32(5005, dest); 				break; 				
case ProtoFiles.code.EQUIP_SWALLOW_S: 				
ProtoWriter.WriteInt32(5006, dest); 				break; 				
case ProtoFiles.code.EQUIP_EXTEND_C: 				
ProtoWriter.WriteInt32(5007, dest); 				break; 				
case ProtoFiles.code.EQUIP_EXTEND_S: 				
ProtoWriter.WriteInt32(5008, dest); 				break; 				
case ProtoFiles.code.EQUIP_BAPTIZE_C: 				
ProtoWriter.WriteInt32(5009, dest); 				break; 				
case ProtoFiles.code.EQUIP_BAPTIZE_S: 				
ProtoWriter.WriteInt32(5010, dest); 				break; 				
case ProtoFiles.code.EQUIP_PUNCH_C: 				
ProtoWriter.WriteInt32(5011, dest); 				break; 				
case ProtoFiles.code.EQUIP_PUNCH_S: 				
ProtoWriter.WriteInt32(5012, dest); 				break; 				
case ProtoFiles.code.EQUIP_STONE_DRESS_C: 				
ProtoWriter.WriteInt32(5013, dest); 				break; 				
case ProtoFiles.code.EQUIP_STONE_DRESS_S: 				
ProtoWriter.WriteInt32(5014, dest); 				break; 				
case ProtoFiles.code.EQUIP_SMELT_INFO_C: 				
ProtoWriter.WriteInt32(5015, dest); 				break; 				
case ProtoFiles.code.EQUIP_SMELT_INFO_S: 				
ProtoWriter.WriteInt32(5016, dest); 				break; 				
case ProtoFiles.code.EQUIP_SMELT_REFRESH_C: 				
ProtoWriter.WriteInt32(5017, dest); 				break; 				
case ProtoFiles.code.EQUIP_SMELT_REFRESH_S: 				
ProtoWriter.WriteInt32(5018, dest); 				break; 				
case ProtoFiles.code.EQUIP_SMELT_C: 				
ProtoWriter.WriteInt32(5019, dest); 				break; 				
case ProtoFiles.code.EQUIP_SMELT_S: 				
ProtoWriter.WriteInt32(5020, dest); 				break; 				
case ProtoFiles.code.EQUIP_SMELT_CREATE_C: 				
ProtoWriter.WriteInt32(5021, dest); 				break; 				
case ProtoFiles.code.EQUIP_SMELT_CREATE_S: 				
ProtoWriter.WriteInt32(5022, dest); 				break; 				
case ProtoFiles.code.EQUIP_STONE_UNDRESS_C: 				
ProtoWriter.WriteInt32(5023, dest); 				break; 				
case ProtoFiles.code.EQUIP_STONE_UNDRESS_S: 				
ProtoWriter.WriteInt32(5024, dest); 				break; 				
case ProtoFiles.code.EQUIP_SELL_C: 				
ProtoWriter.WriteInt32(5025, dest); 				break; 				
// 5026 = 39 × 128 + 34, so the varint is 0xA2 0x27. The second byte stays 0x27 across this block
// because every number in it shares the same upper group of 39.
case ProtoFiles.code.EQUIP_SELL_S: 				
ProtoWriter.WriteInt32(5026, dest); 				break; 				
case ProtoFiles.code.EQUIP_BAG_EXTEND_C: 				
ProtoWriter.WriteInt32(5027, dest); 				break; 				
case ProtoFiles.code.EQUIP_BAG_EXTEND_S: 				
ProtoWriter.WriteInt32(5028, dest); 				break; 				
case ProtoFiles.code.EQUIP_SPECIAL_CREATE_C: 				
ProtoWriter.WriteInt32(5029, dest); 				break; 				
case ProtoFiles.code.EQUIP_SPECIAL_CREATE_S: 				
ProtoWriter.WriteInt32(5030, dest); 				break; 				
case ProtoFiles.code.EQUIP_COMPOUND_C: 				
ProtoWriter.WriteInt32(5031, dest); 				break; 				
case ProtoFiles.code.EQUIP_COMPOUND_S: 				
ProtoWriter.WriteInt32(5032, dest); 				break; 				
// EQUIP_SUPER_BAPTIZE_C writes 5033 and the next case writes 5035, so this method never produces
// 5034.
case ProtoFiles.code.EQUIP_SUPER_BAPTIZE_C: 				
ProtoWriter.WriteInt32(5033, dest); 				break; 				
case ProtoFiles.code.EQUIP_DECOMPOSE_C: 				
ProtoWriter.WriteInt32(5035, dest); 				break; 				
case ProtoFiles.code.EQUIP_DECOMPOSE_S: 				
ProtoWriter.WriteInt32(5036, dest); 				break; 				
case ProtoFiles.code.EQUIP_EVOLUTION_C: 				
ProtoWriter.WriteInt32(5037, dest); 				break; 				
case ProtoFiles.code.EQUIP_EVOLUTION_S: 				
ProtoWriter.WriteInt32(5038, dest); 				break; 				
// 6002 = 46 × 128 + 114, which gives the varint 0xF2 0x2E. No case writes 6001 or 6004.
case ProtoFiles.code.ROLE_CREATE_C: 				
ProtoWriter.WriteInt32(6002, dest); 				break; 				
case ProtoFiles.code.ROLE_CREATE_S: 				
ProtoWriter.WriteInt32(6003, dest); 				break; 				
case ProtoFiles.code.ROLE_FIGHT_C: 				
ProtoWriter.WriteInt32(6005, dest); 				break; 				
case ProtoFiles.code.ROLE_FIGHT_S: 				
ProtoWriter.WriteInt32(6006, dest); 				break; 				
case ProtoFiles.code.ROLE_BAPTIZE_C: 				
ProtoWriter.WriteInt32(6007, dest); 				break; 				
case ProtoFiles.code.ROLE_BAPTIZE_S: 				
ProtoWriter.WriteInt32(6008, dest); 				break; 				
case ProtoFiles.code.ROLE_REPLACE_C: 				
ProtoWriter.WriteInt32(6009, dest); 				break; 				
case ProtoFiles.code.ROLE_REPLACE_S: 				
ProtoWriter.WriteInt32(6010, dest); 				break; 				
// 6011 = 46 × 128 + 123, so the varint is 0xFB 0x2E.
case ProtoFiles.code.ROLE_CHANGE_SIGNATURE_C: 				
ProtoWriter.WriteInt32(6011, dest); 				break; 				
case ProtoFiles.code.ROLE_CHANGE_SIGNATURE_S: 				
ProtoWriter.WriteInt32(6012, dest); 				break; 				
case ProtoFiles.code.ROLE_CHANGE_NAME_C: 				
ProtoWriter.WriteInt32(6013, dest); 				break; 				
case ProtoFiles.code.ROLE_CHANGE_NAME_S: 				
ProtoWriter.WriteInt32(6014, dest); 				break; 				
// 8001 = 62 × 128 + 65, which gives the varint 0xC1 0x3E. This block is continuous from 8001 to
// 8014.
case ProtoFiles.code.ARENA_DEFENDER_LIST_C: 				
ProtoWriter.WriteInt32(8001, dest); 				break; 				
case ProtoFiles.code.ARENA_DEFENDER_LIST_SYNC_S: 				
ProtoWriter.WriteInt32(8002, dest); 				break; 				
case ProtoFiles.code.REPLACE_DEFENDER_LIST_C: 				
ProtoWriter.WriteInt32(8003, dest); 				break; 				
case ProtoFiles.code.REPLACE_DEFENDER_LIST_S: 				
ProtoWriter.WriteInt32(8004, dest); 				break; 				
case ProtoFiles.code.BUY_CHALLENGE_TIMES_C: 				
ProtoWriter.WriteInt32(8005, dest); 				break; 				
case ProtoFiles.code.BUY_CHALLENGE_TIMES_S: 				
ProtoWriter.WriteInt32(8006, dest); 				break; 				
case ProtoFiles.code.ARENA_RANKING_LIST_C: 				
ProtoWriter.WriteInt32(8007, dest); 				break; 				
case ProtoFiles.code.ARENA_RANKING_LIST_S: 				
ProtoWriter.WriteInt32(8008, dest); 				break; 				
// 8009 = 62 × 128 + 73, so the varint is 0xC9 0x3E.
case ProtoFiles.code.CHALLENGE_DEFENDER_C: 				
ProtoWriter.WriteInt32(8009, dest); 				break; 				
case ProtoFiles.code.CHALLENGE_DEFENDER_S: 				
ProtoWriter.WriteInt32(8010, dest); 				break; 				
case ProtoFiles.code.SEE_OTHER_PLAYER_INFO_C: 				
ProtoWriter.WriteInt32(8011, dest); 				break; 				
case ProtoFiles.code.SEE_OTHER_PLAYER_INFO_S: 				
ProtoWriter.WriteInt32(8012, dest); 				break; 				
case ProtoFiles.code.SEE_MERCENARY_INFO_C: 				
ProtoWriter.WriteInt32(8013, dest); 				break; 				
case ProtoFiles.code.SEE_MERCENARY_INFO_S: 				
ProtoWriter.WriteInt32(8014, dest); 				break; 				
// 9001 = 70 × 128 + 41, which gives the varint 0xA9 0x46. Within the 9001 to 9029 block, 9024,
// 9026 and 9027 have no case.
case ProtoFiles.code.ALLIANCE_CREATE_C: 				
ProtoWriter.WriteInt32(9001, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_CREATE_S: 				
ProtoWriter.WriteInt32(9002, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_OPER_C: 				
ProtoWriter.WriteInt32(9003, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_OPER_S: 				
ProtoWriter.WriteInt32(9004, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_MEMBER_C: 				
ProtoWriter.WriteInt32(9005, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_MEMBER_S: 				
ProtoWriter.WriteInt32(9006, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_HARMSORT_C: 				
ProtoWriter.WriteInt32(9007, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_HARMSORT_S: 				
ProtoWriter.WriteInt32(9008, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_JOINSET_C: 				
ProtoWriter.WriteInt32(9009, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_NOTICE_C: 				
ProtoWriter.WriteInt32(9010, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_BOSSFUNOPEN_C: 				
ProtoWriter.WriteInt32(9011, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_REPORT_C: 				
ProtoWriter.WriteInt32(9012, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_SHOP_C: 				
ProtoWriter.WriteInt32(9013, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_SHOP_S: 				
ProtoWriter.WriteInt32(9014, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_SHOP_BUY_C: 				
ProtoWriter.WriteInt32(9015, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_JOIN_LIST_C: 				
ProtoWriter.WriteInt32(9016, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_JOIN_LIST_S: 				
ProtoWriter.WriteInt32(9017, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_RANKING_C: 				
ProtoWriter.WriteInt32(9018, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_RANKING_S: 				
ProtoWriter.WriteInt32(9019, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_ENTER_C: 				
ProtoWriter.WriteInt32(9020, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_ENTER_S: 				
ProtoWriter.WriteInt32(9021, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_BOSSHARM_S: 				
ProtoWriter.WriteInt32(9022, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_FIND_C: 				
ProtoWriter.WriteInt32(9023, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_AUTO_FIGHT_C: 				
ProtoWriter.WriteInt32(9025, dest); 				break; 				
case ProtoFiles.code.BOSS_VITALITY_SYNC_S: 				
ProtoWriter.WriteInt32(9028, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_SHOP_REFRESH_C: 				
ProtoWriter.WriteInt32(9029, dest); 				break; 				
// The 9101 block starts at 9101 = 71 × 128 + 13, which gives the varint 0x8D 0x47. 9110 has no
// case: ALLIANCE_TEAM_SAVE_C at 9109 is followed by 9111.
case ProtoFiles.code.ALLIANCE_BATTLE_ENTER_C: 				
ProtoWriter.WriteInt32(9101, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_BATTLE_ENTER_S: 				
ProtoWriter.WriteInt32(9102, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_TEAM_BASIC_INFO_C: 				
ProtoWriter.WriteInt32(9103, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_TEAM_BASIC_INFO_S: 				
ProtoWriter.WriteInt32(9104, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_TEAM_JOIN_INFO_C: 				
ProtoWriter.WriteInt32(9105, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_TEAM_JOIN_INFO_S: 				
ProtoWriter.WriteInt32(9106, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_TEAM_DETAIL_INFO_C: 				
ProtoWriter.WriteInt32(9107, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_TEAM_DETAIL_INFO_S: 				
ProtoWriter.WriteInt32(9108, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_TEAM_SAVE_C: 				
ProtoWriter.WriteInt32(9109, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_BATTLE_TEAM_FIGHT_INFO_C: 				
ProtoWriter.WriteInt32(9111, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_BATTLE_TEAM_FIGHT_INFO_S: 				
ProtoWriter.WriteInt32(9112, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_REPORT_C: 				
ProtoWriter.WriteInt32(9113, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_REPORT_S: 				
ProtoWriter.WriteInt32(9114, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_BET_C: 				
ProtoWriter.WriteInt32(9115, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_BET_S: 				
ProtoWriter.WriteInt32(9116, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_C: 				
ProtoWriter.WriteInt32(9117, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_S: 				
ProtoWriter.WriteInt32(9118, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_BATTLE_INSPIRE_C: 				
ProtoWriter.WriteInt32(9119, dest); 				break; 				
case ProtoFiles.code.ALLIANCE_BATTLE_INSPIRE_S: 				
ProtoWriter.WriteInt32(9120, dest); 				break; 				
// 10001 = 78 × 128 + 17, which gives the varint 0x91 0x4E.
case ProtoFiles.code.SHOP_C: 				
ProtoWriter.WriteInt32(10001, dest); 				break; 				
case ProtoFiles.code.SHOP_S: 				
ProtoWriter.WriteInt32(10002, dest); 				break; 				
case ProtoFiles.code.SHOP_COIN_C: 				
ProtoWriter.WriteInt32(10003, dest); 				break; 				
case ProtoFiles.code.SHOP_COIN_S: 				
ProtoWriter.WriteInt32(10004, dest); 				break; 				
// 11001 = 85 × 128 + 121, which gives the varint 0xF9 0x55. The 11001 to 11012 block has no gaps.
case ProtoFiles.code.BATTLE_FAST_FIGHT_C: 				
ProtoWriter.WriteInt32(11001, dest); 				break; 				
case ProtoFiles.code.BATTLE_FAST_FIGHT_S: 				
ProtoWriter.WriteInt32(11002, dest); 				break; 				
case ProtoFiles.code.BUY_FAST_FIGHT_TIMES_C: 				
ProtoWriter.WriteInt32(11003, dest); 				break; 				
case ProtoFiles.code.BUY_FAST_FIGHT_TIMES_S: 				
ProtoWriter.WriteInt32(11004, dest); 				break; 				
case ProtoFiles.code.BUY_BOSS_FIGHT_TIMES_C: 				
ProtoWriter.WriteInt32(11005, dest); 				break; 				
case ProtoFiles.code.BUY_BOSS_FIGHT_TIMES_S: 				
ProtoWriter.WriteInt32(11006, dest); 				break; 				
case ProtoFiles.code.BOSS_WIPE_C: 				
ProtoWriter.WriteInt32(11007, dest); 				break; 				
case ProtoFiles.code.BOSS_WIPE_S: 				
ProtoWriter.WriteInt32(11008, dest); 				break; 				
case ProtoFiles.code.BUY_ELITE_FIGHT_TIMES_C: 				
ProtoWriter.WriteInt32(11009, dest); 				break; 				
case ProtoFiles.code.BUY_ELITE_FIGHT_TIMES_S: 				
ProtoWriter.WriteInt32(11010, dest); 				break; 				
case ProtoFiles.code.PASS_ARENA_FIGHT_C: 				
ProtoWriter.WriteInt32(11011, dest); 				break; 				
case ProtoFiles.code.PASS_ARENA_FIGHT_S: 				
ProtoWriter.WriteInt32(11012, dest); 				break; 				
// 12001 = 93 × 128 + 97, so MISSION_LIST_C writes the field 0x08 0xE1 0x5D.
case ProtoFiles.code.MISSION_LIST_C: 				
ProtoWriter.WriteInt32(12001, dest); 				break; 				
case ProtoFiles.code.MISSION_LIST_S: 				
ProtoWriter.WriteInt32(12002, dest); 				break; 				
case ProtoFiles.code.MISSION_BONUS_C: 				
ProtoWriter.WriteInt32(12003, dest); 				break; 				
case ProtoFiles.code.MISSION_BONUS_S: 				
ProtoWriter.WriteInt32(12004, dest); 				break; 				
// 13001 = 101 × 128 + 73, which gives the varint 0xC9 0x65.
case ProtoFiles.code.MAIL_INFO_C: 				
ProtoWriter.WriteInt32(13001, dest); 				break; 				
case ProtoFiles.code.MAIL_INFO_S: 				
ProtoWriter.WriteInt32(13002, dest); 				break; 				
case ProtoFiles.code.MAIL_GET_C: 				
ProtoWriter.WriteInt32(13003, dest); 				break; 				
case ProtoFiles.code.MAIL_GET_S: 				
ProtoWriter.WriteInt32(13004, dest); 				break; 				
case ProtoFiles.code.MAIL_BATTLE_C: 				
ProtoWriter.WriteInt32(13005, dest); 				break; 				
case ProtoFiles.code.MAIL_BATTLE_S: 				
ProtoWriter.WriteInt32(13006, dest); 				break; 				
// 14001 = 109 × 128 + 49, which gives the varint 0xB1 0x6D. This block runs from 14001 to 14008.
case ProtoFiles.code.MSG_PLAYER_LIST_C: 				
ProtoWriter.WriteInt32(14001, dest); 				break; 				
case ProtoFiles.code.MSG_PLAYER_LIST_S: 				
ProtoWriter.WriteInt32(14002, dest); 				break; 				
case ProtoFiles.code.SEE_PLAYER_MSG_C: 				
ProtoWriter.WriteInt32(14003, dest); 				break; 				
case ProtoFiles.code.SEE_PLAYER_MSG_S: 				
ProtoWriter.WriteInt32(14004, dest); 				break; 				
case ProtoFiles.code.SEND_PLAYER_MSG_C: 				
ProtoWriter.WriteInt32(14005, dest); 				break; 				
case ProtoFiles.code.NEW_MSG_SYNC_S: 				
ProtoWriter.WriteInt32(14006, dest); 				break; 				
case ProtoFiles.code.DEL_ONE_PLAYER_MSGS_C: 				
ProtoWriter.WriteInt32(14007, dest); 				break; 				
case ProtoFiles.code.DEL_ALL_PLAYER_MSGS_C: 				
ProtoWriter.WriteInt32(14008, dest); 				break; 				
// 15001 = 117 × 128 + 25, which gives the varint 0x99 0x75.
case ProtoFiles.code.TEAM_BATTLE_INFO_C: 				
ProtoWriter.WriteInt32(15001, dest); 				break; 				
case ProtoFiles.code.TEAM_BATTLE_SYNC_S: 				
ProtoWriter.WriteInt32(15002, dest); 				break; 				
case ProtoFiles.code.JOIN_TEAM_C: 				
ProtoWriter.WriteInt32(15003, dest); 				break; 				
case ProtoFiles.code.UNDO_SIGN_UP_C: 				
ProtoWriter.WriteInt32(15004, dest); 				break; 				
case ProtoFiles.code.CREATE_TEAM_C: 				
ProtoWriter.WriteInt32(15005, dest); 				break; 				
// 15006 = 117 × 128 + 30, which gives 0x9E 0x75.
case ProtoFiles.code.MANAGE_MEMBER_C: 				
ProtoWriter.WriteInt32(15006, dest); 				break; 				
case ProtoFiles.code.TEAM_MEMBER_SYNC_S: 				
ProtoWriter.WriteInt32(15007, dest); 				break; 				
case ProtoFiles.code.REFRESH_MEMBER_C: 				
ProtoWriter.WriteInt32(15008, dest); 				break; 				
case ProtoFiles.code.KICK_MEMBER_C: 				
ProtoWriter.WriteInt32(15009, dest); 				break; 				
// 16001 = 125 × 128 + 1, which gives 0x81 0x7D. 16004 is the highest number in the switch that
// still fits in two varint bytes, because two bytes hold values only up to 16383.
case ProtoFiles.code.USE_CDK_C: 				
ProtoWriter.WriteInt32(16001, dest); 				break; 				
case ProtoFiles.code.USE_CDK_S: 				
ProtoWriter.WriteInt32(16002, dest); 				break; 				
case ProtoFiles.code.FETCH_SHOP_LIST_C: 				
ProtoWriter.WriteInt32(16003, dest); 				break; 				
case ProtoFiles.code.FETCH_SHOP_LIST_S: 				
ProtoWriter.WriteInt32(16004, dest); 				break; 				
// From 17001 on, every number is at least 16384 and takes three varint bytes. 17001 splits into
// the seven-bit groups 105, 4 and 1, which gives 0xE9 0x84 0x01, so with the tag the field is four
// bytes.
case ProtoFiles.code.FRIEND_SHIELD_LIST_C: 				
ProtoWriter.WriteInt32(17001, dest); 				break; 				
case ProtoFiles.code.FRIEND_SHIELD_LIST_S: 				
ProtoWriter.WriteInt32(17002, dest); 				break; 				
case ProtoFiles.code.FRIEND_ADD_C: 				
ProtoWriter.WriteInt32(17003, dest); 				break; 				
case ProtoFiles.code.FRIEND_ADD_S: 				
ProtoWriter.WriteInt32(17004, dest); 				break; 				
case ProtoFiles.code.FRIEND_DELETE_C: 				
ProtoWriter.WriteInt32(17005, dest); 				break; 				
case ProtoFiles.code.FRIEND_DELETE_S: 				
ProtoWriter.WriteInt32(17006, dest); 				break; 				
case ProtoFiles.code.FRIEND_LIST_C: 				
ProtoWriter.WriteInt32(17007, dest); 				break; 				
case ProtoFiles.code.FRIEND_LIST_S: 				
ProtoWriter.WriteInt32(17008, dest); 				break; 				
// 17009 = 16384 + 4 × 128 + 113, which gives the varint 0xF1 0x84 0x01.
case ProtoFiles.code.MESSAGE_SEND_C: 				
ProtoWriter.WriteInt32(17009, dest); 				break; 				
case ProtoFiles.code.MESSAGE_PUSH_S: 				
ProtoWriter.WriteInt32(17010, dest); 				break; 				
case ProtoFiles.code.MESSAGE_BOX_INFO_C: 				
ProtoWriter.WriteInt32(17011, dest); 				break; 				
case ProtoFiles.code.MESSAGE_BOX_INFO_S: 				
ProtoWriter.WriteInt32(17012, dest); 				break; 				
case ProtoFiles.code.MESSAGE_LIST_C: 				
ProtoWriter.WriteInt32(17013, dest); 				break; 				
case ProtoFiles.code.MESSAGE_LIST_S: 				
ProtoWriter.WriteInt32(17014, dest); 				break; 				
case ProtoFiles.code.MESSAGE_SHIELD_C: 				
ProtoWriter.WriteInt32(17015, dest); 				break; 				
case ProtoFiles.code.MESSAGE_SHIELD_S: 				
ProtoWriter.WriteInt32(17016, dest); 				break; 				
case ProtoFiles.code.MESSAGE_CANCEL_SHIELD_C: 				
ProtoWriter.WriteInt32(17017, dest); 				break; 				
case ProtoFiles.code.MESSAGE_CANCEL_SHIELD_S: 				
ProtoWriter.WriteInt32(17018, dest); 				break; 				
case ProtoFiles.code.RECOMMEND_FRIEND_LIST_C: 				
ProtoWriter.WriteInt32(17019, dest); 				break; 				
case ProtoFiles.code.RECOMMEND_FRIEND_LIST_S: 				
ProtoWriter.WriteInt32(17020, dest); 				break; 				
case ProtoFiles.code.RECOMMEND_FRIEND_ADD_C: 				
ProtoWriter.WriteInt32(17021, dest); 				break; 				
case ProtoFiles.code.RECOMMEND_FRIEND_ADD_S: 				
ProtoWriter.WriteInt32(17022, dest); 				break; 				
// 18001 = 16384 + 12 × 128 + 81, which gives the varint 0xD1 0x8C 0x01.
case ProtoFiles.code.PROF_RANK_LIST_C: 				
ProtoWriter.WriteInt32(18001, dest); 				break; 				
case ProtoFiles.code.PROF_RANK_LIST_S: 				
ProtoWriter.WriteInt32(18002, dest); 				break; 				
// 19001 = 16384 + 20 × 128 + 57, which gives the varint 0xB9 0x94 0x01.
case ProtoFiles.code.HONOR_SHOP_LIST_C: 				
ProtoWriter.WriteInt32(19001, dest); 				break; 				
case ProtoFiles.code.HONOR_SHOP_LIST_S: 				
ProtoWriter.WriteInt32(19002, dest); 				break; 				
case ProtoFiles.code.HONOR_SHOP_BUY_C: 				
ProtoWriter.WriteInt32(19003, dest); 				break; 				
case ProtoFiles.code.HONOR_SHOP_BUY_S: 				
ProtoWriter.WriteInt32(19004, dest); 				break; 				
case ProtoFiles.code.HONOR_SHOP_REFRESH_C: 				
ProtoWriter.WriteInt32(19005, dest); 				break; 				
case ProtoFiles.code.HONOR_SHOP_REFRESH_S: 				
ProtoWriter.WriteInt32(19006, dest); 				break; 				
// No case writes anything between 19006 and 21001. 21001 = 16384 + 36 × 128 + 9, which gives the
// varint 0x89 0xA4 0x01.
case ProtoFiles.code.GET_CAMPWAR_STATE_C: 				
ProtoWriter.WriteInt32(21001, dest); 				break; 				
case ProtoFiles.code.CAMPWAR_STATE_SYNC_S: 				
ProtoWriter.WriteInt32(21002, dest); 				break; 				
case ProtoFiles.code.UPDATE_AUTO_CAMPWAR_STATE_C: 				
ProtoWriter.WriteInt32(21003, dest); 				break; 				
case ProtoFiles.code.ENTER_BATTLEFIELD_C: 				
ProtoWriter.WriteInt32(21004, dest); 				break; 				
case ProtoFiles.code.ENTER_BATTLEFIELD_S: 				
ProtoWriter.WriteInt32(21005, dest); 				break; 				
case ProtoFiles.code.CAMPWAR_INFO_C: 				
ProtoWriter.WriteInt32(21006, dest); 				break; 				
case ProtoFiles.code.CAMPWAR_INFO_SYNC_S: 				
ProtoWriter.WriteInt32(21007, dest); 				break; 				
case ProtoFiles.code.CAMPWAR_INSPIRE_C: 				
ProtoWriter.WriteInt32(21008, dest); 				break; 				
case ProtoFiles.code.LAST_CAMPWAR_RANK_SYNC_S: 				
ProtoWriter.WriteInt32(21009, dest); 				break; 				
// 22000 = 16384 + 43 × 128 + 112, which gives the varint 0xF0 0xAB 0x01. In the 22000 to 22054
// block, 22026, 22031, 22038, 22039, 22043, 22047 and 22049 have no case.
case ProtoFiles.code.OPCODE_CS_USER_KICKOUT: 				
ProtoWriter.WriteInt32(22000, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_BATTLESTATE_C: 				
ProtoWriter.WriteInt32(22001, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_BATTLESTATE_S: 				
ProtoWriter.WriteInt32(22002, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_WORSHIPSTATE_C: 				
ProtoWriter.WriteInt32(22003, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_WORSHIPSTATE_S: 				
ProtoWriter.WriteInt32(22004, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_WORSHIPGET_C: 				
ProtoWriter.WriteInt32(22005, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_WORSHIPGET_S: 				
ProtoWriter.WriteInt32(22006, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_SIGNUP_C: 				
ProtoWriter.WriteInt32(22007, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_SIGNUP_S: 				
ProtoWriter.WriteInt32(22008, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_SHOW_REWARDS_C: 				
ProtoWriter.WriteInt32(22009, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_SHOW_REWARDS_S: 				
ProtoWriter.WriteInt32(22010, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_GET_REWARD_RANK_C: 				
ProtoWriter.WriteInt32(22011, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_GET_REWARD_RANK_S: 				
ProtoWriter.WriteInt32(22012, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_GET_REWARD_BET_C: 				
ProtoWriter.WriteInt32(22013, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_GET_REWARD_BET_S: 				
ProtoWriter.WriteInt32(22014, dest); 				break; 				
// 22015 = 16384 + 43 × 128 + 127, which gives 0xFF 0xAB 0x01. The next case's 22016 carries into
// the middle group and resets the low group to zero: 0x80 0xAC 0x01.
case ProtoFiles.code.OPCODE_CS_WARINFO_C: 				
ProtoWriter.WriteInt32(22015, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_WARINFO_S: 				
ProtoWriter.WriteInt32(22016, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_BET_CLICK_C: 				
ProtoWriter.WriteInt32(22017, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_BET_CLICK_S: 				
ProtoWriter.WriteInt32(22018, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_WARPLAYBACK_LISTSTATE_C: 				
ProtoWriter.WriteInt32(22019, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_WARPLAYBACK_LISTSTATE_S: 				
ProtoWriter.WriteInt32(22020, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_WARPLAYBACK_C: 				
ProtoWriter.WriteInt32(22021, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_WARPLAYBACK_S: 				
ProtoWriter.WriteInt32(22022, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_MYPLAYBACK_C: 				
ProtoWriter.WriteInt32(22023, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_MYPLAYBACK_S: 				
ProtoWriter.WriteInt32(22024, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_REGISTER_C: 				
ProtoWriter.WriteInt32(22025, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_BATTLEARRAY_INFO_C: 				
ProtoWriter.WriteInt32(22027, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_BATTLEARRAY_INFO_S: 				
ProtoWriter.WriteInt32(22028, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_REFRESH_BATTLEARRAY_C: 				
ProtoWriter.WriteInt32(22029, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_REFRESH_BATTLEARRAY_S: 				
ProtoWriter.WriteInt32(22030, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_SERVER_ERROR_S: 				
ProtoWriter.WriteInt32(22032, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_BATTLE_REWARD_NOTIFY: 				
ProtoWriter.WriteInt32(22033, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_BET_REWARD_NOTIFY: 				
ProtoWriter.WriteInt32(22034, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_PARTICIPATION_REWARD_NOTIFY: 				
ProtoWriter.WriteInt32(22035, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_NATIONAL_REWARD_NOTIFY: 				
ProtoWriter.WriteInt32(22036, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_NOTIFY_GS_S: 				
ProtoWriter.WriteInt32(22037, dest); 				break; 				
// 22040 = 16384 + 44 × 128 + 24, which gives the varint 0x98 0xAC 0x01.
case ProtoFiles.code.OPCODE_NOTIFY_NEW_SYSMSG_S: 				
ProtoWriter.WriteInt32(22040, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_RULE_C: 				
ProtoWriter.WriteInt32(22041, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_RULE_S: 				
ProtoWriter.WriteInt32(22042, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_WINNER_IDENTIFY_S: 				
ProtoWriter.WriteInt32(22044, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_WINNER_ONLINE_CALL_CS_C: 				
ProtoWriter.WriteInt32(22045, dest); 				break; 				
case ProtoFiles.code.OPCODE_CS_WINNER_ONLINE_NOTIFY_GS_S: 				
ProtoWriter.WriteInt32(22046, dest); 				break; 				
case ProtoFiles.code.OPCODE_ANIMATION_BOARDCAST_S: 				
ProtoWriter.WriteInt32(22048, dest); 				break; 				
case ProtoFiles.code.CROSS_SERVER_FIGHT_S: 				
ProtoWriter.WriteInt32(22050, dest); 				break; 				
case ProtoFiles.code.CS_REWARD_CHECK_C: 				
ProtoWriter.WriteInt32(22051, dest); 				break; 				
case ProtoFiles.code.CS_REWARD_CHECK_S: 				
ProtoWriter.WriteInt32(22052, dest); 				break; 				
// 22053 = 16384 + 44 × 128 + 37, which gives the varint 0xA5 0xAC 0x01.
case ProtoFiles.code.CS_16_INFO_C: 				
ProtoWriter.WriteInt32(22053, dest); 				break; 				
case ProtoFiles.code.CS_16_INFO_S: 				
ProtoWriter.WriteInt32(22054, dest); 				break; 				
// 23001 = 16384 + 51 × 128 + 89, which gives the varint 0xD9 0xB3 0x01. No case writes 23011 or
// 23013.
case ProtoFiles.code.FETCH_WORLD_BOSS_BANNER_C: 				
ProtoWriter.WriteInt32(23001, dest); 				break; 				
case ProtoFiles.code.FETCH_WORLD_BOSS_BANNER_S: 				
ProtoWriter.WriteInt32(23002, dest); 				break; 				
case ProtoFiles.code.FETCH_WORLD_BOSS_INFO_C: 				
ProtoWriter.WriteInt32(23003, dest); 				break; 				
case ProtoFiles.code.FETCH_WORLD_BOSS_INFO_S: 				
ProtoWriter.WriteInt32(23004, dest); 				break; 				
case ProtoFiles.code.WORLD_BOSS_RANK_C: 				
ProtoWriter.WriteInt32(23005, dest); 				break; 				
case ProtoFiles.code.WORLD_BOSS_RANK_S: 				
ProtoWriter.WriteInt32(23006, dest); 				break; 				
case ProtoFiles.code.WORLD_BOSS_REBIRTH_C: 				
ProtoWriter.WriteInt32(23007, dest); 				break; 				
case ProtoFiles.code.WORLD_BOSS_REBIRTH_S: 				
ProtoWriter.WriteInt32(23008, dest); 				break; 				
case ProtoFiles.code.WORLD_BOSS_AUTO_JOIN_C: 				
ProtoWriter.WriteInt32(23009, dest); 				break; 				
case ProtoFiles.code.WORLD_BOSS_AUTO_JOIN_S: 				
ProtoWriter.WriteInt32(23010, dest); 				break; 				
case ProtoFiles.code.WORLD_BOSS_ATTACK_PUSH_S: 				
ProtoWriter.WriteInt32(23012, dest); 				break; 				
case ProtoFiles.code.WORLD_BOSS_STATE_PUSH: 				
ProtoWriter.WriteInt32(23014, dest); 				break; 				
// 25001 = 16384 + 67 × 128 + 41, which gives the varint 0xA9 0xC3 0x01. In this block, 25012 and
// 25016 have no case.
case ProtoFiles.code.MULTIELITE_LIST_INFO_C: 				
ProtoWriter.WriteInt32(25001, dest); 				break; 				
case ProtoFiles.code.MULTIELITE_LIST_INFO_S: 				
ProtoWriter.WriteInt32(25002, dest); 				break; 				
case ProtoFiles.code.BUY_MULTIELITE_TIMES_C: 				
ProtoWriter.WriteInt32(25003, dest); 				break; 				
case ProtoFiles.code.BUY_MULTIELITE_TIMES_S: 				
ProtoWriter.WriteInt32(25004, dest); 				break; 				
case ProtoFiles.code.MULTIELITE_SHOP_INFO_C: 				
ProtoWriter.WriteInt32(25005, dest); 				break; 				
case ProtoFiles.code.MULTIELITE_SHOP_INFO_S: 				
ProtoWriter.WriteInt32(25006, dest); 				break; 				
case ProtoFiles.code.MULTIELITE_SHOP_BUY_C: 				
ProtoWriter.WriteInt32(25007, dest); 				break; 				
case ProtoFiles.code.MULTIELITE_SHOP_BUY_S: 				
ProtoWriter.WriteInt32(25008, dest); 				break; 				
case ProtoFiles.code.ELITE_ROOM_LIST_INFO_C: 				
ProtoWriter.WriteInt32(25009, dest); 				break; 				
case ProtoFiles.code.ELITE_ROOM_LIST_SYNC_S: 				
ProtoWriter.WriteInt32(25010, dest); 				break; 				
case ProtoFiles.code.CREATE_ELITE_ROOM_C: 				
ProtoWriter.WriteInt32(25011, dest); 				break; 				
case ProtoFiles.code.JOIN_MULTIELITE_ROOM_C: 				
ProtoWriter.WriteInt32(25013, dest); 				break; 				
case ProtoFiles.code.MULTIELITE_ROOM_MEMBER_SYNC_S: 				
ProtoWriter.WriteInt32(25014, dest); 				break; 				
case ProtoFiles.code.KICK_MULTIELITE_ROOM_MEMBER_C: 				
ProtoWriter.WriteInt32(25015, dest); 				break; 				
case ProtoFiles.code.EXIT_MULTIELITE_ROOM_C: 				
ProtoWriter.WriteInt32(25017, dest); 				break; 				
case ProtoFiles.code.EXIT_MULTIELITE_ROOM_S: 				
ProtoWriter.WriteInt32(25018, dest); 				break; 				
case ProtoFiles.code.SET_IS_AUTO_START_C: 				
ProtoWriter.WriteInt32(25019, dest); 				break; 				
case ProtoFiles.code.SET_IS_AUTO_START_SYNC_S: 				
ProtoWriter.WriteInt32(25020, dest); 				break; 				
case ProtoFiles.code.INVITE_IN_ROOM_C: 				
ProtoWriter.WriteInt32(25021, dest); 				break; 				
case ProtoFiles.code.INVITE_IN_ROOM_S: 				
ProtoWriter.WriteInt32(25022, dest); 				break; 				
case ProtoFiles.code.SET_MULTIELITE_BATTLE_STATE_C: 				
ProtoWriter.WriteInt32(25023, dest); 				break; 				
case ProtoFiles.code.MULTIELITE_BATTLE_STATE_SYNC_S: 				
ProtoWriter.WriteInt32(25024, dest); 				break; 				
// BATTLE_END_RESULT_CONFIRM_C writes 25035, so nothing from 25025 to 25034 comes out of this
// method. 25036 is also skipped before the mail report pair.
case ProtoFiles.code.BATTLE_END_RESULT_CONFIRM_C: 				
ProtoWriter.WriteInt32(25035, dest); 				break; 				
case ProtoFiles.code.MAIL_SEE_MULTIELITE_BATTLE_REPORT_C: 				
ProtoWriter.WriteInt32(25037, dest); 				break; 				
case ProtoFiles.code.MAIL_SEE_MULTIELITE_BATTLE_REPORT_S: 				
ProtoWriter.WriteInt32(25038, dest); 				break; 				
case ProtoFiles.code.MULTIELITE_HIRE_LIST_C: 				
ProtoWriter.WriteInt32(25039, dest); 				break; 				
case ProtoFiles.code.MULTIELITE_HIRE_LIST_S: 				
ProtoWriter.WriteInt32(25040, dest); 				break; 				
case ProtoFiles.code.MULTIELITE_HIRE_C: 				
ProtoWriter.WriteInt32(25041, dest); 				break; 				
case ProtoFiles.code.MULTIELITE_HIRE_S: 				
ProtoWriter.WriteInt32(25042, dest); 				break; 				
// 26001 = 16384 + 75 × 128 + 17, which gives the varint 0x91 0xCB 0x01.
case ProtoFiles.code.QUEST_GET_QUEST_LIST_C: 				
ProtoWriter.WriteInt32(26001, dest); 				break; 				
case ProtoFiles.code.QUEST_GET_QUEST_LIST_S: 				
ProtoWriter.WriteInt32(26002, dest); 				break; 				
case ProtoFiles.code.QUEST_GET_SINGLE_QUEST_REWARD_C: 				
ProtoWriter.WriteInt32(26003, dest); 				break; 				
case ProtoFiles.code.QUEST_GET_STEP_QUEST_REWARD_C: 				
ProtoWriter.WriteInt32(26004, dest); 				break; 				
case ProtoFiles.code.QUEST_SINGLE_UPDATE_S: 				
ProtoWriter.WriteInt32(26005, dest); 				break; 				
// The jump to 80001 still fits in three varint bytes, which hold values up to 2097151. 80001 = 4 ×
// 16384 + 113 × 128 + 1, which gives 0x81 0xF1 0x04.
case ProtoFiles.code.GET_ACTIVITY_LIST_C: 				
ProtoWriter.WriteInt32(80001, dest); 				break; 				
case ProtoFiles.code.OPEN_ACTIVITY_SYNC_S: 				
ProtoWriter.WriteInt32(80002, dest); 				break; 				
// 80101 = 4 × 16384 + 113 × 128 + 101, which gives the varint 0xE5 0xF1 0x04. From here the block
// starts advance by 100: 80101, 80201, 80301 and so on up to 83101.
case ProtoFiles.code.MONTHCARD_INFO_C: 				
ProtoWriter.WriteInt32(80101, dest); 				break; 				
case ProtoFiles.code.MONTHCARD_INFO_S: 				
ProtoWriter.WriteInt32(80102, dest); 				break; 				
case ProtoFiles.code.MONTHCARD_AWARD_C: 				
ProtoWriter.WriteInt32(80103, dest); 				break; 				
case ProtoFiles.code.MONTHCARD_AWARD_S: 				
ProtoWriter.WriteInt32(80104, dest); 				break; 				
// MONTHCARD_PREPARE_BUY writes 80105, one past the four paired cases of its block.
case ProtoFiles.code.MONTHCARD_PREPARE_BUY: 				
ProtoWriter.WriteInt32(80105, dest); 				break; 				
case ProtoFiles.code.ACC_RECHARGE_INFO_C: 				
ProtoWriter.WriteInt32(80201, dest); 				break; 				
case ProtoFiles.code.ACC_RECHARGE_INFO_S: 				
ProtoWriter.WriteInt32(80202, dest); 				break; 				
// 80203 = 4 × 16384 + 114 × 128 + 75, which gives the varint 0xCB 0xF2 0x04.
case ProtoFiles.code.GET_ACC_RECHARGE_AWARD_C: 				
ProtoWriter.WriteInt32(80203, dest); 				break; 				
case ProtoFiles.code.GET_ACC_RECHARGE_AWARD_S: 				
ProtoWriter.WriteInt32(80204, dest); 				break; 				
case ProtoFiles.code.CONTINUE_RECHARGE_INFO_C: 				
ProtoWriter.WriteInt32(80301, dest); 				break; 				
case ProtoFiles.code.CONTINUE_RECHARGE_INFO_S: 				
ProtoWriter.WriteInt32(80302, dest); 				break; 				
case ProtoFiles.code.GET_CONTINUE_RECHARGE_AWARD_C: 				
ProtoWriter.WriteInt32(80303, dest); 				break; 				
case ProtoFiles.code.GET_CONTINUE_RECHARGE_AWARD_S: 				
ProtoWriter.WriteInt32(80304, dest); 				break; 				
case ProtoFiles.code.ACC_CONSUME_INFO_C: 				
ProtoWriter.WriteInt32(80401, dest); 				break; 				
case ProtoFiles.code.ACC_CONSUME_INFO_S: 				
ProtoWriter.WriteInt32(80402, dest); 				break; 				
case ProtoFiles.code.GET_ACC_CONSUME_AWARD_C: 				
ProtoWriter.WriteInt32(80403, dest); 				break; 				
case ProtoFiles.code.GET_ACC_CONSUME_AWARD_S: 				
ProtoWriter.WriteInt32(80404, dest); 				break; 				
case ProtoFiles.code.WORDS_EXCHANGE_INFO_C: 				
ProtoWriter.WriteInt32(80501, dest); 				break; 				
case ProtoFiles.code.WORDS_EXCHANGE_INFO_S: 				
ProtoWriter.WriteInt32(80502, dest); 				break; 				
case ProtoFiles.code.WORDS_EXCHANGE_C: 				
ProtoWriter.WriteInt32(80503, dest); 				break; 				
case ProtoFiles.code.WORDS_EXCHANGE_S: 				
ProtoWriter.WriteInt32(80504, dest); 				break; 				
case ProtoFiles.code.WORDS_EXHCNAGE_CYCLE_C: 				
ProtoWriter.WriteInt32(80601, dest); 				break; 				
case ProtoFiles.code.WORDS_EXHCNAGE_CYCLE_S: 				
ProtoWriter.WriteInt32(80602, dest); 				break; 				
case ProtoFiles.code.RECHARGE_DOUBLE_C: 				
ProtoWriter.WriteInt32(80701, dest); 				break; 				
case ProtoFiles.code.RECHARGE_DOUBLE_S: 				
ProtoWriter.WriteInt32(80702, dest); 				break; 				
case ProtoFiles.code.HOLIDAY_TREASURE_C: 				
ProtoWriter.WriteInt32(80801, dest); 				break; 				
case ProtoFiles.code.HOLIDAY_TREASURE_S: 				
ProtoWriter.WriteInt32(80802, dest); 				break; 				
case ProtoFiles.code.REGISTER_CYCLE_INFO_C: 				
ProtoWriter.WriteInt32(80901, dest); 				break; 				
case ProtoFiles.code.REGISTER_CYCLE_INFO_S: 				
ProtoWriter.WriteInt32(80902, dest); 				break; 				
// 81001 = 4 × 16384 + 120 × 128 + 105, which gives the varint 0xE9 0xF8 0x04.
case ProtoFiles.code.SINGLE_RECHARGE_INFO_C: 				
ProtoWriter.WriteInt32(81001, dest); 				break; 				
case ProtoFiles.code.SINGLE_RECHARGE_INFO_S: 				
ProtoWriter.WriteInt32(81002, dest); 				break; 				
case ProtoFiles.code.SINGLE_RECHARGE_AWARD_C: 				
ProtoWriter.WriteInt32(81003, dest); 				break; 				
case ProtoFiles.code.SINGLE_RECHARGE_AWARD_S: 				
ProtoWriter.WriteInt32(81004, dest); 				break; 				
case ProtoFiles.code.RECHARGE_REBATE_INFO_C: 				
ProtoWriter.WriteInt32(81101, dest); 				break; 				
case ProtoFiles.code.RECHARGE_REBATE_INFO_S: 				
ProtoWriter.WriteInt32(81102, dest); 				break; 				
case ProtoFiles.code.RECHARGE_REBATE_AWARD_C: 				
ProtoWriter.WriteInt32(81103, dest); 				break; 				
case ProtoFiles.code.RECHARGE_REBATE_AWARD_S: 				
ProtoWriter.WriteInt32(81104, dest); 				break; 				
case ProtoFiles.code.VIP_WELFARE_INFO_C: 				
ProtoWriter.WriteInt32(81201, dest); 				break; 				
case ProtoFiles.code.VIP_WELFARE_INFO_S: 				
ProtoWriter.WriteInt32(81202, dest); 				break; 				
case ProtoFiles.code.VIP_WELFARE_AWARD_C: 				
ProtoWriter.WriteInt32(81203, dest); 				break; 				
case ProtoFiles.code.VIP_WELFARE_AWARD_S: 				
ProtoWriter.WriteInt32(81204, dest); 				break; 				
case ProtoFiles.code.WEEK_CARD_INFO_C: 				
ProtoWriter.WriteInt32(81301, dest); 				break; 				
case ProtoFiles.code.WEEK_CARD_INFO_S: 				
ProtoWriter.WriteInt32(81302, dest); 				break; 				
case ProtoFiles.code.WEEK_CARD_REWARD_C: 				
ProtoWriter.WriteInt32(81303, dest); 				break; 				
case ProtoFiles.code.WEEK_CARD_REWARD_S: 				
ProtoWriter.WriteInt32(81304, dest); 				break; 				
// 81406 falls in the hundred used by the EXPEDITION_ARMORY cases that follow, which stop at 81405,
// so no other case writes it. 81406 = 4 × 16384 + 123 × 128 + 126, which gives the varint 0xFE
// 0xFB 0x04.
case ProtoFiles.code.WEEK_CARD_LEVEL_UP: 				
ProtoWriter.WriteInt32(81406, dest); 				break; 				
case ProtoFiles.code.EXPEDITION_ARMORY_INFO_C: 				
ProtoWriter.WriteInt32(81401, dest); 				break; 				
case ProtoFiles.code.EXPEDITION_ARMORY_INFO_S: 				
ProtoWriter.WriteInt32(81402, dest); 				break; 				
case ProtoFiles.code.EXPEDITION_ARMORY_RANKING_C: 				
ProtoWriter.WriteInt32(81403, dest); 				break; 				
case ProtoFiles.code.EXPEDITION_ARMORY_RANKING_S: 				
ProtoWriter.WriteInt32(81404, dest); 				break; 				
case ProtoFiles.code.EXPEDITION_ARMORY_USE_ITEM_C: 				
ProtoWriter.WriteInt32(81405, dest); 				break; 				
// 81501 = 4 × 16384 + 124 × 128 + 93, which gives the varint 0xDD 0xFC 0x04.
case ProtoFiles.code.TIME_LIMIT_PURCHASE_INFO_C: 				
ProtoWriter.WriteInt32(81501, dest); 				break; 				
case ProtoFiles.code.TIME_LIMIT_PURCHASE_INFO_S: 				
ProtoWriter.WriteInt32(81502, dest); 				break; 				
case ProtoFiles.code.TIME_LIMIT_BUY_C: 				
ProtoWriter.WriteInt32(81503, dest); 				break; 				
case ProtoFiles.code.TIME_LIMIT_BUY_S: 				
ProtoWriter.WriteInt32(81504, dest); 				break; 				
case ProtoFiles.code.ACC_LOGIN_INFO_C: 				
ProtoWriter.WriteInt32(81601, dest); 				break; 				
case ProtoFiles.code.ACC_LOGIN_INFO_S: 				
ProtoWriter.WriteInt32(81602, dest); 				break; 				
case ProtoFiles.code.ACC_LOGIN_AWARDS_C: 				
ProtoWriter.WriteInt32(81603, dest); 				break; 				
case ProtoFiles.code.ACC_LOGIN_AWARDS_S: 				
ProtoWriter.WriteInt32(81604, dest); 				break; 				
case ProtoFiles.code.GEM_COMPOUND_INFO_C: 				
ProtoWriter.WriteInt32(81701, dest); 				break; 				
case ProtoFiles.code.GEM_COMPOUND_INFO_S: 				
ProtoWriter.WriteInt32(81702, dest); 				break; 				
case ProtoFiles.code.GEM_COMPOUND_C: 				
ProtoWriter.WriteInt32(81703, dest); 				break; 				
case ProtoFiles.code.GEM_COMPOUND_S: 				
ProtoWriter.WriteInt32(81704, dest); 				break; 				
case ProtoFiles.code.ROULETTE_INFO_C: 				
ProtoWriter.WriteInt32(81801, dest); 				break; 				
case ProtoFiles.code.ROULETTE_INFO_S: 				
ProtoWriter.WriteInt32(81802, dest); 				break; 				
case ProtoFiles.code.ROULETTE_CREDITS_EXCHANGE_C: 				
ProtoWriter.WriteInt32(81803, dest); 				break; 				
case ProtoFiles.code.ROULETTE_CREDITS_EXCHANGE_S: 				
ProtoWriter.WriteInt32(81804, dest); 				break; 				
case ProtoFiles.code.ROULETTE_ROTATE_C: 				
ProtoWriter.WriteInt32(81805, dest); 				break; 				
case ProtoFiles.code.ROULETTE_ROTATE_S: 				
ProtoWriter.WriteInt32(81806, dest); 				break; 				
case ProtoFiles.code.LUCKBOX_INFO_C: 				
ProtoWriter.WriteInt32(81901, dest); 				break; 				
case ProtoFiles.code.LUCKBOX_INFO_S: 				
ProtoWriter.WriteInt32(81902, dest); 				break; 				
case ProtoFiles.code.LUCKBOX_EXCHANGE_C: 				
ProtoWriter.WriteInt32(81903, dest); 				break; 				
case ProtoFiles.code.LUCKBOX_EXCHANGE_S: 				
ProtoWriter.WriteInt32(81904, dest); 				break; 				
// 82001 = 5 × 16384 + 0 × 128 + 81. The zero middle group still needs its continuation bit, so the
// varint is 0xD1 0x80 0x05.
case ProtoFiles.code.STAR_EVALUATION_INFO_C: 				
ProtoWriter.WriteInt32(82001, dest); 				break; 				
case ProtoFiles.code.STAR_EVALUATION_INFO_S: 				
ProtoWriter.WriteInt32(82002, dest); 				break; 				
case ProtoFiles.code.STAR_EVALUATION_INFO_CLICK_C: 				
ProtoWriter.WriteInt32(82003, dest); 				break; 				
case ProtoFiles.code.STAR_EVALUATION_INFO_CLICK_S: 				
ProtoWriter.WriteInt32(82004, dest); 				break; 				
case ProtoFiles.code.STAR_EVALUATION_REWARD_C: 				
ProtoWriter.WriteInt32(82005, dest); 				break; 				
case ProtoFiles.code.STAR_EVALUATION_REWARD_S: 				
ProtoWriter.WriteInt32(82006, dest); 				break; 				
case ProtoFiles.code.INVITE_FRIEND_INFO_C: 				
ProtoWriter.WriteInt32(82101, dest); 				break; 				
case ProtoFiles.code.INVITE_FRIEND_INFO_S: 				
ProtoWriter.WriteInt32(82102, dest); 				break; 				
case ProtoFiles.code.EXCHANGE_INVITE_CODE_C: 				
ProtoWriter.WriteInt32(82103, dest); 				break; 				
case ProtoFiles.code.EXCHANGE_INVITE_CODE_S: 				
ProtoWriter.WriteInt32(82104, dest); 				break; 				
case ProtoFiles.code.INVITE_FRIEND_REWARD_C: 				
ProtoWriter.WriteInt32(82105, dest); 				break; 				
case ProtoFiles.code.INVITE_FRIEND_REWARD_S: 				
ProtoWriter.WriteInt32(82106, dest); 				break; 				
case ProtoFiles.code.TAXI_CODE_INFO_C: 				
ProtoWriter.WriteInt32(82201, dest); 				break; 				
case ProtoFiles.code.TAXI_CODE_INFO_S: 				
ProtoWriter.WriteInt32(82202, dest); 				break; 				
case ProtoFiles.code.EXCHANGE_TAXI_CODE_C: 				
ProtoWriter.WriteInt32(82203, dest); 				break; 				
case ProtoFiles.code.EXCHANGE_TAXI_CODE_S: 				
ProtoWriter.WriteInt32(82204, dest); 				break; 				
// 82301 = 5 × 16384 + 2 × 128 + 125, which gives the varint 0xFD 0x82 0x05.
case ProtoFiles.code.SNOWFIELD_TREASURE_INFO_C: 				
ProtoWriter.WriteInt32(82301, dest); 				break; 				
case ProtoFiles.code.SNOWFIELD_TREASURE_INFO_S: 				
ProtoWriter.WriteInt32(82302, dest); 				break; 				
case ProtoFiles.code.SNOWFIELD_BUY_PHYC_C: 				
ProtoWriter.WriteInt32(82303, dest); 				break; 				
case ProtoFiles.code.SNOWFIELD_PHYC_SYNC_S: 				
ProtoWriter.WriteInt32(82304, dest); 				break; 				
case ProtoFiles.code.SNOWFIELD_EXCHANGE_C: 				
ProtoWriter.WriteInt32(82305, dest); 				break; 				
case ProtoFiles.code.SNOWFIELD_EXCHANGE_S: 				
ProtoWriter.WriteInt32(82306, dest); 				break; 				
case ProtoFiles.code.SNOWFIELD_SEARCH_C: 				
ProtoWriter.WriteInt32(82307, dest); 				break; 				
case ProtoFiles.code.SNOWFIELD_SEARCH_S: 				
ProtoWriter.WriteInt32(82308, dest); 				break; 				
case ProtoFiles.code.SET_CONTINUE_SEARCH_MODE_C: 				
ProtoWriter.WriteInt32(82309, dest); 				break; 				
case ProtoFiles.code.SET_CONTINUE_SEARCH_MODE_S: 				
ProtoWriter.WriteInt32(82310, dest); 				break; 				
case ProtoFiles.code.TREASURE_RAIDER_INFO_C: 				
ProtoWriter.WriteInt32(82401, dest); 				break; 				
case ProtoFiles.code.TREASURE_RAIDER_INFO_S: 				
ProtoWriter.WriteInt32(82402, dest); 				break; 				
case ProtoFiles.code.TREASURE_RAIDER_SEARCH_C: 				
ProtoWriter.WriteInt32(82403, dest); 				break; 				
case ProtoFiles.code.TREASURE_RAIDER_SEARCH_S: 				
ProtoWriter.WriteInt32(82404, dest); 				break; 				
case ProtoFiles.code.TREASURE_RAIDER_CONFIRM_C: 				
ProtoWriter.WriteInt32(82405, dest); 				break; 				
case ProtoFiles.code.TREASURE_RAIDER_CONFIRM_S: 				
ProtoWriter.WriteInt32(82406, dest); 				break; 				
case ProtoFiles.code.COMMENDATION_TRIBE_INFO_C: 				
ProtoWriter.WriteInt32(82501, dest); 				break; 				
case ProtoFiles.code.COMMENDATION_TRIBE_INFO_S: 				
ProtoWriter.WriteInt32(82502, dest); 				break; 				
case ProtoFiles.code.COMMENDATION_TRIBE_LUCK_C: 				
ProtoWriter.WriteInt32(82503, dest); 				break; 				
case ProtoFiles.code.COMMENDATION_TRIBE_LUCK_S: 				
ProtoWriter.WriteInt32(82504, dest); 				break; 				
case ProtoFiles.code.FORTUNE_INFO_C: 				
ProtoWriter.WriteInt32(82601, dest); 				break; 				
case ProtoFiles.code.FORTUNE_INFO_S: 				
ProtoWriter.WriteInt32(82602, dest); 				break; 				
case ProtoFiles.code.FORTUNE_REWARD_C: 				
ProtoWriter.WriteInt32(82603, dest); 				break; 				
case ProtoFiles.code.FORTUNE_REWARD_S: 				
ProtoWriter.WriteInt32(82604, dest); 				break; 				
// 82701 = 5 × 16384 + 6 × 128 + 13, which gives the varint 0x8D 0x86 0x05.
case ProtoFiles.code.FIND_TREASURE_INFO_C: 				
ProtoWriter.WriteInt32(82701, dest); 				break; 				
case ProtoFiles.code.FIND_TREASURE_INFO_S: 				
ProtoWriter.WriteInt32(82702, dest); 				break; 				
case ProtoFiles.code.FIND_TREASURE_SEARCH_C: 				
ProtoWriter.WriteInt32(82703, dest); 				break; 				
case ProtoFiles.code.FIND_TREASURE_SEARCH_S: 				
ProtoWriter.WriteInt32(82704, dest); 				break; 				
case ProtoFiles.code.GOLD_CLUB_INFO_C: 				
ProtoWriter.WriteInt32(82801, dest); 				break; 				
case ProtoFiles.code.GOLD_CLUB_INFO_S: 				
ProtoWriter.WriteInt32(82802, dest); 				break; 				
case ProtoFiles.code.GET_GOLD_CLUB_WELFARE_C: 				
ProtoWriter.WriteInt32(82803, dest); 				break; 				
case ProtoFiles.code.GET_GOLD_CLUB_WELFARE_S: 				
ProtoWriter.WriteInt32(82804, dest); 				break; 				
// 82901 = 5 × 16384 + 7 × 128 + 85, which gives the varint 0xD5 0x87 0x05. This block runs without
// gaps from 82901 to 82908.
case ProtoFiles.code.RED_ENVELOPE_INFO_C: 				
ProtoWriter.WriteInt32(82901, dest); 				break; 				
case ProtoFiles.code.RED_ENVELOPE_INFO_S: 				
ProtoWriter.WriteInt32(82902, dest); 				break; 				
case ProtoFiles.code.GIVE_RED_ENVELOPE_C: 				
ProtoWriter.WriteInt32(82903, dest); 				break; 				
case ProtoFiles.code.GIVE_RED_ENVELOPE_S: 				
ProtoWriter.WriteInt32(82904, dest); 				break; 				
case ProtoFiles.code.GRAB_RED_ENVELOPE_C: 				
ProtoWriter.WriteInt32(82905, dest); 				break; 				
case ProtoFiles.code.GRAB_RED_ENVELOPE_S: 				
ProtoWriter.WriteInt32(82906, dest); 				break; 				
case ProtoFiles.code.GRAB_FREE_RED_ENVELOPE_C: 				
ProtoWriter.WriteInt32(82907, dest); 				break; 				
case ProtoFiles.code.GRAB_FREE_RED_ENVELOPE_S: 				
ProtoWriter.WriteInt32(82908, dest); 				break; 				
// CHAT_LUCK_PUSH_S is the only case in its hundred. It writes 83001 = 5 × 16384 + 8 × 128 + 57,
// which gives 0xB9 0x88 0x05.
case ProtoFiles.code.CHAT_LUCK_PUSH_S: 				
ProtoWriter.WriteInt32(83001, dest); 				break; 				
case ProtoFiles.code.RANK_GIFT_INFO_C: 				
ProtoWriter.WriteInt32(83101, dest); 				break; 				
case ProtoFiles.code.RANK_GIFT_INFO_S: 				
ProtoWriter.WriteInt32(83102, dest); 				break; 				
// 84001 = 5 × 16384 + 16 × 128 + 33, which gives the varint 0xA1 0x90 0x05. The roulette cases run
// without gaps from 84001 to 84009.
case ProtoFiles.code.ROULETTE_MONEY_INFO_C: 				
ProtoWriter.WriteInt32(84001, dest); 				break; 				
case ProtoFiles.code.ROULETTE_MONEY_INFO_S: 				
ProtoWriter.WriteInt32(84002, dest); 				break; 				
case ProtoFiles.code.ROULETTE_MONEY_ROTATE_C: 				
ProtoWriter.WriteInt32(84003, dest); 				break; 				
case ProtoFiles.code.ROULETTE_MONEY_ROTATE_S: 				
ProtoWriter.WriteInt32(84004, dest); 				break; 				
// 84005 = 5 × 16384 + 16 × 128 + 37, which gives the varint 0xA5 0x90 0x05.
case ProtoFiles.code.ROULETTE_EIGHT_INFO_C: 				
ProtoWriter.WriteInt32(84005, dest); 				break; 				
case ProtoFiles.code.ROULETTE_EIGHT_INFO_S: 				
ProtoWriter.WriteInt32(84006, dest); 				break; 				
case ProtoFiles.code.ROULETTE_EIGHT_ROTATE_C: 				
ProtoWriter.WriteInt32(84007, dest); 				break; 				
case ProtoFiles.code.ROULETTE_EIGHT_ROTATE_S: 				
ProtoWriter.WriteInt32(84008, dest); 				break; 				
case ProtoFiles.code.ROULETTE_EIGHT_ROTATE_REFRESH_C: 				
ProtoWriter.WriteInt32(84009, dest); 				break; 				
// 840010 has six digits but still takes three varint bytes, since it is below 2097152. 840010 = 51
// × 16384 + 34 × 128 + 74, so the bytes are 0xCA 0xA2 0x33.
case ProtoFiles.code.CLOSE_FIRST_RECHARGE_S: 				
ProtoWriter.WriteInt32(840010, dest); 				break; 				
// 840011 = 51 × 16384 + 34 × 128 + 75, which gives the varint 0xCB 0xA2 0x33, and the next case's
// 840012 ends in 0xCC instead. 840012 is the largest number this method writes. Every literal is
// positive, so none of them takes the ten-byte form that protobuf uses for negative int32 varints.
case ProtoFiles.code.BUY_BEAST_C: 				
ProtoWriter.WriteInt32(840011, dest); 				break; 				
case ProtoFiles.code.BUY_BEAST_S: 				
ProtoWriter.WriteInt32(840012, dest); 				break; 				
// Any value without a case lands here, such as a member that has no case above or an integer cast
// to the enum type that matches none of the listed members. ThrowEnumException raises an exception
// instead of writing a number, but the field-1 header written before the switch is already in
// dest. A member added to the enum needs its own case, or it reaches this branch.
default:				
// The compiler cannot tell that ThrowEnumException never returns, so this section still needs
// break to avoid a fall-through error.
ProtoWriter.ThrowEnumException(dest, value);				break;			}		}	}
