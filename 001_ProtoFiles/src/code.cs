/*
 * Defines the enum code, a table of integer message codes marked for protobuf-net so that each
 * member has the same name and number in protobuf form as in C#. Members are grouped into numeric
 * bands, usually one band per name prefix. Inside a band, names ending in _C and _S mostly come in
 * adjacent pairs. In most bands the _C member is odd and the _S member is the next even number,
 * but several bands flip or break that pattern. Every member states its value explicitly, so
 * declaration order never changes a number, and a new member only needs a value that no other
 * member holds.
 */
namespace ProtoFiles
{
    /// <summary>
    /// ProtoContract exposes the enum to protobuf-net under the name code. In protobuf form a
    /// member travels as its integer, so the numbers, not the C# identifiers, are what sender and
    /// receiver must agree on. No member holds 0, which means default(code), an unset field or a
    /// freshly allocated array element compares unequal to every member, and Enum.IsDefined returns
    /// false for it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"code")]
  public enum code
  {

    /// <summary>
    /// The band from 100 to 127 holds 28 members with no gap and none ending in _C. Wherever a
    /// value is written as a protobuf varint, every member here fits in one byte. A new member at
    /// 128 would be the first in the enum to need two bytes, since a varint carries seven bits per
    /// byte and 127 is the largest one-byte value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_KICKOUT_S", Value=100)]
    PLAYER_KICKOUT_S = 100,

    /// <summary>
    /// Each attribute's Name repeats the identifier and its Value repeats the constant. Renaming a
    /// member in C# alone leaves the protobuf name as it was. Changing a number in one place but
    /// not the other makes the attribute and the constant disagree, so both must be edited
    /// together.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PUSH_CHAT_S", Value=101)]
    PUSH_CHAT_S = 101,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_INFO_SYNC_S", Value=102)]
    PLAYER_INFO_SYNC_S = 102,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_INFO_SYNC_S", Value=103)]
    ROLE_INFO_SYNC_S = 103,

    [global::ProtoBuf.ProtoEnum(Name=@"ITEM_INFO_SYNC_S", Value=104)]
    ITEM_INFO_SYNC_S = 104,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_INFO_SYNC_S", Value=105)]
    EQUIP_INFO_SYNC_S = 105,

    [global::ProtoBuf.ProtoEnum(Name=@"SKILL_INFO_SYNC_S", Value=106)]
    SKILL_INFO_SYNC_S = 106,

    [global::ProtoBuf.ProtoEnum(Name=@"STATE_INFO_SYNC_S", Value=107)]
    STATE_INFO_SYNC_S = 107,

    [global::ProtoBuf.ProtoEnum(Name=@"ASSEMBLE_FINISH_S", Value=108)]
    ASSEMBLE_FINISH_S = 108,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_AWARD_S", Value=109)]
    PLAYER_AWARD_S = 109,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_CONSUME_S", Value=110)]
    PLAYER_CONSUME_S = 110,

    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_INFO_SYNC_S", Value=111)]
    BATTLE_INFO_SYNC_S = 111,

    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_OFFLINE_ACCOUNT_S", Value=112)]
    BATTLE_OFFLINE_ACCOUNT_S = 112,

    [global::ProtoBuf.ProtoEnum(Name=@"MAP_STATISTICS_SYNC_S", Value=113)]
    MAP_STATISTICS_SYNC_S = 113,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_SWITCH_S", Value=114)]
    ALLIANCE_SWITCH_S = 114,

    /// <summary>
    /// SYSTEM_PROMPT, NOTICE_PUSH and ATTRIBUTE_CHANGE_NOTICE end in neither _C nor _S, and neither
    /// do the three members from 125 to 127. A check on the _S suffix alone would not match them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_PROMPT", Value=115)]
    SYSTEM_PROMPT = 115,

    [global::ProtoBuf.ProtoEnum(Name=@"NOTICE_PUSH", Value=116)]
    NOTICE_PUSH = 116,

    [global::ProtoBuf.ProtoEnum(Name=@"ATTRIBUTE_CHANGE_NOTICE", Value=117)]
    ATTRIBUTE_CHANGE_NOTICE = 117,

    [global::ProtoBuf.ProtoEnum(Name=@"NEXT_BATTLE_TYPE_S", Value=118)]
    NEXT_BATTLE_TYPE_S = 118,

    [global::ProtoBuf.ProtoEnum(Name=@"DATA_NOTIFY_S", Value=119)]
    DATA_NOTIFY_S = 119,

    [global::ProtoBuf.ProtoEnum(Name=@"SKILL_BAG_S", Value=120)]
    SKILL_BAG_S = 120,

    [global::ProtoBuf.ProtoEnum(Name=@"TITLE_SYNC_S", Value=121)]
    TITLE_SYNC_S = 121,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SYNC_FINISH_S", Value=122)]
    EQUIP_SYNC_FINISH_S = 122,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_RING_INFO_S", Value=123)]
    ROLE_RING_INFO_S = 123,

    [global::ProtoBuf.ProtoEnum(Name=@"ELITE_MAP_INFO_SYNC_S", Value=124)]
    ELITE_MAP_INFO_SYNC_S = 124,

    [global::ProtoBuf.ProtoEnum(Name=@"CLIENT_SETTING_PUSH", Value=125)]
    CLIENT_SETTING_PUSH = 125,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_AREA_SYNC", Value=126)]
    PLAYER_AREA_SYNC = 126,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_MOUNTS_SYNC", Value=127)]
    PLAYER_MOUNTS_SYNC = 127,

    /// <summary>
    /// The band from 200 to 210 holds only members ending in _C, none with an _S partner numbered
    /// beside it. The one value inside the range that no member takes is 203.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SEND_CHAT_C", Value=200)]
    SEND_CHAT_C = 200,

    [global::ProtoBuf.ProtoEnum(Name=@"SYS_SETTING_C", Value=201)]
    SYS_SETTING_C = 201,

    /// <summary>
    /// Added for the client's empty red-dot refresh request; the answer arrives as NOTICE_PUSH.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FETCH_NOTICE_C", Value=202)]
    FETCH_NOTICE_C = 202,

    /// <summary>
    /// BATTLE_REQUEST_C jumps from 202 to 204. The values on either side are held, so a member
    /// added at 203 would fill the only hole in this band.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_REQUEST_C", Value=204)]
    BATTLE_REQUEST_C = 204,

    [global::ProtoBuf.ProtoEnum(Name=@"FETCH_GIFT_C", Value=205)]
    FETCH_GIFT_C = 205,

