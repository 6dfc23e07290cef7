/*
 * Quest enums shared as protobuf-net contracts: a quest's progress state, the player action that
 * advances it, whether it counts actions or checks a state, and which step it is on. There is no
 * logic here. Each member pairs a C# constant with a ProtoEnum entry of the same name and number.
 * protobuf-net writes the number as a varint, so stored or sent messages depend on the integers,
 * not the names.
 */
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// This is the only enum in this file with a member at 0, and 0 is also default(QuestState). A
    /// QuestState field that is never assigned, or is absent from a message, therefore reads as
    /// UNACTIVE.
    /// </summary>
    [ProtoContract(Name = "QuestState")]
    public enum QuestState
    {
        [ProtoEnum(Name = "UNACTIVE", Value = 0)]
        UNACTIVE = 0, // 未激活
        [ProtoEnum(Name = "ING", Value = 1)]
        ING = 1, // 任务完成中
        [ProtoEnum(Name = "FINISHED", Value = 2)]
        FINISHED = 2, // 任务已经完成
        [ProtoEnum(Name = "REWARD", Value = 3)]
        REWARD = 3, // 任务已领取奖励
    }

    /// <summary>
    /// The values run from 1 to 23 with no gaps, so a new event type appended as 24 leaves every
    /// existing number valid. Renumbering any member would make earlier messages decode as a
    /// different event.
    /// </summary>
    [ProtoContract(Name = "QuestEventType")]
    public enum QuestEventType
    {
        [ProtoEnum(Name = "KILL_BOSS", Value = 1)]
        KILL_BOSS = 1, // 击毙boss
        [ProtoEnum(Name = "ADD_FRIEND", Value = 2)]
        ADD_FRIEND = 2, // 添加好友 
        [ProtoEnum(Name = "JOIN_ALLIANCE", Value = 3)]
        JOIN_ALLIANCE = 3, // 加入军团
        [ProtoEnum(Name = "MODIFY_SIN", Value = 4)]
        MODIFY_SIN = 4, // 修改神罪
        [ProtoEnum(Name = "MAKE_EQUIP", Value = 5)]
        MAKE_EQUIP = 5, // 制造装备
        [ProtoEnum(Name = "QUICK_BATTLE", Value = 6)]
        QUICK_BATTLE = 6, // 快速战斗
        [ProtoEnum(Name = "SMELT_EQUIP", Value = 7)]
        SMELT_EQUIP = 7, // 熔炼装备
        [ProtoEnum(Name = "WORLD_SPEAK", Value = 8)]
        WORLD_SPEAK = 8, // 公共聊天
        [ProtoEnum(Name = "ARENA_BATTLE", Value = 9)]
        ARENA_BATTLE = 9,   // 试炼之地战斗
        [ProtoEnum(Name = "HERO_FOSTER", Value = 10)]
        HERO_FOSTER = 10, // 英雄培养
        [ProtoEnum(Name = "ELITE_STATE", Value = 11)]
        ELITE_STATE = 11, // 挑战炼狱之境
        [ProtoEnum(Name = "GU_BAO_SHAN", Value = 12)]
        GU_BAO_SHAN = 12, // 古堡山战斗
        [ProtoEnum(Name = "JI_LIU_GU", Value = 13)]
        JI_LIU_GU = 13, // 荆柳谷战斗
        [ProtoEnum(Name = "MO_HUA_RU_QIN", Value = 14)]
        MO_HUA_RU_QIN = 14, // 魔化入侵战斗
        [ProtoEnum(Name = "DUO_REN_FU_BEN", Value = 15)]
        DUO_REN_FU_BEN = 15, // 多人副本战斗
        [ProtoEnum(Name = "GONG_HUI_ZHENG_BA", Value = 16)]
        GONG_HUI_ZHENG_BA = 16, // 军团争霸战斗
        [ProtoEnum(Name = "GONG_HUI_BOSS", Value = 17)]
        GONG_HUI_BOSS = 17, // 军团boss战斗
        [ProtoEnum(Name = "HERO_LEVEL", Value = 18)]
        HERO_LEVEL = 18,   // 英雄升级
        [ProtoEnum(Name = "GEM_LEVEL", Value = 19)]
        GEM_LEVEL = 19,   // 宝石升级
        [ProtoEnum(Name = "EQUIP_ENHANCE_LEVEL", Value = 20)]
        EQUIP_ENHANCE_LEVEL = 20, // 精炼等级
        [ProtoEnum(Name = "COMMON_GOD_EQUIP_LEVEL", Value = 21)]
        COMMON_GOD_EQUIP_LEVEL = 21, // 神器进阶
        [ProtoEnum(Name = "HOUNOR_GOD_EQUIP_LEVEL", Value = 22)]
        HOUNOR_GOD_EQUIP_LEVEL = 22, // 尊月进阶
        [ProtoEnum(Name = "SKILL_ENHANCE_LEVEL", Value = 23)]
        SKILL_ENHANCE_LEVEL = 23, // 技能升级
    }

    /// <summary>
    /// Both members are non-zero, so default(QuestType) is 0, which names no member here. Code that
    /// reads an unset field of this type gets that unnamed value.
    /// </summary>
    [ProtoContract(Name = "QuestType")]
    public enum QuestType
    {
        [ProtoEnum(Name = "COUNT", Value = 1)]
        COUNT = 1, // 计数型
        [ProtoEnum(Name = "STATEFUL", Value = 2)]
        STATEFUL = 2, // 状态型
    }

    /// <summary>
    /// Each member's number equals its step, so a step count converts by a plain cast. For example,
    /// (QuestStep)3 is THIRD, and (QuestStep)12 gives an unnamed value because the enum stops at
    /// 11.
    /// </summary>
    [ProtoContract(Name = "QuestStep")]
    public enum QuestStep
    {
        [ProtoEnum(Name = "FIRST", Value = 1)]
        FIRST = 1, // 第一步
        [ProtoEnum(Name = "SECOND", Value = 2)]
        SECOND = 2, // 第二步
        [ProtoEnum(Name = "THIRD", Value = 3)]
        THIRD = 3, // 第三步
        [ProtoEnum(Name = "FOURTH", Value = 4)]
        FOURTH = 4, // 第四步
        [ProtoEnum(Name = "FIFTH", Value = 5)]
        FIFTH = 5, // 第五步
        [ProtoEnum(Name = "SIXTH", Value = 6)]
        SIXTH = 6, // 第六步
        [ProtoEnum(Name = "SEVENTH", Value = 7)]
        SEVENTH = 7, // 第七步
        [ProtoEnum(Name = "EIGHTH", Value = 8)]
        EIGHTH = 8, // 第八步
        [ProtoEnum(Name = "NINTH", Value = 9)]
        NINTH = 9, // 第九步
        [ProtoEnum(Name = "TENTH", Value = 10)]
        TENTH = 10, // 第十步
        [ProtoEnum(Name = "ELEVENTH", Value = 11)]
        ELEVENTH = 11, // 第十一步
    }

}
