/*
 * Declares the protobuf-net enums used in serialized messages, covering alliance battle rounds,
 * boss display, camp war phases, chat, mail, notices and open levels. Every member carries a
 * ProtoEnum attribute whose Value equals the member's C# integer and whose Name equals its
 * identifier. On the wire only the number travels, so changing a Value breaks compatibility with
 * data that was already encoded, while renaming an identifier is harmless as long as the Name and
 * Value are left as they are.
 */
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// Values come in three bands: PREPARE at 0, the FS pairs at 101 to 110, and SHOW_TIME at 201.
    /// Within each FS pair, WAIT takes the odd value and FIGHTING the next even one; FS32_16 is 101
    /// and 102, up to FS2_1 at 109 and 110.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AllianceBattleState")]
    public enum AllianceBattleState
    {

        [global::ProtoBuf.ProtoEnum(Name = @"PREPARE", Value = 0)]
        PREPARE = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"FS32_16_WAIT", Value = 101)]
        FS32_16_WAIT = 101,

        [global::ProtoBuf.ProtoEnum(Name = @"FS32_16_FIGHTING", Value = 102)]
        FS32_16_FIGHTING = 102,

        [global::ProtoBuf.ProtoEnum(Name = @"FS16_8_WAIT", Value = 103)]
        FS16_8_WAIT = 103,

        [global::ProtoBuf.ProtoEnum(Name = @"FS16_8_FIGHTING", Value = 104)]
        FS16_8_FIGHTING = 104,

        [global::ProtoBuf.ProtoEnum(Name = @"FS8_4_WAIT", Value = 105)]
        FS8_4_WAIT = 105,

        [global::ProtoBuf.ProtoEnum(Name = @"FS8_4_FIGHTING", Value = 106)]
        FS8_4_FIGHTING = 106,

        [global::ProtoBuf.ProtoEnum(Name = @"FS4_2_WAIT", Value = 107)]
        FS4_2_WAIT = 107,

        [global::ProtoBuf.ProtoEnum(Name = @"FS4_2_FIGHTING", Value = 108)]
        FS4_2_FIGHTING = 108,

        [global::ProtoBuf.ProtoEnum(Name = @"FS2_1_WAIT", Value = 109)]
        FS2_1_WAIT = 109,

        [global::ProtoBuf.ProtoEnum(Name = @"FS2_1_FIGHTING", Value = 110)]
        FS2_1_FIGHTING = 110,

        [global::ProtoBuf.ProtoEnum(Name = @"SHOW_TIME", Value = 201)]
        SHOW_TIME = 201
    }

    /// <summary>
    /// There is no member for 0, so default(BattleLevel) is not a named level. Numeric order runs
    /// C=1 &lt; B=2 &lt; A=3 &lt; S=4, so integer comparisons follow that ranking.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"BattleLevel")]
    public enum BattleLevel
    {

        [global::ProtoBuf.ProtoEnum(Name = @"C", Value = 1)]
        C = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"B", Value = 2)]
        B = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"A", Value = 3)]
        A = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"S", Value = 4)]
        S = 4
    }

    /// <summary>
    /// Numbering starts at 1, so an unset field read as the C# default 0 matches none of the
    /// members.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"BossState")]
    public enum BossState
    {

        [global::ProtoBuf.ProtoEnum(Name = @"LAST_RESULT_SHOW", Value = 1)]
        LAST_RESULT_SHOW = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"NO_SHOW", Value = 2)]
        NO_SHOW = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"SHOWING", Value = 3)]
        SHOWING = 3
    }

    /// <summary>
    /// The four phases are numbered 1 to 4 in the order they are listed; 0 is left unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CampStateType")]
    public enum CampStateType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"CAMP_WAR_CLOSED", Value = 1)]
        CAMP_WAR_CLOSED = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"CAMP_WAR_PREPARE", Value = 2)]
        CAMP_WAR_PREPARE = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"CAMP_WAR_FIGHT", Value = 3)]
        CAMP_WAR_FIGHT = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"CAMP_WAR_SHOW_RESULT", Value = 4)]
        CAMP_WAR_SHOW_RESULT = 4
    }

    /// <summary>
    /// The value rises as the number in the name halves: GROUP_32 is 1, GROUP_16 is 2, and GROUP_2
    /// is 5.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"FightGroup")]
    public enum FightGroup
    {

        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_32", Value = 1)]
        GROUP_32 = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_16", Value = 2)]
        GROUP_16 = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_8", Value = 3)]
        GROUP_8 = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_4", Value = 4)]
        GROUP_4 = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"GROUP_2", Value = 5)]
        GROUP_2 = 5
    }

    /// <summary>
    /// Value 1 is skipped, so the members are 0, 2 and 3; LEAVE_MSG at 0 is also the C# default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"FriendChatMsgType")]
    public enum FriendChatMsgType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"LEAVE_MSG", Value = 0)]
        LEAVE_MSG = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"SYSTEM_MSG", Value = 2)]
        SYSTEM_MSG = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_MSG", Value = 3)]
        PLAYER_MSG = 3
    }

    /// <summary>
    /// ARENA (4) and ARENA_ALL (5) are distinct values and are not combinable flags.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MailType")]
    public enum MailType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"Normal", Value = 1)]
        Normal = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"Reward", Value = 2)]
        Reward = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"Battle", Value = 3)]
        Battle = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"ARENA", Value = 4)]
        ARENA = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"ARENA_ALL", Value = 5)]
        ARENA_ALL = 5
    }

    /// <summary>
    /// UNSTART is 0, so a new or unset value reads as UNSTART.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MultiEliteBattleState")]
    public enum MultiEliteBattleState
    {

        [global::ProtoBuf.ProtoEnum(Name = @"UNSTART", Value = 0)]
        UNSTART = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"COUNTDOWN", Value = 1)]
        COUNTDOWN = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"FIGHTING", Value = 2)]
        FIGHTING = 2
    }

    /// <summary>
    /// Members run from 1 to 7 with no zero member; the identifier and Name for 7 share the same
    /// spelling.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"NoticeType")]
    public enum NoticeType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"NEW_MAIL", Value = 1)]
        NEW_MAIL = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"NEW_MSG", Value = 2)]
        NEW_MSG = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"GIFT_NEW_MSG", Value = 3)]
        GIFT_NEW_MSG = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_BOSS_OPEN", Value = 4)]
        ALLIANCE_BOSS_OPEN = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"TEAM_BATTLE_SIGNUP", Value = 5)]
        TEAM_BATTLE_SIGNUP = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"ARENA_ALL_SIGNUP", Value = 6)]
        ARENA_ALL_SIGNUP = 6,

        [global::ProtoBuf.ProtoEnum(Name = @"MULTI_ELITE_AVALIABLE", Value = 7)]
        MULTI_ELITE_AVALIABLE = 7
    }

    /// <summary>
    /// The only member is 12, so this enum serves as a named constant rather than a range of
    /// choices.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"OpenLevelType")]
    public enum OpenLevelType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_OPEN_LEVEL", Value = 12)]
        ALLIANCE_OPEN_LEVEL = 12
    }
}
