/*
 * Declares the enumerations of the client protocol as protobuf-net contracts, so that any field
 * typed with one of them is written as its integer Value. Each ProtoContract and ProtoEnum Name
 * gives the schema name, but the wire carries only the number, so a value must match whatever
 * schema the other side reads. The enums hold no state and call nothing. What links them is their
 * numbering, such as the thousand-based blocks in playerAttr and prof.
 */
namespace ProtoFiles
{	
/// <summary>
/// PLAYER_ATTR names the same category whose codes are listed in playerAttr below. Members run 1 to
/// 5 with no gaps.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"itemType")]
public enum itemType
{
   		    	
    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_ATTR", Value=1)]
    PLAYER_ATTR = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ROLE", Value=2)]
    ROLE = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TOOL", Value=3)]
    TOOL = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP", Value=4)]
    EQUIP = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SKILL", Value=5)]
    SKILL = 5
}
	
/// <summary>
/// Only the number of a reason reaches the wire. Renumbering a member changes which reason the
/// receiver sees, even if its name stays the same.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"kickReason")]
public enum kickReason
{
   		    	
    [global::ProtoBuf.ProtoEnum(Name=@"DUPLICATE_LOGIN", Value=1)]
    DUPLICATE_LOGIN = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SERVER_SHUTDOWN", Value=2)]
    SERVER_SHUTDOWN = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_FORBIDEN", Value=3)]
    LOGIN_FORBIDEN = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"KICKED_OUT", Value=4)]
    KICKED_OUT = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SERVER_RESTART", Value=5)]
    SERVER_RESTART = 5
}
	
[global::ProtoBuf.ProtoContract(Name=@"monsterType")]
public enum monsterType
{
   		    	
    [global::ProtoBuf.ProtoEnum(Name=@"DOGFACE", Value=1)]
    DOGFACE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BOSS", Value=2)]
    BOSS = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ROBOT", Value=3)]
    ROBOT = 3
}
	
/// <summary>
/// This enum has one member. A new notification kind needs a new, unused Value rather than a reuse
/// of 1.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"notifyType")]
public enum notifyType
{
   		    	
    [global::ProtoBuf.ProtoEnum(Name=@"NOTIFY_RECHARGE", Value=1)]
    NOTIFY_RECHARGE = 1
}
	
/// <summary>
/// Unlike most enums here, this one starts at 0. So a field of this type that is left at its C#
/// default reads as PERSON_FIGHT.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"personState")]
public enum personState
{
   		    	
    [global::ProtoBuf.ProtoEnum(Name=@"PERSON_FIGHT", Value=0)]
    PERSON_FIGHT = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PERSON_ESCAPE", Value=1)]
    PERSON_ESCAPE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PERSON_DEAD", Value=2)]
    PERSON_DEAD = 2
}
	
/// <summary>
/// Codes are grouped by thousands: 1001 to 1013 form one contiguous block, and ALLIANCE_VITALITY
/// starts a second block at 2001. The codes are sparse, so code must key lookups by value rather
/// than index an array by it.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"playerAttr")]
public enum playerAttr
{
   		    	
    [global::ProtoBuf.ProtoEnum(Name=@"GOLD", Value=1001)]
    GOLD = 1001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COIN", Value=1002)]
    COIN = 1002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LEVEL", Value=1003)]
    LEVEL = 1003,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EXP", Value=1004)]
    EXP = 1004,
            
    [global::ProtoBuf.ProtoEnum(Name=@"VIPLEVEL", Value=1005)]
    VIPLEVEL = 1005,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SMELT_VALUE", Value=1006)]
    SMELT_VALUE = 1006,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CONTRIBUTION", Value=1007)]
    CONTRIBUTION = 1007,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_EXP", Value=1008)]
    ALLIANCE_EXP = 1008,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BOSS_TIMES", Value=1009)]
    BOSS_TIMES = 1009,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HONOR_VALUE", Value=1010)]
    HONOR_VALUE = 1010,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REPUTATION_VALUE", Value=1011)]
    REPUTATION_VALUE = 1011,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ELITE_MAP_TIMES", Value=1012)]
    ELITE_MAP_TIMES = 1012,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MULTI_ELITE_SCORE", Value=1013)]
    MULTI_ELITE_SCORE = 1013,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE_VITALITY", Value=2001)]
    ALLIANCE_VITALITY = 2001
}
	
/// <summary>
/// The three groups repeat one order, warrior then hunter then magic, offset by 0, 1000 and 2000.
/// So value % 1000 picks the same kind across groups: for example, 2001 % 1000 and 1001 % 1000 both
/// give 1, the same as WARRIOR. Keep this order if you add or renumber members.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"prof")]
public enum prof
{
   		    	