    [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_TITLE_C", Value=206)]
    CHANGE_TITLE_C = 206,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_RING_ACTIVE_C", Value=207)]
    ROLE_RING_ACTIVE_C = 207,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_INC_STAR_EXP_C", Value=208)]
    ROLE_INC_STAR_EXP_C = 208,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_RING_INC_EXP_C", Value=209)]
    ROLE_RING_INC_EXP_C = 209,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_BUY_C", Value=210)]
    ROLE_BUY_C = 210,

    /// <summary>
    /// RECHARGE_REQUEST_S at 404 and RECHARGE_REPLY_S at 302 lie outside every other band. The
    /// higher number is declared first, which has no effect because both values are explicit. Both
    /// names end in _S, so this pair does not follow the _C and _S split used elsewhere.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"RECHARGE_REQUEST_S", Value = 404)]
    RECHARGE_REQUEST_S = 404,

    [global::ProtoBuf.ProtoEnum(Name = @"RECHARGE_REPLY_S", Value = 302)]
    RECHARGE_REPLY_S = 302,

    /// <summary>
    /// LOGIN_C takes the even 1000 and LOGIN_S the odd 1001. This is the reverse of the parity in
    /// most later bands, so parity alone cannot tell a _C member from an _S member across the enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_C", Value=1000)]
    LOGIN_C = 1000,

    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_S", Value=1001)]
    LOGIN_S = 1001,

    /// <summary>
    /// In band 3000, ITEM_USE_C and ITEM_USE_S are odd and even at 3001 and 3002. ITEM_SELL_C at
    /// 3003 then stands alone.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ITEM_USE_C", Value=3001)]
    ITEM_USE_C = 3001,

    [global::ProtoBuf.ProtoEnum(Name=@"ITEM_USE_S", Value=3002)]
    ITEM_USE_S = 3002,

    [global::ProtoBuf.ProtoEnum(Name=@"ITEM_SELL_C", Value=3003)]
    ITEM_SELL_C = 3003,

    /// <summary>
    /// Because ITEM_SELL_C has no partner, GEM_RESOLVE_C lands on the even 3004 and GEM_RESOLVE_S
    /// on the odd 3005. The parity within band 3000 therefore flips halfway through.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GEM_RESOLVE_C", Value=3004)]
    GEM_RESOLVE_C = 3004,

    [global::ProtoBuf.ProtoEnum(Name=@"GEM_RESOLVE_S", Value=3005)]
    GEM_RESOLVE_S = 3005,

    /// <summary>
    /// Band 4001 to 4012 pairs each _C on an odd value with its _S on the next even value, except
    /// for 4005 and 4006.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_CARRY_SKILL_C", Value=4001)]
    ROLE_CARRY_SKILL_C = 4001,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_CARRY_SKILL_S", Value=4002)]
    ROLE_CARRY_SKILL_S = 4002,

    [global::ProtoBuf.ProtoEnum(Name=@"SKILL_CHANGE_ORDER_C", Value=4003)]
    SKILL_CHANGE_ORDER_C = 4003,

    [global::ProtoBuf.ProtoEnum(Name=@"SKILL_CHANGE_ORDER_S", Value=4004)]
    SKILL_CHANGE_ORDER_S = 4004,

    /// <summary>
    /// SKILL_ENHANCE_OPEN_STATE_S takes the odd 4005 and SKILL_ENHANCE_OPEN_C the even 4006, the
    /// reverse of their neighbours. The odd _C pattern resumes at SKILL_LEVELUP_C on 4007.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SKILL_ENHANCE_OPEN_STATE_S", Value=4005)]
    SKILL_ENHANCE_OPEN_STATE_S = 4005,

    [global::ProtoBuf.ProtoEnum(Name=@"SKILL_ENHANCE_OPEN_C", Value=4006)]
    SKILL_ENHANCE_OPEN_C = 4006,

    [global::ProtoBuf.ProtoEnum(Name=@"SKILL_LEVELUP_C", Value=4007)]
    SKILL_LEVELUP_C = 4007,

    [global::ProtoBuf.ProtoEnum(Name=@"SKILL_LEVELUP_S", Value=4008)]
    SKILL_LEVELUP_S = 4008,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_PROMOTE_C", Value=4009)]
    ROLE_PROMOTE_C = 4009,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_PROMOTE_S", Value=4010)]
    ROLE_PROMOTE_S = 4010,

    [global::ProtoBuf.ProtoEnum(Name=@"PROF_RANK_FIRST_C", Value=4011)]
    PROF_RANK_FIRST_C = 4011,

    [global::ProtoBuf.ProtoEnum(Name=@"PROF_RANK_FIRST_S", Value=4012)]
    PROF_RANK_FIRST_S = 4012,

    /// <summary>
    /// Band 4100 opens at 4101 with ROLE_BUY_MOUNTS_C and ROLE_BUY_MOUNTS_S.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_BUY_MOUNTS_C", Value=4101)]
    ROLE_BUY_MOUNTS_C = 4101,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_BUY_MOUNTS_S", Value=4102)]
    ROLE_BUY_MOUNTS_S = 4102,

    /// <summary>
    /// No member holds 4103 through 4106, so MOUNTS_LEVELUP sits at 4107 and 4108. A new pair could
    /// take 4103/4104 or 4105/4106 and keep the odd _C parity.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MOUNTS_LEVELUP_C", Value=4107)]
    MOUNTS_LEVELUP_C = 4107,

    [global::ProtoBuf.ProtoEnum(Name=@"MOUNTS_LEVELUP_S", Value=4108)]
    MOUNTS_LEVELUP_S = 4108,

    /// <summary>
    /// Band 5000 runs in strict pairs from 5001 to 5038, each _C odd and its _S on the next even
    /// value, with one break between 5033 and 5035.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_DRESS_C", Value=5001)]
    EQUIP_DRESS_C = 5001,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_DRESS_S", Value=5002)]
    EQUIP_DRESS_S = 5002,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_ENHANCE_C", Value=5003)]
    EQUIP_ENHANCE_C = 5003,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_ENHANCE_S", Value=5004)]
    EQUIP_ENHANCE_S = 5004,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SWALLOW_C", Value=5005)]
    EQUIP_SWALLOW_C = 5005,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SWALLOW_S", Value=5006)]
    EQUIP_SWALLOW_S = 5006,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_EXTEND_C", Value=5007)]
    EQUIP_EXTEND_C = 5007,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_EXTEND_S", Value=5008)]
    EQUIP_EXTEND_S = 5008,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_BAPTIZE_C", Value=5009)]
    EQUIP_BAPTIZE_C = 5009,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_BAPTIZE_S", Value=5010)]
    EQUIP_BAPTIZE_S = 5010,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_PUNCH_C", Value=5011)]
    EQUIP_PUNCH_C = 5011,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_PUNCH_S", Value=5012)]
    EQUIP_PUNCH_S = 5012,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_STONE_DRESS_C", Value=5013)]
    EQUIP_STONE_DRESS_C = 5013,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_STONE_DRESS_S", Value=5014)]
    EQUIP_STONE_DRESS_S = 5014,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SMELT_INFO_C", Value=5015)]
    EQUIP_SMELT_INFO_C = 5015,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SMELT_INFO_S", Value=5016)]
    EQUIP_SMELT_INFO_S = 5016,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SMELT_REFRESH_C", Value=5017)]
    EQUIP_SMELT_REFRESH_C = 5017,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SMELT_REFRESH_S", Value=5018)]
    EQUIP_SMELT_REFRESH_S = 5018,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SMELT_C", Value=5019)]
    EQUIP_SMELT_C = 5019,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SMELT_S", Value=5020)]
    EQUIP_SMELT_S = 5020,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SMELT_CREATE_C", Value=5021)]
    EQUIP_SMELT_CREATE_C = 5021,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SMELT_CREATE_S", Value=5022)]
    EQUIP_SMELT_CREATE_S = 5022,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_STONE_UNDRESS_C", Value=5023)]
    EQUIP_STONE_UNDRESS_C = 5023,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_STONE_UNDRESS_S", Value=5024)]
    EQUIP_STONE_UNDRESS_S = 5024,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SELL_C", Value=5025)]
    EQUIP_SELL_C = 5025,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SELL_S", Value=5026)]
    EQUIP_SELL_S = 5026,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_BAG_EXTEND_C", Value=5027)]
    EQUIP_BAG_EXTEND_C = 5027,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_BAG_EXTEND_S", Value=5028)]
    EQUIP_BAG_EXTEND_S = 5028,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SPECIAL_CREATE_C", Value=5029)]
    EQUIP_SPECIAL_CREATE_C = 5029,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SPECIAL_CREATE_S", Value=5030)]
    EQUIP_SPECIAL_CREATE_S = 5030,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_COMPOUND_C", Value=5031)]
    EQUIP_COMPOUND_C = 5031,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_COMPOUND_S", Value=5032)]
    EQUIP_COMPOUND_S = 5032,

    /// <summary>
    /// EQUIP_SUPER_BAPTIZE_C at 5033 has no _S member, and no member holds 5034.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SUPER_BAPTIZE_C", Value=5033)]
    EQUIP_SUPER_BAPTIZE_C = 5033,

    /// <summary>
    /// Because 5034 is skipped, EQUIP_DECOMPOSE starts on the odd 5035 and the band keeps its odd
    /// _C and even _S shape through 5038.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_DECOMPOSE_C", Value=5035)]
    EQUIP_DECOMPOSE_C = 5035,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_DECOMPOSE_S", Value=5036)]
    EQUIP_DECOMPOSE_S = 5036,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_EVOLUTION_C", Value=5037)]
    EQUIP_EVOLUTION_C = 5037,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_EVOLUTION_S", Value=5038)]
    EQUIP_EVOLUTION_S = 5038,

    /// <summary>
    /// Band 6000 starts at 6002, with ROLE_CREATE_C even and ROLE_CREATE_S odd. No member holds
    /// 6001 or 6004.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_CREATE_C", Value=6002)]
    ROLE_CREATE_C = 6002,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_CREATE_S", Value=6003)]
    ROLE_CREATE_S = 6003,

    /// <summary>
    /// From ROLE_FIGHT_C at 6005 up to ROLE_CHANGE_NAME_S at 6014, the pairs return to an odd _C
    /// and an even _S.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_FIGHT_C", Value=6005)]
    ROLE_FIGHT_C = 6005,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_FIGHT_S", Value=6006)]
    ROLE_FIGHT_S = 6006,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_BAPTIZE_C", Value=6007)]
    ROLE_BAPTIZE_C = 6007,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_BAPTIZE_S", Value=6008)]
    ROLE_BAPTIZE_S = 6008,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_REPLACE_C", Value=6009)]
    ROLE_REPLACE_C = 6009,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_REPLACE_S", Value=6010)]
    ROLE_REPLACE_S = 6010,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_CHANGE_SIGNATURE_C", Value=6011)]
    ROLE_CHANGE_SIGNATURE_C = 6011,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_CHANGE_SIGNATURE_S", Value=6012)]
    ROLE_CHANGE_SIGNATURE_S = 6012,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_CHANGE_NAME_C", Value=6013)]
    ROLE_CHANGE_NAME_C = 6013,

    [global::ProtoBuf.ProtoEnum(Name=@"ROLE_CHANGE_NAME_S", Value=6014)]
    ROLE_CHANGE_NAME_S = 6014,

    /// <summary>
    /// Band 8000 pairs 8001 to 8014 in order, with _C odd and _S even and no gaps.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_DEFENDER_LIST_C", Value=8001)]
    ARENA_DEFENDER_LIST_C = 8001,

    /// <summary>
    /// The partner of ARENA_DEFENDER_LIST_C carries an extra SYNC in its name. Matching by stem
    /// must allow for that, while matching by number still pairs 8001 with 8002.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_DEFENDER_LIST_SYNC_S", Value=8002)]
    ARENA_DEFENDER_LIST_SYNC_S = 8002,

    [global::ProtoBuf.ProtoEnum(Name=@"REPLACE_DEFENDER_LIST_C", Value=8003)]
    REPLACE_DEFENDER_LIST_C = 8003,

    [global::ProtoBuf.ProtoEnum(Name=@"REPLACE_DEFENDER_LIST_S", Value=8004)]
    REPLACE_DEFENDER_LIST_S = 8004,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_CHALLENGE_TIMES_C", Value=8005)]
    BUY_CHALLENGE_TIMES_C = 8005,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_CHALLENGE_TIMES_S", Value=8006)]
    BUY_CHALLENGE_TIMES_S = 8006,

    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_RANKING_LIST_C", Value=8007)]
    ARENA_RANKING_LIST_C = 8007,

    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_RANKING_LIST_S", Value=8008)]
    ARENA_RANKING_LIST_S = 8008,

    [global::ProtoBuf.ProtoEnum(Name=@"CHALLENGE_DEFENDER_C", Value=8009)]
    CHALLENGE_DEFENDER_C = 8009,

    [global::ProtoBuf.ProtoEnum(Name=@"CHALLENGE_DEFENDER_S", Value=8010)]
    CHALLENGE_DEFENDER_S = 8010,

    [global::ProtoBuf.ProtoEnum(Name=@"SEE_OTHER_PLAYER_INFO_C", Value=8011)]
    SEE_OTHER_PLAYER_INFO_C = 8011,

    [global::ProtoBuf.ProtoEnum(Name=@"SEE_OTHER_PLAYER_INFO_S", Value=8012)]
    SEE_OTHER_PLAYER_INFO_S = 8012,

    [global::ProtoBuf.ProtoEnum(Name=@"SEE_MERCENARY_INFO_C", Value=8013)]
    SEE_MERCENARY_INFO_C = 8013,

    [global::ProtoBuf.ProtoEnum(Name=@"SEE_MERCENARY_INFO_S", Value=8014)]
    SEE_MERCENARY_INFO_S = 8014,

    /// <summary>
    /// Band 9000 starts with odd _C and even _S pairs from 9001 to 9008. After that, members
    /// without partners shift the parity more than once.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_CREATE_C", Value=9001)]
    ALLIANCE_CREATE_C = 9001,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_CREATE_S", Value=9002)]
    ALLIANCE_CREATE_S = 9002,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_OPER_C", Value=9003)]
    ALLIANCE_OPER_C = 9003,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_OPER_S", Value=9004)]
    ALLIANCE_OPER_S = 9004,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_MEMBER_C", Value=9005)]
    ALLIANCE_MEMBER_C = 9005,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_MEMBER_S", Value=9006)]
    ALLIANCE_MEMBER_S = 9006,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_HARMSORT_C", Value=9007)]
    ALLIANCE_HARMSORT_C = 9007,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_HARMSORT_S", Value=9008)]
    ALLIANCE_HARMSORT_S = 9008,

    /// <summary>
    /// From 9009 to 9012, four _C members stand alone, so even values 9010 and 9012 are held by _C
    /// members. ALLIANCE_SHOP then resumes at 9013 and 9014 with odd _C and even _S.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_JOINSET_C", Value=9009)]
    ALLIANCE_JOINSET_C = 9009,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_NOTICE_C", Value=9010)]
    ALLIANCE_NOTICE_C = 9010,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BOSSFUNOPEN_C", Value=9011)]
    ALLIANCE_BOSSFUNOPEN_C = 9011,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_REPORT_C", Value=9012)]
    ALLIANCE_REPORT_C = 9012,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_SHOP_C", Value=9013)]
    ALLIANCE_SHOP_C = 9013,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_SHOP_S", Value=9014)]
    ALLIANCE_SHOP_S = 9014,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_SHOP_BUY_C", Value=9015)]
    ALLIANCE_SHOP_BUY_C = 9015,

    /// <summary>
    /// ALLIANCE_SHOP_BUY_C stands alone at 9015, so the pairs for ALLIANCE_JOIN_LIST,
    /// ALLIANCE_RANKING and ALLIANCE_ENTER from 9016 to 9021 put _C on even values and _S on odd
    /// ones.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_JOIN_LIST_C", Value=9016)]
    ALLIANCE_JOIN_LIST_C = 9016,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_JOIN_LIST_S", Value=9017)]
    ALLIANCE_JOIN_LIST_S = 9017,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_RANKING_C", Value=9018)]
    ALLIANCE_RANKING_C = 9018,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_RANKING_S", Value=9019)]
    ALLIANCE_RANKING_S = 9019,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_ENTER_C", Value=9020)]
    ALLIANCE_ENTER_C = 9020,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_ENTER_S", Value=9021)]
    ALLIANCE_ENTER_S = 9021,

    /// <summary>
    /// ALLIANCE_BOSSHARM_S at 9022 and ALLIANCE_FIND_C at 9023 each have no partner of the same
    /// stem.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BOSSHARM_S", Value=9022)]
    ALLIANCE_BOSSHARM_S = 9022,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_FIND_C", Value=9023)]
    ALLIANCE_FIND_C = 9023,

    /// <summary>
    /// Added for the client's HPAllianceInfoS push, which has no request code. It takes the free
    /// even number 9024.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_INFO_SYNC_S", Value=9024)]
    ALLIANCE_INFO_SYNC_S = 9024,

    /// <summary>
    /// ALLIANCE_AUTO_FIGHT_C at 9025 is followed by a gap, since no member holds 9026 or 9027. The
    /// band then ends at 9029, and values from 9030 to 9100 are also free.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_AUTO_FIGHT_C", Value=9025)]
    ALLIANCE_AUTO_FIGHT_C = 9025,

    [global::ProtoBuf.ProtoEnum(Name=@"BOSS_VITALITY_SYNC_S", Value=9028)]
    BOSS_VITALITY_SYNC_S = 9028,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_SHOP_REFRESH_C", Value=9029)]
    ALLIANCE_SHOP_REFRESH_C = 9029,

    /// <summary>
    /// Band 9100 pairs 9101 to 9120 with odd _C and even _S, apart from ALLIANCE_TEAM_SAVE_C.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BATTLE_ENTER_C", Value=9101)]
    ALLIANCE_BATTLE_ENTER_C = 9101,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BATTLE_ENTER_S", Value=9102)]
    ALLIANCE_BATTLE_ENTER_S = 9102,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_TEAM_BASIC_INFO_C", Value=9103)]
    ALLIANCE_TEAM_BASIC_INFO_C = 9103,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_TEAM_BASIC_INFO_S", Value=9104)]
    ALLIANCE_TEAM_BASIC_INFO_S = 9104,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_TEAM_JOIN_INFO_C", Value=9105)]
    ALLIANCE_TEAM_JOIN_INFO_C = 9105,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_TEAM_JOIN_INFO_S", Value=9106)]
    ALLIANCE_TEAM_JOIN_INFO_S = 9106,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_TEAM_DETAIL_INFO_C", Value=9107)]
    ALLIANCE_TEAM_DETAIL_INFO_C = 9107,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_TEAM_DETAIL_INFO_S", Value=9108)]
    ALLIANCE_TEAM_DETAIL_INFO_S = 9108,

    /// <summary>
    /// ALLIANCE_TEAM_SAVE_C at 9109 has no _S member, and no member holds 9110. As a result, the
    /// next pair still starts on the odd 9111.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_TEAM_SAVE_C", Value=9109)]
    ALLIANCE_TEAM_SAVE_C = 9109,

    /// <summary>
    /// From 9111 to 9120 the band holds five unbroken pairs, each named ALLIANCE_BATTLE_ and split
    /// into _C on the odd value and _S on the next even one.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BATTLE_TEAM_FIGHT_INFO_C", Value=9111)]
    ALLIANCE_BATTLE_TEAM_FIGHT_INFO_C = 9111,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BATTLE_TEAM_FIGHT_INFO_S", Value=9112)]
    ALLIANCE_BATTLE_TEAM_FIGHT_INFO_S = 9112,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BATTLE_FIGHT_REPORT_C", Value=9113)]
    ALLIANCE_BATTLE_FIGHT_REPORT_C = 9113,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BATTLE_FIGHT_REPORT_S", Value=9114)]
    ALLIANCE_BATTLE_FIGHT_REPORT_S = 9114,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BATTLE_FIGHT_BET_C", Value=9115)]
    ALLIANCE_BATTLE_FIGHT_BET_C = 9115,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BATTLE_FIGHT_BET_S", Value=9116)]
    ALLIANCE_BATTLE_FIGHT_BET_S = 9116,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_C", Value=9117)]
    ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_C = 9117,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_S", Value=9118)]
    ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_S = 9118,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BATTLE_INSPIRE_C", Value=9119)]
    ALLIANCE_BATTLE_INSPIRE_C = 9119,

    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_BATTLE_INSPIRE_S", Value=9120)]
    ALLIANCE_BATTLE_INSPIRE_S = 9120,

    /// <summary>
    /// Band 10000 holds two pairs, 10001/10002 and 10003/10004, each with an odd _C and an even _S.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_C", Value=10001)]
    SHOP_C = 10001,

    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_S", Value=10002)]
    SHOP_S = 10002,

    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_COIN_C", Value=10003)]
    SHOP_COIN_C = 10003,

    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_COIN_S", Value=10004)]
    SHOP_COIN_S = 10004,

    /// <summary>
    /// Band 11000 runs six pairs from 11001 to 11012 without gaps. Every _C is odd and every _S is
    /// the even value after it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_FAST_FIGHT_C", Value=11001)]
    BATTLE_FAST_FIGHT_C = 11001,

    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_FAST_FIGHT_S", Value=11002)]
    BATTLE_FAST_FIGHT_S = 11002,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_FAST_FIGHT_TIMES_C", Value=11003)]
    BUY_FAST_FIGHT_TIMES_C = 11003,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_FAST_FIGHT_TIMES_S", Value=11004)]
    BUY_FAST_FIGHT_TIMES_S = 11004,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_BOSS_FIGHT_TIMES_C", Value=11005)]
    BUY_BOSS_FIGHT_TIMES_C = 11005,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_BOSS_FIGHT_TIMES_S", Value=11006)]
    BUY_BOSS_FIGHT_TIMES_S = 11006,

    [global::ProtoBuf.ProtoEnum(Name=@"BOSS_WIPE_C", Value=11007)]
    BOSS_WIPE_C = 11007,

    [global::ProtoBuf.ProtoEnum(Name=@"BOSS_WIPE_S", Value=11008)]
    BOSS_WIPE_S = 11008,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_ELITE_FIGHT_TIMES_C", Value=11009)]
    BUY_ELITE_FIGHT_TIMES_C = 11009,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_ELITE_FIGHT_TIMES_S", Value=11010)]
    BUY_ELITE_FIGHT_TIMES_S = 11010,

    [global::ProtoBuf.ProtoEnum(Name=@"PASS_ARENA_FIGHT_C", Value=11011)]
    PASS_ARENA_FIGHT_C = 11011,

    [global::ProtoBuf.ProtoEnum(Name=@"PASS_ARENA_FIGHT_S", Value=11012)]
    PASS_ARENA_FIGHT_S = 11012,

    /// <summary>
    /// Band 12000 holds two pairs, from 12001 to 12004, in the odd _C and even _S shape.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MISSION_LIST_C", Value=12001)]
    MISSION_LIST_C = 12001,

    [global::ProtoBuf.ProtoEnum(Name=@"MISSION_LIST_S", Value=12002)]
    MISSION_LIST_S = 12002,

    [global::ProtoBuf.ProtoEnum(Name=@"MISSION_BONUS_C", Value=12003)]
    MISSION_BONUS_C = 12003,

    [global::ProtoBuf.ProtoEnum(Name=@"MISSION_BONUS_S", Value=12004)]
    MISSION_BONUS_S = 12004,

    /// <summary>
    /// Band 13000 holds three pairs, from 13001 to 13006, in the same odd _C and even _S shape.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_INFO_C", Value=13001)]
    MAIL_INFO_C = 13001,

    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_INFO_S", Value=13002)]
    MAIL_INFO_S = 13002,

    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_GET_C", Value=13003)]
    MAIL_GET_C = 13003,

    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_GET_S", Value=13004)]
    MAIL_GET_S = 13004,

    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_BATTLE_C", Value=13005)]
    MAIL_BATTLE_C = 13005,

    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_BATTLE_S", Value=13006)]
    MAIL_BATTLE_S = 13006,

    /// <summary>
    /// Band 14000 starts with two pairs at 14001 to 14004.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MSG_PLAYER_LIST_C", Value=14001)]
    MSG_PLAYER_LIST_C = 14001,

    [global::ProtoBuf.ProtoEnum(Name=@"MSG_PLAYER_LIST_S", Value=14002)]
    MSG_PLAYER_LIST_S = 14002,

    [global::ProtoBuf.ProtoEnum(Name=@"SEE_PLAYER_MSG_C", Value=14003)]
    SEE_PLAYER_MSG_C = 14003,

    [global::ProtoBuf.ProtoEnum(Name=@"SEE_PLAYER_MSG_S", Value=14004)]
    SEE_PLAYER_MSG_S = 14004,

    [global::ProtoBuf.ProtoEnum(Name=@"SEND_PLAYER_MSG_C", Value=14005)]
    SEND_PLAYER_MSG_C = 14005,

    /// <summary>
    /// SEND_PLAYER_MSG_C at 14005 and NEW_MSG_SYNC_S at 14006 occupy an odd and even slot but share
    /// no stem.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NEW_MSG_SYNC_S", Value=14006)]
    NEW_MSG_SYNC_S = 14006,

    /// <summary>
    /// DEL_ONE_PLAYER_MSGS_C and DEL_ALL_PLAYER_MSGS_C have no _S member, so the even 14008 is held
    /// by a _C member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DEL_ONE_PLAYER_MSGS_C", Value=14007)]
    DEL_ONE_PLAYER_MSGS_C = 14007,

    [global::ProtoBuf.ProtoEnum(Name=@"DEL_ALL_PLAYER_MSGS_C", Value=14008)]
    DEL_ALL_PLAYER_MSGS_C = 14008,

    /// <summary>
    /// Band 15000 has a single odd/even pair at 15001 and 15002. The rest of the band is made of
    /// members without partners.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_BATTLE_INFO_C", Value=15001)]
    TEAM_BATTLE_INFO_C = 15001,

    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_BATTLE_SYNC_S", Value=15002)]
    TEAM_BATTLE_SYNC_S = 15002,

    [global::ProtoBuf.ProtoEnum(Name=@"JOIN_TEAM_C", Value=15003)]
    JOIN_TEAM_C = 15003,

    [global::ProtoBuf.ProtoEnum(Name=@"UNDO_SIGN_UP_C", Value=15004)]
    UNDO_SIGN_UP_C = 15004,

    [global::ProtoBuf.ProtoEnum(Name=@"CREATE_TEAM_C", Value=15005)]
    CREATE_TEAM_C = 15005,

    [global::ProtoBuf.ProtoEnum(Name=@"MANAGE_MEMBER_C", Value=15006)]
    MANAGE_MEMBER_C = 15006,

    /// <summary>
    /// Among 15003 to 15009, only TEAM_MEMBER_SYNC_S at 15007 ends in _S. The even values 15004,
    /// 15006 and 15008 all belong to _C members.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_MEMBER_SYNC_S", Value=15007)]
    TEAM_MEMBER_SYNC_S = 15007,

    [global::ProtoBuf.ProtoEnum(Name=@"REFRESH_MEMBER_C", Value=15008)]
    REFRESH_MEMBER_C = 15008,

    [global::ProtoBuf.ProtoEnum(Name=@"KICK_MEMBER_C", Value=15009)]
    KICK_MEMBER_C = 15009,

    /// <summary>
    /// Band 16000 holds two odd/even pairs with different stems, USE_CDK at 16001/16002 and
    /// FETCH_SHOP_LIST at 16003/16004.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"USE_CDK_C", Value=16001)]
    USE_CDK_C = 16001,

    [global::ProtoBuf.ProtoEnum(Name=@"USE_CDK_S", Value=16002)]
    USE_CDK_S = 16002,

    [global::ProtoBuf.ProtoEnum(Name=@"FETCH_SHOP_LIST_C", Value=16003)]
    FETCH_SHOP_LIST_C = 16003,

    [global::ProtoBuf.ProtoEnum(Name=@"FETCH_SHOP_LIST_S", Value=16004)]
    FETCH_SHOP_LIST_S = 16004,

    /// <summary>
    /// Band 17000 runs eleven pairs from 17001 to 17022 without gaps, each _C odd and each _S even.
    /// MESSAGE_SEND_C is matched by position with MESSAGE_PUSH_S rather than by name. Every member
    /// from here on is at least 16384, the first value that needs three bytes as a protobuf varint,
    /// so each of them takes three bytes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_SHIELD_LIST_C", Value=17001)]
    FRIEND_SHIELD_LIST_C = 17001,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_SHIELD_LIST_S", Value=17002)]
    FRIEND_SHIELD_LIST_S = 17002,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_ADD_C", Value=17003)]
    FRIEND_ADD_C = 17003,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_ADD_S", Value=17004)]
    FRIEND_ADD_S = 17004,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_DELETE_C", Value=17005)]
    FRIEND_DELETE_C = 17005,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_DELETE_S", Value=17006)]
    FRIEND_DELETE_S = 17006,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_LIST_C", Value=17007)]
    FRIEND_LIST_C = 17007,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_LIST_S", Value=17008)]
    FRIEND_LIST_S = 17008,

    [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE_SEND_C", Value=17009)]
    MESSAGE_SEND_C = 17009,

    [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE_PUSH_S", Value=17010)]
    MESSAGE_PUSH_S = 17010,

    [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE_BOX_INFO_C", Value=17011)]
    MESSAGE_BOX_INFO_C = 17011,

    [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE_BOX_INFO_S", Value=17012)]
    MESSAGE_BOX_INFO_S = 17012,

    [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE_LIST_C", Value=17013)]
    MESSAGE_LIST_C = 17013,

    [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE_LIST_S", Value=17014)]
    MESSAGE_LIST_S = 17014,

    [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE_SHIELD_C", Value=17015)]
    MESSAGE_SHIELD_C = 17015,

    [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE_SHIELD_S", Value=17016)]
    MESSAGE_SHIELD_S = 17016,

    [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE_CANCEL_SHIELD_C", Value=17017)]
    MESSAGE_CANCEL_SHIELD_C = 17017,

    [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE_CANCEL_SHIELD_S", Value=17018)]
    MESSAGE_CANCEL_SHIELD_S = 17018,

    [global::ProtoBuf.ProtoEnum(Name=@"RECOMMEND_FRIEND_LIST_C", Value=17019)]
    RECOMMEND_FRIEND_LIST_C = 17019,

    [global::ProtoBuf.ProtoEnum(Name=@"RECOMMEND_FRIEND_LIST_S", Value=17020)]
    RECOMMEND_FRIEND_LIST_S = 17020,

    [global::ProtoBuf.ProtoEnum(Name=@"RECOMMEND_FRIEND_ADD_C", Value=17021)]
    RECOMMEND_FRIEND_ADD_C = 17021,

    [global::ProtoBuf.ProtoEnum(Name=@"RECOMMEND_FRIEND_ADD_S", Value=17022)]
    RECOMMEND_FRIEND_ADD_S = 17022,

    /// <summary>
    /// PROF_RANK_LIST at 18001 and 18002 is the only pair in band 18000. PROF_RANK_FIRST shares the
    /// stem but sits in band 4000.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PROF_RANK_LIST_C", Value=18001)]
    PROF_RANK_LIST_C = 18001,

    [global::ProtoBuf.ProtoEnum(Name=@"PROF_RANK_LIST_S", Value=18002)]
    PROF_RANK_LIST_S = 18002,

    /// <summary>
    /// Band 19000 holds three odd/even pairs from 19001 to 19006, all beginning HONOR_SHOP_.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HONOR_SHOP_LIST_C", Value=19001)]
    HONOR_SHOP_LIST_C = 19001,

    [global::ProtoBuf.ProtoEnum(Name=@"HONOR_SHOP_LIST_S", Value=19002)]
    HONOR_SHOP_LIST_S = 19002,

    [global::ProtoBuf.ProtoEnum(Name=@"HONOR_SHOP_BUY_C", Value=19003)]
    HONOR_SHOP_BUY_C = 19003,

    [global::ProtoBuf.ProtoEnum(Name=@"HONOR_SHOP_BUY_S", Value=19004)]
    HONOR_SHOP_BUY_S = 19004,

    [global::ProtoBuf.ProtoEnum(Name=@"HONOR_SHOP_REFRESH_C", Value=19005)]
    HONOR_SHOP_REFRESH_C = 19005,

    [global::ProtoBuf.ProtoEnum(Name=@"HONOR_SHOP_REFRESH_S", Value=19006)]
    HONOR_SHOP_REFRESH_S = 19006,

    /// <summary>
    /// Band 21000 opens with GET_CAMPWAR_STATE_C at 21001. Its partner by position,
    /// CAMPWAR_STATE_SYNC_S at 21002, drops the GET_ prefix.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_CAMPWAR_STATE_C", Value=21001)]
    GET_CAMPWAR_STATE_C = 21001,

    [global::ProtoBuf.ProtoEnum(Name=@"CAMPWAR_STATE_SYNC_S", Value=21002)]
    CAMPWAR_STATE_SYNC_S = 21002,

    [global::ProtoBuf.ProtoEnum(Name=@"UPDATE_AUTO_CAMPWAR_STATE_C", Value=21003)]
    UPDATE_AUTO_CAMPWAR_STATE_C = 21003,

    /// <summary>
    /// UPDATE_AUTO_CAMPWAR_STATE_C at 21003 stands alone. This shifts ENTER_BATTLEFIELD to an even
    /// _C at 21004 and an odd _S at 21005.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_BATTLEFIELD_C", Value=21004)]
    ENTER_BATTLEFIELD_C = 21004,

    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_BATTLEFIELD_S", Value=21005)]
    ENTER_BATTLEFIELD_S = 21005,

    /// <summary>
    /// The shifted parity holds for CAMPWAR_INFO_C at 21006 and CAMPWAR_INFO_SYNC_S at 21007.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CAMPWAR_INFO_C", Value=21006)]
    CAMPWAR_INFO_C = 21006,

    [global::ProtoBuf.ProtoEnum(Name=@"CAMPWAR_INFO_SYNC_S", Value=21007)]
    CAMPWAR_INFO_SYNC_S = 21007,

    [global::ProtoBuf.ProtoEnum(Name=@"CAMPWAR_INSPIRE_C", Value=21008)]
    CAMPWAR_INSPIRE_C = 21008,

    /// <summary>
    /// CAMPWAR_INSPIRE_C at 21008 and LAST_CAMPWAR_RANK_SYNC_S at 21009 share no stem, and the band
    /// ends at 21009.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LAST_CAMPWAR_RANK_SYNC_S", Value=21009)]
    LAST_CAMPWAR_RANK_SYNC_S = 21009,

    /// <summary>
    /// Band 22000 opens on the round value 22000 with OPCODE_CS_USER_KICKOUT, which ends in neither
    /// _C nor _S. Odd _C and even _S pairs follow from 22001 up to 22024.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_USER_KICKOUT", Value=22000)]
    OPCODE_CS_USER_KICKOUT = 22000,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_BATTLESTATE_C", Value=22001)]
    OPCODE_CS_BATTLESTATE_C = 22001,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_BATTLESTATE_S", Value=22002)]
    OPCODE_CS_BATTLESTATE_S = 22002,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_WORSHIPSTATE_C", Value=22003)]
    OPCODE_CS_WORSHIPSTATE_C = 22003,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_WORSHIPSTATE_S", Value=22004)]
    OPCODE_CS_WORSHIPSTATE_S = 22004,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_WORSHIPGET_C", Value=22005)]
    OPCODE_CS_WORSHIPGET_C = 22005,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_WORSHIPGET_S", Value=22006)]
    OPCODE_CS_WORSHIPGET_S = 22006,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_SIGNUP_C", Value=22007)]
    OPCODE_CS_SIGNUP_C = 22007,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_SIGNUP_S", Value=22008)]
    OPCODE_CS_SIGNUP_S = 22008,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_SHOW_REWARDS_C", Value=22009)]
    OPCODE_CS_SHOW_REWARDS_C = 22009,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_SHOW_REWARDS_S", Value=22010)]
    OPCODE_CS_SHOW_REWARDS_S = 22010,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_GET_REWARD_RANK_C", Value=22011)]
    OPCODE_CS_GET_REWARD_RANK_C = 22011,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_GET_REWARD_RANK_S", Value=22012)]
    OPCODE_CS_GET_REWARD_RANK_S = 22012,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_GET_REWARD_BET_C", Value=22013)]
    OPCODE_CS_GET_REWARD_BET_C = 22013,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_GET_REWARD_BET_S", Value=22014)]
    OPCODE_CS_GET_REWARD_BET_S = 22014,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_WARINFO_C", Value=22015)]
    OPCODE_CS_WARINFO_C = 22015,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_WARINFO_S", Value=22016)]
    OPCODE_CS_WARINFO_S = 22016,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_BET_CLICK_C", Value=22017)]
    OPCODE_CS_BET_CLICK_C = 22017,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_BET_CLICK_S", Value=22018)]
    OPCODE_CS_BET_CLICK_S = 22018,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_WARPLAYBACK_LISTSTATE_C", Value=22019)]
    OPCODE_CS_WARPLAYBACK_LISTSTATE_C = 22019,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_WARPLAYBACK_LISTSTATE_S", Value=22020)]
    OPCODE_CS_WARPLAYBACK_LISTSTATE_S = 22020,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_WARPLAYBACK_C", Value=22021)]
    OPCODE_CS_WARPLAYBACK_C = 22021,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_WARPLAYBACK_S", Value=22022)]
    OPCODE_CS_WARPLAYBACK_S = 22022,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_MYPLAYBACK_C", Value=22023)]
    OPCODE_CS_MYPLAYBACK_C = 22023,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_MYPLAYBACK_S", Value=22024)]
    OPCODE_CS_MYPLAYBACK_S = 22024,

    /// <summary>
    /// OPCODE_CS_REGISTER_C at 22025 has no _S partner, and no member holds 22026.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_REGISTER_C", Value=22025)]
    OPCODE_CS_REGISTER_C = 22025,

    /// <summary>
    /// Because 22026 is skipped, the BATTLEARRAY pairs keep the odd _C parity at 22027 to 22030.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_BATTLEARRAY_INFO_C", Value=22027)]
    OPCODE_CS_BATTLEARRAY_INFO_C = 22027,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_BATTLEARRAY_INFO_S", Value=22028)]
    OPCODE_CS_BATTLEARRAY_INFO_S = 22028,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_REFRESH_BATTLEARRAY_C", Value=22029)]
    OPCODE_CS_REFRESH_BATTLEARRAY_C = 22029,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_REFRESH_BATTLEARRAY_S", Value=22030)]
    OPCODE_CS_REFRESH_BATTLEARRAY_S = 22030,

    /// <summary>
    /// From 22032 onward most members stand alone, and several values are held by no member: 22031,
    /// 22038, 22039, 22043, 22047 and 22049.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_SERVER_ERROR_S", Value=22032)]
    OPCODE_CS_SERVER_ERROR_S = 22032,

    /// <summary>
    /// The four members from 22033 to 22036 end in _NOTIFY rather than _S and take consecutive
    /// values with no _C member between them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_BATTLE_REWARD_NOTIFY", Value=22033)]
    OPCODE_CS_BATTLE_REWARD_NOTIFY = 22033,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_BET_REWARD_NOTIFY", Value=22034)]
    OPCODE_CS_BET_REWARD_NOTIFY = 22034,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_PARTICIPATION_REWARD_NOTIFY", Value=22035)]
    OPCODE_CS_PARTICIPATION_REWARD_NOTIFY = 22035,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_NATIONAL_REWARD_NOTIFY", Value=22036)]
    OPCODE_CS_NATIONAL_REWARD_NOTIFY = 22036,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_NOTIFY_GS_S", Value=22037)]
    OPCODE_CS_NOTIFY_GS_S = 22037,

    /// <summary>
    /// OPCODE_NOTIFY_NEW_SYSMSG_S at 22040 lacks the CS_ infix carried by its neighbours.
    /// OPCODE_CS_RULE at 22041 and 22042 returns to the odd _C and even _S pair.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_NOTIFY_NEW_SYSMSG_S", Value=22040)]
    OPCODE_NOTIFY_NEW_SYSMSG_S = 22040,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_RULE_C", Value=22041)]
    OPCODE_CS_RULE_C = 22041,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_RULE_S", Value=22042)]
    OPCODE_CS_RULE_S = 22042,

    /// <summary>
    /// OPCODE_CS_WINNER_IDENTIFY_S at 22044 has no _C partner, and no member holds the odd 22043
    /// before it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_WINNER_IDENTIFY_S", Value=22044)]
    OPCODE_CS_WINNER_IDENTIFY_S = 22044,

    /// <summary>
    /// OPCODE_CS_WINNER_ONLINE_CALL_CS_C and OPCODE_CS_WINNER_ONLINE_NOTIFY_GS_S take 22045 and
    /// 22046 by position, but their names diverge after WINNER_ONLINE_.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_WINNER_ONLINE_CALL_CS_C", Value=22045)]
    OPCODE_CS_WINNER_ONLINE_CALL_CS_C = 22045,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_CS_WINNER_ONLINE_NOTIFY_GS_S", Value=22046)]
    OPCODE_CS_WINNER_ONLINE_NOTIFY_GS_S = 22046,

    [global::ProtoBuf.ProtoEnum(Name=@"OPCODE_ANIMATION_BOARDCAST_S", Value=22048)]
    OPCODE_ANIMATION_BOARDCAST_S = 22048,

    /// <summary>
    /// CROSS_SERVER_FIGHT_S at 22050 and the following members drop the OPCODE_ prefix. The two
    /// pairs from 22051 to 22054 close the band with odd _C and even _S.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CROSS_SERVER_FIGHT_S", Value=22050)]
    CROSS_SERVER_FIGHT_S = 22050,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_REWARD_CHECK_C", Value=22051)]
    CS_REWARD_CHECK_C = 22051,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_REWARD_CHECK_S", Value=22052)]
    CS_REWARD_CHECK_S = 22052,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_16_INFO_C", Value=22053)]
    CS_16_INFO_C = 22053,

    [global::ProtoBuf.ProtoEnum(Name=@"CS_16_INFO_S", Value=22054)]
    CS_16_INFO_S = 22054,

    /// <summary>
    /// Band 23000 pairs 23001 to 23010 with odd _C and even _S. After that, only even values are
    /// held.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FETCH_WORLD_BOSS_BANNER_C", Value=23001)]
    FETCH_WORLD_BOSS_BANNER_C = 23001,

    [global::ProtoBuf.ProtoEnum(Name=@"FETCH_WORLD_BOSS_BANNER_S", Value=23002)]
    FETCH_WORLD_BOSS_BANNER_S = 23002,

    [global::ProtoBuf.ProtoEnum(Name=@"FETCH_WORLD_BOSS_INFO_C", Value=23003)]
    FETCH_WORLD_BOSS_INFO_C = 23003,

    [global::ProtoBuf.ProtoEnum(Name=@"FETCH_WORLD_BOSS_INFO_S", Value=23004)]
    FETCH_WORLD_BOSS_INFO_S = 23004,

    [global::ProtoBuf.ProtoEnum(Name=@"WORLD_BOSS_RANK_C", Value=23005)]
    WORLD_BOSS_RANK_C = 23005,

    [global::ProtoBuf.ProtoEnum(Name=@"WORLD_BOSS_RANK_S", Value=23006)]
    WORLD_BOSS_RANK_S = 23006,

    [global::ProtoBuf.ProtoEnum(Name=@"WORLD_BOSS_REBIRTH_C", Value=23007)]
    WORLD_BOSS_REBIRTH_C = 23007,

    [global::ProtoBuf.ProtoEnum(Name=@"WORLD_BOSS_REBIRTH_S", Value=23008)]
    WORLD_BOSS_REBIRTH_S = 23008,

    [global::ProtoBuf.ProtoEnum(Name=@"WORLD_BOSS_AUTO_JOIN_C", Value=23009)]
    WORLD_BOSS_AUTO_JOIN_C = 23009,

    [global::ProtoBuf.ProtoEnum(Name=@"WORLD_BOSS_AUTO_JOIN_S", Value=23010)]
    WORLD_BOSS_AUTO_JOIN_S = 23010,

    /// <summary>
    /// WORLD_BOSS_ATTACK_PUSH_S at 23012 has no _C partner, and no member holds 23011.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"WORLD_BOSS_ATTACK_PUSH_S", Value=23012)]
    WORLD_BOSS_ATTACK_PUSH_S = 23012,

    /// <summary>
    /// WORLD_BOSS_STATE_PUSH at 23014 ends in _PUSH instead of _S. No member holds 23013 or 23015.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"WORLD_BOSS_STATE_PUSH", Value=23014)]
    WORLD_BOSS_STATE_PUSH = 23014,

    /// <summary>
    /// Added for the client's banner-change push, which reuses HPWorldBossBannerInfo. Placed after
    /// the other world boss push codes and kept even like them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"WORLD_BOSS_BANNER_CHANGE_S", Value=23016)]
    WORLD_BOSS_BANNER_CHANGE_S = 23016,

    /// <summary>
    /// Band 25000 pairs 25001 to 25010 with odd _C and even _S. The last of these pairs names its
    /// _S ELITE_ROOM_LIST_SYNC_S instead of repeating INFO.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MULTIELITE_LIST_INFO_C", Value=25001)]
    MULTIELITE_LIST_INFO_C = 25001,

    [global::ProtoBuf.ProtoEnum(Name=@"MULTIELITE_LIST_INFO_S", Value=25002)]
    MULTIELITE_LIST_INFO_S = 25002,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_MULTIELITE_TIMES_C", Value=25003)]
    BUY_MULTIELITE_TIMES_C = 25003,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_MULTIELITE_TIMES_S", Value=25004)]
    BUY_MULTIELITE_TIMES_S = 25004,

    [global::ProtoBuf.ProtoEnum(Name=@"MULTIELITE_SHOP_INFO_C", Value=25005)]
    MULTIELITE_SHOP_INFO_C = 25005,

    [global::ProtoBuf.ProtoEnum(Name=@"MULTIELITE_SHOP_INFO_S", Value=25006)]
    MULTIELITE_SHOP_INFO_S = 25006,

    [global::ProtoBuf.ProtoEnum(Name=@"MULTIELITE_SHOP_BUY_C", Value=25007)]
    MULTIELITE_SHOP_BUY_C = 25007,

    [global::ProtoBuf.ProtoEnum(Name=@"MULTIELITE_SHOP_BUY_S", Value=25008)]
    MULTIELITE_SHOP_BUY_S = 25008,

    [global::ProtoBuf.ProtoEnum(Name=@"ELITE_ROOM_LIST_INFO_C", Value=25009)]
    ELITE_ROOM_LIST_INFO_C = 25009,

    [global::ProtoBuf.ProtoEnum(Name=@"ELITE_ROOM_LIST_SYNC_S", Value=25010)]
    ELITE_ROOM_LIST_SYNC_S = 25010,

    /// <summary>
    /// CREATE_ELITE_ROOM_C at 25011 has no _S member, and no member holds 25012.
    /// JOIN_MULTIELITE_ROOM_C therefore starts again on the odd 25013.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CREATE_ELITE_ROOM_C", Value=25011)]
    CREATE_ELITE_ROOM_C = 25011,

    [global::ProtoBuf.ProtoEnum(Name=@"JOIN_MULTIELITE_ROOM_C", Value=25013)]
    JOIN_MULTIELITE_ROOM_C = 25013,

    [global::ProtoBuf.ProtoEnum(Name=@"MULTIELITE_ROOM_MEMBER_SYNC_S", Value=25014)]
    MULTIELITE_ROOM_MEMBER_SYNC_S = 25014,

    [global::ProtoBuf.ProtoEnum(Name=@"KICK_MULTIELITE_ROOM_MEMBER_C", Value=25015)]
    KICK_MULTIELITE_ROOM_MEMBER_C = 25015,

    /// <summary>
    /// KICK_MULTIELITE_ROOM_MEMBER_C at 25015 stands alone, and no member holds 25016.
    /// EXIT_MULTIELITE_ROOM therefore starts on the odd 25017.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EXIT_MULTIELITE_ROOM_C", Value=25017)]
    EXIT_MULTIELITE_ROOM_C = 25017,

    [global::ProtoBuf.ProtoEnum(Name=@"EXIT_MULTIELITE_ROOM_S", Value=25018)]
    EXIT_MULTIELITE_ROOM_S = 25018,

    /// <summary>
    /// The pairs from 25019 to 25024 keep odd _C and even _S. Their _S names add SYNC, and
    /// SET_MULTIELITE_BATTLE_STATE_C is matched by MULTIELITE_BATTLE_STATE_SYNC_S without the SET_
    /// prefix.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SET_IS_AUTO_START_C", Value=25019)]
    SET_IS_AUTO_START_C = 25019,

    [global::ProtoBuf.ProtoEnum(Name=@"SET_IS_AUTO_START_SYNC_S", Value=25020)]
    SET_IS_AUTO_START_SYNC_S = 25020,

    [global::ProtoBuf.ProtoEnum(Name=@"INVITE_IN_ROOM_C", Value=25021)]
    INVITE_IN_ROOM_C = 25021,

    [global::ProtoBuf.ProtoEnum(Name=@"INVITE_IN_ROOM_S", Value=25022)]
    INVITE_IN_ROOM_S = 25022,

    [global::ProtoBuf.ProtoEnum(Name=@"SET_MULTIELITE_BATTLE_STATE_C", Value=25023)]
    SET_MULTIELITE_BATTLE_STATE_C = 25023,

    [global::ProtoBuf.ProtoEnum(Name=@"MULTIELITE_BATTLE_STATE_SYNC_S", Value=25024)]
    MULTIELITE_BATTLE_STATE_SYNC_S = 25024,

    /// <summary>
    /// No member holds 25025 through 25034 or 25036. BATTLE_END_RESULT_CONFIRM_C stands alone at
    /// 25035, and the band closes with two clean pairs from 25037 to 25042.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_END_RESULT_CONFIRM_C", Value=25035)]
    BATTLE_END_RESULT_CONFIRM_C = 25035,

    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_SEE_MULTIELITE_BATTLE_REPORT_C", Value=25037)]
    MAIL_SEE_MULTIELITE_BATTLE_REPORT_C = 25037,

    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_SEE_MULTIELITE_BATTLE_REPORT_S", Value=25038)]
    MAIL_SEE_MULTIELITE_BATTLE_REPORT_S = 25038,

    [global::ProtoBuf.ProtoEnum(Name=@"MULTIELITE_HIRE_LIST_C", Value=25039)]
    MULTIELITE_HIRE_LIST_C = 25039,

    [global::ProtoBuf.ProtoEnum(Name=@"MULTIELITE_HIRE_LIST_S", Value=25040)]
    MULTIELITE_HIRE_LIST_S = 25040,

    [global::ProtoBuf.ProtoEnum(Name=@"MULTIELITE_HIRE_C", Value=25041)]
    MULTIELITE_HIRE_C = 25041,

    [global::ProtoBuf.ProtoEnum(Name=@"MULTIELITE_HIRE_S", Value=25042)]
    MULTIELITE_HIRE_S = 25042,

    /// <summary>
    /// Band 26000 is the last one below 80000. It holds a pair at 26001 and 26002, then two _C
    /// members at 26003 and 26004, the second on an even value, then QUEST_SINGLE_UPDATE_S on the
    /// odd 26005.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"QUEST_GET_QUEST_LIST_C", Value=26001)]
    QUEST_GET_QUEST_LIST_C = 26001,

    [global::ProtoBuf.ProtoEnum(Name=@"QUEST_GET_QUEST_LIST_S", Value=26002)]
    QUEST_GET_QUEST_LIST_S = 26002,

    [global::ProtoBuf.ProtoEnum(Name=@"QUEST_GET_SINGLE_QUEST_REWARD_C", Value=26003)]
    QUEST_GET_SINGLE_QUEST_REWARD_C = 26003,

    [global::ProtoBuf.ProtoEnum(Name=@"QUEST_GET_STEP_QUEST_REWARD_C", Value=26004)]
    QUEST_GET_STEP_QUEST_REWARD_C = 26004,

    [global::ProtoBuf.ProtoEnum(Name=@"QUEST_SINGLE_UPDATE_S", Value=26005)]
    QUEST_SINGLE_UPDATE_S = 26005,

    /// <summary>
    /// From 80001 upward each stem usually gets its own block of one hundred starting at xx01. For
    /// example, the MONTHCARD members begin at 80101 and the ACC_RECHARGE members at 80201. Inside
    /// these blocks, a _C member is odd and its _S member is the next even value unless noted.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ACTIVITY_LIST_C", Value=80001)]
    GET_ACTIVITY_LIST_C = 80001,

    [global::ProtoBuf.ProtoEnum(Name=@"OPEN_ACTIVITY_SYNC_S", Value=80002)]
    OPEN_ACTIVITY_SYNC_S = 80002,

    [global::ProtoBuf.ProtoEnum(Name=@"MONTHCARD_INFO_C", Value=80101)]
    MONTHCARD_INFO_C = 80101,

    [global::ProtoBuf.ProtoEnum(Name=@"MONTHCARD_INFO_S", Value=80102)]
    MONTHCARD_INFO_S = 80102,

    [global::ProtoBuf.ProtoEnum(Name=@"MONTHCARD_AWARD_C", Value=80103)]
    MONTHCARD_AWARD_C = 80103,

    [global::ProtoBuf.ProtoEnum(Name=@"MONTHCARD_AWARD_S", Value=80104)]
    MONTHCARD_AWARD_S = 80104,

    /// <summary>
    /// MONTHCARD_PREPARE_BUY at 80105 ends in neither _C nor _S and is the only member of its block
    /// without a partner.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MONTHCARD_PREPARE_BUY", Value=80105)]
    MONTHCARD_PREPARE_BUY = 80105,

    /// <summary>
    /// The blocks from 80201 through 80404 each hold two odd/even pairs. Blocks 80501, 81001, 81101
    /// and 81201 follow the same shape, while blocks 80601 to 80901 hold a single pair each.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACC_RECHARGE_INFO_C", Value=80201)]
    ACC_RECHARGE_INFO_C = 80201,

    [global::ProtoBuf.ProtoEnum(Name=@"ACC_RECHARGE_INFO_S", Value=80202)]
    ACC_RECHARGE_INFO_S = 80202,

    [global::ProtoBuf.ProtoEnum(Name=@"GET_ACC_RECHARGE_AWARD_C", Value=80203)]
    GET_ACC_RECHARGE_AWARD_C = 80203,

    [global::ProtoBuf.ProtoEnum(Name=@"GET_ACC_RECHARGE_AWARD_S", Value=80204)]
    GET_ACC_RECHARGE_AWARD_S = 80204,

    [global::ProtoBuf.ProtoEnum(Name=@"CONTINUE_RECHARGE_INFO_C", Value=80301)]
    CONTINUE_RECHARGE_INFO_C = 80301,

    [global::ProtoBuf.ProtoEnum(Name=@"CONTINUE_RECHARGE_INFO_S", Value=80302)]
    CONTINUE_RECHARGE_INFO_S = 80302,

    [global::ProtoBuf.ProtoEnum(Name=@"GET_CONTINUE_RECHARGE_AWARD_C", Value=80303)]
    GET_CONTINUE_RECHARGE_AWARD_C = 80303,

    [global::ProtoBuf.ProtoEnum(Name=@"GET_CONTINUE_RECHARGE_AWARD_S", Value=80304)]
    GET_CONTINUE_RECHARGE_AWARD_S = 80304,

    [global::ProtoBuf.ProtoEnum(Name=@"ACC_CONSUME_INFO_C", Value=80401)]
    ACC_CONSUME_INFO_C = 80401,

    [global::ProtoBuf.ProtoEnum(Name=@"ACC_CONSUME_INFO_S", Value=80402)]
    ACC_CONSUME_INFO_S = 80402,

    [global::ProtoBuf.ProtoEnum(Name=@"GET_ACC_CONSUME_AWARD_C", Value=80403)]
    GET_ACC_CONSUME_AWARD_C = 80403,

    [global::ProtoBuf.ProtoEnum(Name=@"GET_ACC_CONSUME_AWARD_S", Value=80404)]
    GET_ACC_CONSUME_AWARD_S = 80404,

    [global::ProtoBuf.ProtoEnum(Name=@"WORDS_EXCHANGE_INFO_C", Value=80501)]
    WORDS_EXCHANGE_INFO_C = 80501,

    [global::ProtoBuf.ProtoEnum(Name=@"WORDS_EXCHANGE_INFO_S", Value=80502)]
    WORDS_EXCHANGE_INFO_S = 80502,

    [global::ProtoBuf.ProtoEnum(Name=@"WORDS_EXCHANGE_C", Value=80503)]
    WORDS_EXCHANGE_C = 80503,

    [global::ProtoBuf.ProtoEnum(Name=@"WORDS_EXCHANGE_S", Value=80504)]
    WORDS_EXCHANGE_S = 80504,

    [global::ProtoBuf.ProtoEnum(Name=@"WORDS_EXHCNAGE_CYCLE_C", Value=80601)]
    WORDS_EXHCNAGE_CYCLE_C = 80601,

    [global::ProtoBuf.ProtoEnum(Name=@"WORDS_EXHCNAGE_CYCLE_S", Value=80602)]
    WORDS_EXHCNAGE_CYCLE_S = 80602,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_DOUBLE_C", Value=80701)]
    RECHARGE_DOUBLE_C = 80701,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_DOUBLE_S", Value=80702)]
    RECHARGE_DOUBLE_S = 80702,

    [global::ProtoBuf.ProtoEnum(Name=@"HOLIDAY_TREASURE_C", Value=80801)]
    HOLIDAY_TREASURE_C = 80801,

    [global::ProtoBuf.ProtoEnum(Name=@"HOLIDAY_TREASURE_S", Value=80802)]
    HOLIDAY_TREASURE_S = 80802,

    [global::ProtoBuf.ProtoEnum(Name=@"REGISTER_CYCLE_INFO_C", Value=80901)]
    REGISTER_CYCLE_INFO_C = 80901,

    [global::ProtoBuf.ProtoEnum(Name=@"REGISTER_CYCLE_INFO_S", Value=80902)]
    REGISTER_CYCLE_INFO_S = 80902,

    [global::ProtoBuf.ProtoEnum(Name=@"SINGLE_RECHARGE_INFO_C", Value=81001)]
    SINGLE_RECHARGE_INFO_C = 81001,

    [global::ProtoBuf.ProtoEnum(Name=@"SINGLE_RECHARGE_INFO_S", Value=81002)]
    SINGLE_RECHARGE_INFO_S = 81002,

    [global::ProtoBuf.ProtoEnum(Name=@"SINGLE_RECHARGE_AWARD_C", Value=81003)]
    SINGLE_RECHARGE_AWARD_C = 81003,

    [global::ProtoBuf.ProtoEnum(Name=@"SINGLE_RECHARGE_AWARD_S", Value=81004)]
    SINGLE_RECHARGE_AWARD_S = 81004,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_REBATE_INFO_C", Value=81101)]
    RECHARGE_REBATE_INFO_C = 81101,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_REBATE_INFO_S", Value=81102)]
    RECHARGE_REBATE_INFO_S = 81102,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_REBATE_AWARD_C", Value=81103)]
    RECHARGE_REBATE_AWARD_C = 81103,

    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_REBATE_AWARD_S", Value=81104)]
    RECHARGE_REBATE_AWARD_S = 81104,

    [global::ProtoBuf.ProtoEnum(Name=@"VIP_WELFARE_INFO_C", Value=81201)]
    VIP_WELFARE_INFO_C = 81201,

    [global::ProtoBuf.ProtoEnum(Name=@"VIP_WELFARE_INFO_S", Value=81202)]
    VIP_WELFARE_INFO_S = 81202,

    [global::ProtoBuf.ProtoEnum(Name=@"VIP_WELFARE_AWARD_C", Value=81203)]
    VIP_WELFARE_AWARD_C = 81203,

    [global::ProtoBuf.ProtoEnum(Name=@"VIP_WELFARE_AWARD_S", Value=81204)]
    VIP_WELFARE_AWARD_S = 81204,

    /// <summary>
    /// WEEK_CARD_INFO and WEEK_CARD_REWARD fill 81301 to 81304 as two odd/even pairs.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"WEEK_CARD_INFO_C", Value=81301)]
    WEEK_CARD_INFO_C = 81301,

    [global::ProtoBuf.ProtoEnum(Name=@"WEEK_CARD_INFO_S", Value=81302)]
    WEEK_CARD_INFO_S = 81302,

    [global::ProtoBuf.ProtoEnum(Name=@"WEEK_CARD_REWARD_C", Value=81303)]
    WEEK_CARD_REWARD_C = 81303,

    [global::ProtoBuf.ProtoEnum(Name=@"WEEK_CARD_REWARD_S", Value=81304)]
    WEEK_CARD_REWARD_S = 81304,

    /// <summary>
    /// WEEK_CARD_LEVEL_UP takes 81406, which lies inside the 81400 block used by the
    /// EXPEDITION_ARMORY members declared after it, not in the 81300 block of the other WEEK_CARD
    /// members. It ends in neither _C nor _S.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"WEEK_CARD_LEVEL_UP", Value=81406)]
    WEEK_CARD_LEVEL_UP = 81406,

    /// <summary>
    /// The EXPEDITION_ARMORY block runs from 81401 to 81405. Since 81406 is already held by
    /// WEEK_CARD_LEVEL_UP, a new member in this block must use 81407 or later.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION_ARMORY_INFO_C", Value=81401)]
    EXPEDITION_ARMORY_INFO_C = 81401,

    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION_ARMORY_INFO_S", Value=81402)]
    EXPEDITION_ARMORY_INFO_S = 81402,

    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION_ARMORY_RANKING_C", Value=81403)]
    EXPEDITION_ARMORY_RANKING_C = 81403,

    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION_ARMORY_RANKING_S", Value=81404)]
    EXPEDITION_ARMORY_RANKING_S = 81404,

    /// <summary>
    /// EXPEDITION_ARMORY_USE_ITEM_C at 81405 has no _S member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION_ARMORY_USE_ITEM_C", Value=81405)]
    EXPEDITION_ARMORY_USE_ITEM_C = 81405,

    /// <summary>
    /// TIME_LIMIT_PURCHASE_INFO at 81501 and 81502 and TIME_LIMIT_BUY at 81503 and 81504 share one
    /// block under two different stems.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TIME_LIMIT_PURCHASE_INFO_C", Value=81501)]
    TIME_LIMIT_PURCHASE_INFO_C = 81501,

    [global::ProtoBuf.ProtoEnum(Name=@"TIME_LIMIT_PURCHASE_INFO_S", Value=81502)]
    TIME_LIMIT_PURCHASE_INFO_S = 81502,

    [global::ProtoBuf.ProtoEnum(Name=@"TIME_LIMIT_BUY_C", Value=81503)]
    TIME_LIMIT_BUY_C = 81503,

    [global::ProtoBuf.ProtoEnum(Name=@"TIME_LIMIT_BUY_S", Value=81504)]
    TIME_LIMIT_BUY_S = 81504,

    [global::ProtoBuf.ProtoEnum(Name=@"ACC_LOGIN_INFO_C", Value=81601)]
    ACC_LOGIN_INFO_C = 81601,

    [global::ProtoBuf.ProtoEnum(Name=@"ACC_LOGIN_INFO_S", Value=81602)]
    ACC_LOGIN_INFO_S = 81602,

    [global::ProtoBuf.ProtoEnum(Name=@"ACC_LOGIN_AWARDS_C", Value=81603)]
    ACC_LOGIN_AWARDS_C = 81603,

    [global::ProtoBuf.ProtoEnum(Name=@"ACC_LOGIN_AWARDS_S", Value=81604)]
    ACC_LOGIN_AWARDS_S = 81604,

    [global::ProtoBuf.ProtoEnum(Name=@"GEM_COMPOUND_INFO_C", Value=81701)]
    GEM_COMPOUND_INFO_C = 81701,

    [global::ProtoBuf.ProtoEnum(Name=@"GEM_COMPOUND_INFO_S", Value=81702)]
    GEM_COMPOUND_INFO_S = 81702,

    [global::ProtoBuf.ProtoEnum(Name=@"GEM_COMPOUND_C", Value=81703)]
    GEM_COMPOUND_C = 81703,

    [global::ProtoBuf.ProtoEnum(Name=@"GEM_COMPOUND_S", Value=81704)]
    GEM_COMPOUND_S = 81704,

    [global::ProtoBuf.ProtoEnum(Name=@"ROULETTE_INFO_C", Value=81801)]
    ROULETTE_INFO_C = 81801,

    [global::ProtoBuf.ProtoEnum(Name=@"ROULETTE_INFO_S", Value=81802)]
    ROULETTE_INFO_S = 81802,

    [global::ProtoBuf.ProtoEnum(Name=@"ROULETTE_CREDITS_EXCHANGE_C", Value=81803)]
    ROULETTE_CREDITS_EXCHANGE_C = 81803,

    [global::ProtoBuf.ProtoEnum(Name=@"ROULETTE_CREDITS_EXCHANGE_S", Value=81804)]
    ROULETTE_CREDITS_EXCHANGE_S = 81804,

    [global::ProtoBuf.ProtoEnum(Name=@"ROULETTE_ROTATE_C", Value=81805)]
    ROULETTE_ROTATE_C = 81805,

    [global::ProtoBuf.ProtoEnum(Name=@"ROULETTE_ROTATE_S", Value=81806)]
    ROULETTE_ROTATE_S = 81806,

    [global::ProtoBuf.ProtoEnum(Name=@"LUCKBOX_INFO_C", Value=81901)]
    LUCKBOX_INFO_C = 81901,

    [global::ProtoBuf.ProtoEnum(Name=@"LUCKBOX_INFO_S", Value=81902)]
    LUCKBOX_INFO_S = 81902,

    [global::ProtoBuf.ProtoEnum(Name=@"LUCKBOX_EXCHANGE_C", Value=81903)]
    LUCKBOX_EXCHANGE_C = 81903,

    [global::ProtoBuf.ProtoEnum(Name=@"LUCKBOX_EXCHANGE_S", Value=81904)]
    LUCKBOX_EXCHANGE_S = 81904,

    [global::ProtoBuf.ProtoEnum(Name=@"STAR_EVALUATION_INFO_C", Value=82001)]
    STAR_EVALUATION_INFO_C = 82001,

    [global::ProtoBuf.ProtoEnum(Name=@"STAR_EVALUATION_INFO_S", Value=82002)]
    STAR_EVALUATION_INFO_S = 82002,

    [global::ProtoBuf.ProtoEnum(Name=@"STAR_EVALUATION_INFO_CLICK_C", Value=82003)]
    STAR_EVALUATION_INFO_CLICK_C = 82003,

    [global::ProtoBuf.ProtoEnum(Name=@"STAR_EVALUATION_INFO_CLICK_S", Value=82004)]
    STAR_EVALUATION_INFO_CLICK_S = 82004,

    [global::ProtoBuf.ProtoEnum(Name=@"STAR_EVALUATION_REWARD_C", Value=82005)]
    STAR_EVALUATION_REWARD_C = 82005,

    [global::ProtoBuf.ProtoEnum(Name=@"STAR_EVALUATION_REWARD_S", Value=82006)]
    STAR_EVALUATION_REWARD_S = 82006,

    [global::ProtoBuf.ProtoEnum(Name=@"INVITE_FRIEND_INFO_C", Value=82101)]
    INVITE_FRIEND_INFO_C = 82101,

    [global::ProtoBuf.ProtoEnum(Name=@"INVITE_FRIEND_INFO_S", Value=82102)]
    INVITE_FRIEND_INFO_S = 82102,

    [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE_INVITE_CODE_C", Value=82103)]
    EXCHANGE_INVITE_CODE_C = 82103,

    [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE_INVITE_CODE_S", Value=82104)]
    EXCHANGE_INVITE_CODE_S = 82104,

    [global::ProtoBuf.ProtoEnum(Name=@"INVITE_FRIEND_REWARD_C", Value=82105)]
    INVITE_FRIEND_REWARD_C = 82105,

    [global::ProtoBuf.ProtoEnum(Name=@"INVITE_FRIEND_REWARD_S", Value=82106)]
    INVITE_FRIEND_REWARD_S = 82106,

    /// <summary>
    /// The TAXI_CODE block holds TAXI_CODE_INFO at 82201/82202 and EXCHANGE_TAXI_CODE at
    /// 82203/82204. Their stems share TAXI_CODE but start differently.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TAXI_CODE_INFO_C", Value=82201)]
    TAXI_CODE_INFO_C = 82201,

    [global::ProtoBuf.ProtoEnum(Name=@"TAXI_CODE_INFO_S", Value=82202)]
    TAXI_CODE_INFO_S = 82202,

    [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE_TAXI_CODE_C", Value=82203)]
    EXCHANGE_TAXI_CODE_C = 82203,

    [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE_TAXI_CODE_S", Value=82204)]
    EXCHANGE_TAXI_CODE_S = 82204,

    [global::ProtoBuf.ProtoEnum(Name=@"SNOWFIELD_TREASURE_INFO_C", Value=82301)]
    SNOWFIELD_TREASURE_INFO_C = 82301,

    [global::ProtoBuf.ProtoEnum(Name=@"SNOWFIELD_TREASURE_INFO_S", Value=82302)]
    SNOWFIELD_TREASURE_INFO_S = 82302,

    /// <summary>
    /// SNOWFIELD_BUY_PHYC_C at 82303 is matched by position with SNOWFIELD_PHYC_SYNC_S at 82304.
    /// The other three pairs in the block, up to 82310, share their stems.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SNOWFIELD_BUY_PHYC_C", Value=82303)]
    SNOWFIELD_BUY_PHYC_C = 82303,

    [global::ProtoBuf.ProtoEnum(Name=@"SNOWFIELD_PHYC_SYNC_S", Value=82304)]
    SNOWFIELD_PHYC_SYNC_S = 82304,

    [global::ProtoBuf.ProtoEnum(Name=@"SNOWFIELD_EXCHANGE_C", Value=82305)]
    SNOWFIELD_EXCHANGE_C = 82305,

    [global::ProtoBuf.ProtoEnum(Name=@"SNOWFIELD_EXCHANGE_S", Value=82306)]
    SNOWFIELD_EXCHANGE_S = 82306,

    [global::ProtoBuf.ProtoEnum(Name=@"SNOWFIELD_SEARCH_C", Value=82307)]
    SNOWFIELD_SEARCH_C = 82307,

    [global::ProtoBuf.ProtoEnum(Name=@"SNOWFIELD_SEARCH_S", Value=82308)]
    SNOWFIELD_SEARCH_S = 82308,

    [global::ProtoBuf.ProtoEnum(Name=@"SET_CONTINUE_SEARCH_MODE_C", Value=82309)]
    SET_CONTINUE_SEARCH_MODE_C = 82309,

    [global::ProtoBuf.ProtoEnum(Name=@"SET_CONTINUE_SEARCH_MODE_S", Value=82310)]
    SET_CONTINUE_SEARCH_MODE_S = 82310,

    /// <summary>
    /// TREASURE_RAIDER fills 82401 to 82406 as three odd/even pairs. Only the spacing inside its
    /// attribute arguments differs from its neighbours, which does not change the values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"TREASURE_RAIDER_INFO_C", Value = 82401)]
    TREASURE_RAIDER_INFO_C = 82401,

    [global::ProtoBuf.ProtoEnum(Name = @"TREASURE_RAIDER_INFO_S", Value = 82402)]
    TREASURE_RAIDER_INFO_S = 82402,

    [global::ProtoBuf.ProtoEnum(Name = @"TREASURE_RAIDER_SEARCH_C", Value = 82403)]
    TREASURE_RAIDER_SEARCH_C = 82403,

    [global::ProtoBuf.ProtoEnum(Name = @"TREASURE_RAIDER_SEARCH_S", Value = 82404)]
    TREASURE_RAIDER_SEARCH_S = 82404,

    [global::ProtoBuf.ProtoEnum(Name = @"TREASURE_RAIDER_CONFIRM_C", Value = 82405)]
    TREASURE_RAIDER_CONFIRM_C = 82405,

    [global::ProtoBuf.ProtoEnum(Name = @"TREASURE_RAIDER_CONFIRM_S", Value = 82406)]
    TREASURE_RAIDER_CONFIRM_S = 82406,


    /// <summary>
    /// The blocks from 82501 to 82804 each hold two odd/even pairs, under the COMMENDATION_TRIBE,
    /// FORTUNE, FIND_TREASURE and GOLD_CLUB stems in turn.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMMENDATION_TRIBE_INFO_C", Value=82501)]
    COMMENDATION_TRIBE_INFO_C = 82501,

    [global::ProtoBuf.ProtoEnum(Name=@"COMMENDATION_TRIBE_INFO_S", Value=82502)]
    COMMENDATION_TRIBE_INFO_S = 82502,

    [global::ProtoBuf.ProtoEnum(Name=@"COMMENDATION_TRIBE_LUCK_C", Value=82503)]
    COMMENDATION_TRIBE_LUCK_C = 82503,

    [global::ProtoBuf.ProtoEnum(Name=@"COMMENDATION_TRIBE_LUCK_S", Value=82504)]
    COMMENDATION_TRIBE_LUCK_S = 82504,

    [global::ProtoBuf.ProtoEnum(Name=@"FORTUNE_INFO_C", Value=82601)]
    FORTUNE_INFO_C = 82601,

    [global::ProtoBuf.ProtoEnum(Name=@"FORTUNE_INFO_S", Value=82602)]
    FORTUNE_INFO_S = 82602,

    [global::ProtoBuf.ProtoEnum(Name=@"FORTUNE_REWARD_C", Value=82603)]
    FORTUNE_REWARD_C = 82603,

    [global::ProtoBuf.ProtoEnum(Name=@"FORTUNE_REWARD_S", Value=82604)]
    FORTUNE_REWARD_S = 82604,

    [global::ProtoBuf.ProtoEnum(Name=@"FIND_TREASURE_INFO_C", Value=82701)]
    FIND_TREASURE_INFO_C = 82701,

    [global::ProtoBuf.ProtoEnum(Name=@"FIND_TREASURE_INFO_S", Value=82702)]
    FIND_TREASURE_INFO_S = 82702,

    [global::ProtoBuf.ProtoEnum(Name=@"FIND_TREASURE_SEARCH_C", Value=82703)]
    FIND_TREASURE_SEARCH_C = 82703,

    [global::ProtoBuf.ProtoEnum(Name=@"FIND_TREASURE_SEARCH_S", Value=82704)]
    FIND_TREASURE_SEARCH_S = 82704,

    [global::ProtoBuf.ProtoEnum(Name=@"GOLD_CLUB_INFO_C", Value=82801)]
    GOLD_CLUB_INFO_C = 82801,

    [global::ProtoBuf.ProtoEnum(Name=@"GOLD_CLUB_INFO_S", Value=82802)]
    GOLD_CLUB_INFO_S = 82802,

    [global::ProtoBuf.ProtoEnum(Name=@"GET_GOLD_CLUB_WELFARE_C", Value=82803)]
    GET_GOLD_CLUB_WELFARE_C = 82803,

    [global::ProtoBuf.ProtoEnum(Name=@"GET_GOLD_CLUB_WELFARE_S", Value=82804)]
    GET_GOLD_CLUB_WELFARE_S = 82804,

    /// <summary>
    /// The RED_ENVELOPE block runs four odd/even pairs from 82901 to 82908. GIVE_ and GRAB_ members
    /// share the block with the INFO pair.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"RED_ENVELOPE_INFO_C", Value = 82901)]
    RED_ENVELOPE_INFO_C = 82901,

    [global::ProtoBuf.ProtoEnum(Name = @"RED_ENVELOPE_INFO_S", Value = 82902)]
    RED_ENVELOPE_INFO_S = 82902,

    [global::ProtoBuf.ProtoEnum(Name = @"GIVE_RED_ENVELOPE_C", Value = 82903)]
    GIVE_RED_ENVELOPE_C = 82903,

    [global::ProtoBuf.ProtoEnum(Name = @"GIVE_RED_ENVELOPE_S", Value = 82904)]
    GIVE_RED_ENVELOPE_S = 82904,

    [global::ProtoBuf.ProtoEnum(Name = @"GRAB_RED_ENVELOPE_C", Value = 82905)]
    GRAB_RED_ENVELOPE_C = 82905,

    [global::ProtoBuf.ProtoEnum(Name = @"GRAB_RED_ENVELOPE_S", Value = 82906)]
    GRAB_RED_ENVELOPE_S = 82906,

    [global::ProtoBuf.ProtoEnum(Name = @"GRAB_FREE_RED_ENVELOPE_C", Value = 82907)]
    GRAB_FREE_RED_ENVELOPE_C = 82907,

    [global::ProtoBuf.ProtoEnum(Name = @"GRAB_FREE_RED_ENVELOPE_S", Value = 82908)]
    GRAB_FREE_RED_ENVELOPE_S = 82908,

    /// <summary>
    /// CHAT_LUCK_PUSH_S is the only member of the 83000 block and ends in _S on an odd value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CHAT_LUCK_PUSH_S", Value = 83001)]
    CHAT_LUCK_PUSH_S = 83001,

    /// <summary>
    /// RANK_GIFT_INFO at 83101 and 83102 forms a block of its own with one pair.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"RANK_GIFT_INFO_C", Value = 83101)]
    RANK_GIFT_INFO_C = 83101,

    [global::ProtoBuf.ProtoEnum(Name = @"RANK_GIFT_INFO_S", Value = 83102)]
    RANK_GIFT_INFO_S = 83102,

    /// <summary>
    /// The 84000 block holds two stems. ROULETTE_MONEY takes 84001 to 84004 and ROULETTE_EIGHT
    /// follows from 84005.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"ROULETTE_MONEY_INFO_C", Value = 84001)]
    ROULETTE_MONEY_INFO_C = 84001,

    [global::ProtoBuf.ProtoEnum(Name = @"ROULETTE_MONEY_INFO_S", Value = 84002)]
    ROULETTE_MONEY_INFO_S = 84002,

    [global::ProtoBuf.ProtoEnum(Name = @"ROULETTE_MONEY_ROTATE_C", Value = 84003)]
    ROULETTE_MONEY_ROTATE_C = 84003,

    [global::ProtoBuf.ProtoEnum(Name = @"ROULETTE_MONEY_ROTATE_S", Value = 84004)]
    ROULETTE_MONEY_ROTATE_S = 84004,

    [global::ProtoBuf.ProtoEnum(Name = @"ROULETTE_EIGHT_INFO_C", Value = 84005)]
    ROULETTE_EIGHT_INFO_C = 84005,

    [global::ProtoBuf.ProtoEnum(Name = @"ROULETTE_EIGHT_INFO_S", Value = 84006)]
    ROULETTE_EIGHT_INFO_S = 84006,

    [global::ProtoBuf.ProtoEnum(Name = @"ROULETTE_EIGHT_ROTATE_C", Value = 84007)]
    ROULETTE_EIGHT_ROTATE_C = 84007,

    [global::ProtoBuf.ProtoEnum(Name = @"ROULETTE_EIGHT_ROTATE_S", Value = 84008)]
    ROULETTE_EIGHT_ROTATE_S = 84008,

    /// <summary>
    /// ROULETTE_EIGHT_ROTATE_REFRESH_C at 84009 has no _S member. It is the last value in the
    /// five-digit run of this block.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"ROULETTE_EIGHT_ROTATE_REFRESH_C", Value = 84009)]
    ROULETTE_EIGHT_ROTATE_REFRESH_C = 84009,

    /// <summary>
    /// CLOSE_FIRST_RECHARGE_S, BUY_BEAST_C and BUY_BEAST_S hold the six-digit values 840010, 840011
    /// and 840012, and no member holds 84010 to 84012. 840012 is well inside the int range and,
    /// being below 2^21 = 2097152, still takes three bytes as a protobuf varint. BUY_BEAST keeps
    /// the odd _C and even _S shape.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CLOSE_FIRST_RECHARGE_S", Value = 840010)]
    CLOSE_FIRST_RECHARGE_S = 840010,

    [global::ProtoBuf.ProtoEnum(Name = @"BUY_BEAST_C", Value = 840011)]
    BUY_BEAST_C = 840011,

    /// <summary>
    /// BUY_BEAST_S is the last member and the only one without a trailing comma, so a member added
    /// after it needs a comma here first.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"BUY_BEAST_S", Value = 840012)]
    BUY_BEAST_S = 840012
  }

}