    [global::ProtoBuf.ProtoEnum(Name=@"WARRIOR", Value=1)]
    WARRIOR = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HUNTER", Value=2)]
    HUNTER = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MAGIC", Value=3)]
    MAGIC = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MERCENARY_WARRIOR", Value=1001)]
    MERCENARY_WARRIOR = 1001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MERCENARY_HUNTER", Value=1002)]
    MERCENARY_HUNTER = 1002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MERCENARY_MAGIC", Value=1003)]
    MERCENARY_MAGIC = 1003,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MONSTER_WARRIOR", Value=2001)]
    MONSTER_WARRIOR = 2001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MONSTER_HUNTER", Value=2002)]
    MONSTER_HUNTER = 2002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MONSTER_MAGIC", Value=2003)]
    MONSTER_MAGIC = 2003
}
	
[global::ProtoBuf.ProtoContract(Name=@"reportType")]
public enum reportType
{
   		    	
    [global::ProtoBuf.ProtoEnum(Name=@"CONTINUE_WIN_TYPE", Value=1)]
    CONTINUE_WIN_TYPE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"END_WIN_TYPE", Value=2)]
    END_WIN_TYPE = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PERSONAL_WIN_TYPE", Value=3)]
    PERSONAL_WIN_TYPE = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PERSONAL_LOSE_TYPE", Value=4)]
    PERSONAL_LOSE_TYPE = 4
}
	
/// <summary>
/// There are two states, numbered 1 and 2. The spelling in the Name string is what schema text
/// shows, so keep it when renaming the C# member.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"roleStatus")]
public enum roleStatus
{
   		    	
    [global::ProtoBuf.ProtoEnum(Name=@"FIGHTING", Value=1)]
    FIGHTING = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RESTTING", Value=2)]
    RESTTING = 2
}
	
/// <summary>
/// The order MAIN_ROLE, MERCENARY, MONSTER here follows the same order as the groups in prof above.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"roleType")]
public enum roleType
{
   		    	
    [global::ProtoBuf.ProtoEnum(Name=@"MAIN_ROLE", Value=1)]
    MAIN_ROLE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MERCENARY", Value=2)]
    MERCENARY = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MONSTER", Value=3)]
    MONSTER = 3
}
	
/// <summary>
/// These numbers are a fixed set of four codes, 1 to 4. Any change must be matched wherever these
/// codes are read or written.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"sys")]
public enum sys
{
   		    	
    [global::ProtoBuf.ProtoEnum(Name=@"DATA_WRAPPER", Value=1)]
    DATA_WRAPPER = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"KEY_EXCHANGE", Value=2)]
    KEY_EXCHANGE = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HEART_BEAT", Value=3)]
    HEART_BEAT = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE", Value=4)]
    ERROR_CODE = 4
}
	
/// <summary>
/// Starts at 0, so a field of this type left at its C# default reads as NORMAL. The numbering skips
/// 16 between ALLOANCE_VITALITY_PILL and COMMON_GODLY_EXP, so these values do not form a dense
/// 0-based range.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"toolType")]
public enum toolType
{
   		    	
    [global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=0)]
    NORMAL = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRAGMENT", Value=1)]
    FRAGMENT = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GEM", Value=2)]
    GEM = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAMMER", Value=3)]
    HAMMER = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TREASURE", Value=4)]
    TREASURE = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"KEY", Value=5)]
    KEY = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ELITE", Value=6)]
    ELITE = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT", Value=7)]
    GIFT = 7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GEM_PACKAGE", Value=8)]
    GEM_PACKAGE = 8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WORDS_EXCHANGE_NORMAL", Value=9)]
    WORDS_EXCHANGE_NORMAL = 9,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WORDS_EXCHANGE_SPECIAL", Value=10)]
    WORDS_EXCHANGE_SPECIAL = 10,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BOSS_CHALLENGE_TIMES", Value=11)]
    BOSS_CHALLENGE_TIMES = 11,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LUCK_TREASURE", Value=12)]
    LUCK_TREASURE = 12,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SOUL_STONE", Value=13)]
    SOUL_STONE = 13,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ELITE_MAP_BOOK", Value=14)]
    ELITE_MAP_BOOK = 14,
            
    /// <summary>
    /// The Name string is kept exactly as written, and only the number 15 is serialized. So
    /// renaming the C# member does not change the wire format as long as Value stays 15.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ALLOANCE_VITALITY_PILL", Value=15)]
    ALLOANCE_VITALITY_PILL = 15,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMMON_GODLY_EXP", Value=17)]
    COMMON_GODLY_EXP = 17,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REPUTATION_GODLY_EXP", Value=18)]
    REPUTATION_GODLY_EXP = 18,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SUIT_FRAGMENT", Value=19)]
    SUIT_FRAGMENT = 19,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_EXCHANGE", Value=20)]
    EQUIP_EXCHANGE = 20
}
	
/// <summary>
/// Three states, numbered 1 to 3. There is no 0 member, so any check must compare against these
/// named values.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"treasureState")]
public enum treasureState
{
   		    	
    [global::ProtoBuf.ProtoEnum(Name=@"TREASURE_OPEN", Value=1)]
    TREASURE_OPEN = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TREASURE_DISCARD", Value=2)]
    TREASURE_DISCARD = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TREASURE_LUCKY_OPEN", Value=3)]
    TREASURE_LUCKY_OPEN = 3
}
	
}
