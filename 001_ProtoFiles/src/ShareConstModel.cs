/*
 * Shared combat, attribute and resource constants exposed as protobuf-net enum contracts. They
 * cover battle kinds, in-battle actions and buffs, attack results and types, character and bonus
 * attributes, equipment-set conditions, currencies and resource-change kinds. Every member carries
 * a ProtoEnum whose Value matches its C# number, and those numbers are what gets serialized, so
 * existing values must stay fixed while new ones are added at free numbers. Several enums group
 * members into numeric bands rather than one run, which lets a reader tell a value's family from
 * its range. None of these enums defines 0, so the default of any field of these types is an
 * unnamed value.
 */
using ProtoBuf;

namespace ProtoFiles
{
    //战斗表现相关

    [ProtoContract(Name = "battleType")]
    public enum battleType //战斗类型
    {
        /// <summary>
        /// The values run from 1 to 9 without gaps. The PVE or PVP part of a name is only a label;
        /// on the wire, the number alone decides the battle kind.
        /// </summary>
        [ProtoEnum(Name = "BATTLE_PVE_MONSTER", Value = 1)]
        BATTLE_PVE_MONSTER = 1, //怪物战斗
        [ProtoEnum(Name = "BATTLE_PVE_BOSS", Value = 2)]
        BATTLE_PVE_BOSS = 2,    //BOSS战斗
        [ProtoEnum(Name = "BATTLE_PVP_ARENA", Value = 3)]
        BATTLE_PVP_ARENA = 3,           //竞技场战斗
        [ProtoEnum(Name = "BATTLE_PVP_TEAM", Value = 4)]
        BATTLE_PVP_TEAM = 4,    //组队战斗
        [ProtoEnum(Name = "BATTLE_PVP_CAMP", Value = 5)]
        BATTLE_PVP_CAMP = 5,    //阵营战斗,
        [ProtoEnum(Name = "BATTLE_PVE_ELITE_BOSS", Value = 6)]
        BATTLE_PVE_ELITE_BOSS = 6,    //精英副本
        [ProtoEnum(Name = "BATTLE_ALLIANCE_BATTLE", Value = 7)]
        BATTLE_ALLIANCE_BATTLE = 7,    //联盟帮战斗
        [ProtoEnum(Name = "BATTLE_CROSS_SERVER", Value = 8)]
        BATTLE_CROSS_SERVER = 8,   //跨服战斗
        [ProtoEnum(Name = "BATTLE_PVE_MULTI_ELITE", Value = 9)]
        BATTLE_PVE_MULTI_ELITE = 9,   //多人精英战斗
    }

    [ProtoContract(Name = "actionType")]
    public enum actionType
    {
        /// <summary>
        /// The values run consecutively from 1 to 9, so an appended action takes 10 and earlier
        /// values keep their meaning.
        /// </summary>
        [ProtoEnum(Name = "ACTION_RECOVERMP", Value = 1)]
        ACTION_RECOVERMP = 1,   //回复MP
        [ProtoEnum(Name = "ACTION_RECOVERHP", Value = 2)]
        ACTION_RECOVERHP = 2,   //回复HP
        [ProtoEnum(Name = "ACTION_SKILL", Value = 3)]
        ACTION_SKILL = 3,   //技能
        [ProtoEnum(Name = "ACTION_BUFF_SKIP", Value = 4)]
        ACTION_BUFF_SKIP = 4,
        [ProtoEnum(Name = "ACTION_BUFF_REDUCE_HP", Value = 5)]
        ACTION_BUFF_REDUCE_HP = 5,
        [ProtoEnum(Name = "ACTION_REVERSE_DAMAGE", Value = 6)]
        ACTION_REVERSE_DAMAGE = 6,
        [ProtoEnum(Name = "ACTION_AVOID_BUFF", Value = 7)]
        ACTION_AVOID_BUFF = 7,
        [ProtoEnum(Name = "ACTION_RAGE_DAMAGE", Value = 8)]
        ACTION_RAGE_DAMAGE = 8,
        [ProtoEnum(Name = "ACTION_DISPEL", Value = 9)]
        ACTION_DISPEL = 9,// 驱散buff效果
    }

    [ProtoContract(Name = "buff")]
    public enum buff
    {
        /// <summary>
        /// The values fall into two bands: 1 to 24, then 100 to 103. Any value from 25 to 99 names
        /// no member, and a new buff should go at the end of whichever band it belongs to.
        /// </summary>
        [ProtoEnum(Name = "DIZZINESS", Value = 1)]
        DIZZINESS = 1,  //眩晕
        [ProtoEnum(Name = "FROST", Value = 2)]
        FROST = 2,  //冰冻
        [ProtoEnum(Name = "SILENCE", Value = 3)]
        SILENCE = 3,    //沉默
        [ProtoEnum(Name = "BLIND", Value = 4)]
        BLIND = 4,  //致盲
        [ProtoEnum(Name = "GUARD", Value = 5)]
        GUARD = 5,  //专注
        [ProtoEnum(Name = "INSPIRE", Value = 6)]
        INSPIRE = 6,    //灵感
        [ProtoEnum(Name = "WEAKNESS", Value = 7)]
        WEAKNESS = 7,   //衰弱
        [ProtoEnum(Name = "RAGE", Value = 8)]
        RAGE = 8,   //狂暴
        [ProtoEnum(Name = "POISON", Value = 9)]
        POISON = 9, //中毒
        [ProtoEnum(Name = "ARMOUR", Value = 10)]
        ARMOUR = 10, // 碎甲
        [ProtoEnum(Name = "BURN", Value = 11)]
        BURN = 11, // 灼烧
        [ProtoEnum(Name = "BEEN_FROZEN", Value = 12)]
        BEEN_FROZEN = 12,   // 冰冻
        [ProtoEnum(Name = "BLEED", Value = 13)]
        BLEED = 13, // 流血
        [ProtoEnum(Name = "MAGIC_ATTACK", Value = 14)]
        MAGIC_ATTACK = 14, // 魔法袭击
        [ProtoEnum(Name = "ADDITION_DMG", Value = 15)]
        ADDITION_DMG = 15,  // 增伤
        [ProtoEnum(Name = "CLOAKING", Value = 16)]
        CLOAKING = 16, // 隐身
        [ProtoEnum(Name = "MAGIC_SHIELD", Value = 17)]
        MAGIC_SHIELD = 17,  // 魔盾
        [ProtoEnum(Name = "SUPPLY_ENERGY", Value = 18)]
        SUPPLY_ENERGY = 18, // 补充能量
        [ProtoEnum(Name = "SNEER", Value = 19)]
        SNEER = 19, // 嘲讽
        [ProtoEnum(Name = "RECKLESS", Value = 20)]
        RECKLESS = 20,  // 鲁莽
        [ProtoEnum(Name = "MARK", Value = 21)]
        MARK = 21, // 标记
        [ProtoEnum(Name = "SPELL_WARD", Value = 22)]
        SPELL_WARD = 22, // 法术结界
        [ProtoEnum(Name = "BARRIER", Value = 23)]
        BARRIER = 23, // 壁垒
        [ProtoEnum(Name = "MISS", Value = 24)]
        MISS = 24, // 闪避
        /// <summary>
        /// This member opens the second band at 100. It is a different number from RAGE (8), so the
        /// two serialize as separate buffs.
        /// </summary>
        [ProtoEnum(Name = "RAGE_DAMAGE", Value = 100)]
        RAGE_DAMAGE = 100, //狂暴
        [ProtoEnum(Name = "WARRIOR_BUFF", Value = 101)]
        WARRIOR_BUFF = 101,//战士buff
        [ProtoEnum(Name = "HUNTER_BUFF", Value = 102)]
        HUNTER_BUFF = 102,//猎手buff
        [ProtoEnum(Name = "MAGIC_BUFF", Value = 103)]
        MAGIC_BUFF = 103,//法师buff
    }

    [ProtoContract(Name = "buffAvoidReason")]
    public enum buffAvoidReason
    {
        [ProtoEnum(Name = "AVOID_REASON_RAGE", Value = 1)]
        AVOID_REASON_RAGE = 1,      //狂暴
        [ProtoEnum(Name = "AVOID_REASON_EQUIP", Value = 2)]
        AVOID_REASON_EQUIP = 2,     //装备
    }

    /// <summary>
    /// The three outcomes are numbered 1 to 3. Hit and critical are distinct values, so one attack
    /// result carries exactly one of them.
    /// </summary>
    [ProtoContract(Name = "attackResult")]
    public enum attackResult  //攻击结果
    {
        [ProtoEnum(Name = "RESULT_HIT", Value = 1)]
        RESULT_HIT = 1,     //击中
        [ProtoEnum(Name = "RESULT_CRIT", Value = 2)]
        RESULT_CRIT = 2,    //暴击
        [ProtoEnum(Name = "RESULT_MISS", Value = 3)]
        RESULT_MISS = 3,    //miss
    }

    [ProtoContract(Name = "attackType")]
    public enum attackType    //攻击类型
    {
        [ProtoEnum(Name = "ATTACK_PHY", Value = 1)]
        ATTACK_PHY = 1,     //物理攻击
        [ProtoEnum(Name = "ATTACK_MAG", Value = 2)]
        ATTACK_MAG = 2,     //魔法攻击
    }


    //属性相关

    [ProtoContract(Name = "attr")]
    public enum attr  	//属性
    {
        /// <summary>
        /// The values are banded by hundreds and thousands: 1 to 4, 101 to 112, 1001 to 1010, 2001
        /// to 2010 plus 2103 and 2104, and 3001 to 3003. The leading digits show a value's group;
        /// for example, 2007 falls in the 2000 group and 1004 in the 1000 group.
        /// </summary>
        [ProtoEnum(Name = "STRENGHT", Value = 1)]
        STRENGHT = 1,	    // 力量
        [ProtoEnum(Name = "AGILITY", Value = 2)]
        AGILITY = 2,	// 敏捷
        [ProtoEnum(Name = "INTELLECT", Value = 3)]
        INTELLECT = 3,	// 智力
        [ProtoEnum(Name = "STAMINA", Value = 4)]
        STAMINA = 4,	// 耐力
        /// <summary>
        /// The second band opens at 101, leaving 5 to 100 unused. New base attributes can therefore
        /// be added as 5, 6 and so on without touching later bands.
        /// </summary>
        [ProtoEnum(Name = "HP", Value = 101)]
        HP = 101,	    // HP
        [ProtoEnum(Name = "MP", Value = 102)]
        MP = 102,	    // MP
        [ProtoEnum(Name = "MINDMG", Value = 103)]
        MINDMG = 103,   // minDMG
        [ProtoEnum(Name = "MAXDMG", Value = 104)]
        MAXDMG = 104,   // maxDMG
        [ProtoEnum(Name = "ARMOR", Value = 105)]
        ARMOR = 105,    // 护甲
        [ProtoEnum(Name = "PHYDEF", Value = 106)]
        PHYDEF = 106,   // 物理防御
        [ProtoEnum(Name = "MAGDEF", Value = 107)]
        MAGDEF = 107,   // 魔法防御
        [ProtoEnum(Name = "CRITICAL", Value = 108)]
        CRITICAL = 108, // 暴击
        [ProtoEnum(Name = "HIT", Value = 109)]
        HIT = 109,      // 准确
        [ProtoEnum(Name = "DODGE", Value = 110)]
        DODGE = 110,    // 闪避
        [ProtoEnum(Name = "RESILIENCE", Value = 111)]
        RESILIENCE = 111, // 坚韧
        [ProtoEnum(Name = "RECOVERMP", Value = 112)]
        RECOVERMP = 112, // 回蓝
        /// <summary>
        /// The 1000 band runs from 1001 to 1010. The next free number here is 1011, which stays
        /// clear of the 2000 band.
        /// </summary>
        [ProtoEnum(Name = "BUFF_COIN_DROP", Value = 1001)]
        BUFF_COIN_DROP = 1001,  // 钱币掉落
        [ProtoEnum(Name = "BUFF_EXP_DROP", Value = 1002)]
        BUFF_EXP_DROP = 1002,   // 经验掉落
        [ProtoEnum(Name = "BUFF_EQUIP_DROP", Value = 1003)]
        BUFF_EQUIP_DROP = 1003, // 装备掉落
        [ProtoEnum(Name = "BUFF_MAX_HP", Value = 1004)]
        BUFF_MAX_HP = 1004, // 最大hp
        [ProtoEnum(Name = "BUFF_AVOID_CONTROL", Value = 1005)]
        BUFF_AVOID_CONTROL = 1005, // 控制免疫
        [ProtoEnum(Name = "BUFF_REVERSE_DAMAGE", Value = 1006)]
        BUFF_REVERSE_DAMAGE = 1006, // 伤害反弹
        [ProtoEnum(Name = "BUFF_AVOID_ARMOR", Value = 1007)]
        BUFF_AVOID_ARMOR = 1007, // 获得护盾
        [ProtoEnum(Name = "BUFF_SUCK_BLOOD", Value = 1008)]
        BUFF_SUCK_BLOOD = 1008, // 获得回复
        [ProtoEnum(Name = "BUFF_RETURN_BLOOD", Value = 1009)]
        BUFF_RETURN_BLOOD = 1009, // 获得伤害反弹
        [ProtoEnum(Name = "BUFF_CRITICAL_DAMAGE", Value = 1010)]
        BUFF_CRITICAL_DAMAGE = 1010, // 暴击伤害

        [ProtoEnum(Name = "BUFF_PHYDEF_ADD", Value = 2001)]
        BUFF_PHYDEF_ADD = 2001, // 增加物防
        [ProtoEnum(Name = "BUFF_MAGDEF_ADD", Value = 2002)]
        BUFF_MAGDEF_ADD = 2002, // 增加魔防
        /// <summary>
        /// These two sit at 2103 and 2104 while their neighbours run from 2001 to 2010. As a
        /// result, the 2000 band is not contiguous, and 2003 and 2004 name nothing.
        /// </summary>
        [ProtoEnum(Name = "BUFF_PHYDEF_PENETRATE", Value = 2103)]
        BUFF_PHYDEF_PENETRATE = 2103, // 物理防御穿透
        [ProtoEnum(Name = "BUFF_MAGDEF_PENETRATE", Value = 2104)]
        BUFF_MAGDEF_PENETRATE = 2104, // 魔法防御穿透
        [ProtoEnum(Name = "BUFF_CRITICAL_ADD", Value = 2005)]
        BUFF_CRITICAL_ADD = 2005, // 增加暴击
        [ProtoEnum(Name = "BUFF_RESILIENCE_ADD", Value = 2006)]
        BUFF_RESILIENCE_ADD = 2006, // 增加坚韧
        [ProtoEnum(Name = "BUFF_DODGE_ADD", Value = 2007)]
        BUFF_DODGE_ADD = 2007, // 增加闪避
        [ProtoEnum(Name = "BUFF_ARMOR_ADD", Value = 2008)]
        BUFF_ARMOR_ADD = 2008, // 增加护甲
        [ProtoEnum(Name = "BUFF_SKILL_DAMAGE_ADD", Value = 2009)]
        BUFF_SKILL_DAMAGE_ADD = 2009, // 增加技能伤害
        [ProtoEnum(Name = "BUFF_HIT_ADD", Value = 2010)]
        BUFF_HIT_ADD = 2010, // 增加命中

        /// <summary>
        /// This third band holds one value per class. These numbers differ from the class entries
        /// in buff (101 to 103), so converting between the two enums needs an explicit mapping, not
        /// a cast.
        /// </summary>
        [ProtoEnum(Name = "BUFF_WARRIOR", Value = 3001)]
        BUFF_WARRIOR = 3001, // 战士职业加成
        [ProtoEnum(Name = "BUFF_HUNTER", Value = 3002)]
        BUFF_HUNTER = 3002, // 猎手职业加成
        [ProtoEnum(Name = "BUFF_MAGE", Value = 3003)]
        BUFF_MAGE = 3003, // 法师职业加成
    }

    [ProtoContract(Name = "attrCond")]
    public enum attrCond
    {
        /// <summary>
        /// The three levels are consecutive, and each member's number equals the trailing digit of
        /// its name; for example, ALL_EQUIP_INTENSIFY_2 is 2.
        /// </summary>
        [ProtoEnum(Name = "ALL_EQUIP_INTENSIFY_1", Value = 1)]
        ALL_EQUIP_INTENSIFY_1 = 1,    // 额外增加一点属性
        [ProtoEnum(Name = "ALL_EQUIP_INTENSIFY_2", Value = 2)]
        ALL_EQUIP_INTENSIFY_2 = 2,    // 额外增加二点属性
        [ProtoEnum(Name = "ALL_EQUIP_INTENSIFY_3", Value = 3)]
        ALL_EQUIP_INTENSIFY_3 = 3,    // 额外增加三点属性
    }

    //资源变更相关

    [ProtoContract(Name = "buyMoneyType")]
    public enum buyMoneyType    //购买物品时的货币种类
    {
        /// <summary>
        /// changeType also uses 1 and 2 for gold and coin, so the numbers line up. They remain
        /// separate enum types, though, and need a cast to pass from one to the other.
        /// </summary>
        [ProtoEnum(Name = "MONEY_GOLD", Value = 1)]
        MONEY_GOLD = 1,			//金币
        [ProtoEnum(Name = "MONEY_COIN", Value = 2)]
        MONEY_COIN = 2,			//绑定币
    }

    [ProtoContract(Name = "changeType")]
    public enum changeType // 资源修改
    {
        [ProtoEnum(Name = "CHANGE_GOLD", Value = 1)]
        CHANGE_GOLD = 1,    // 金钱
        [ProtoEnum(Name = "CHANGE_COIN", Value = 2)]
        CHANGE_COIN = 2,    // 绑定币
        [ProtoEnum(Name = "CHANGE_EXP", Value = 3)]
        CHANGE_EXP = 3, // 经验
        /// <summary>
        /// From here on, members have no explicit C# value, so C# numbers each one as the previous
        /// plus one. CHANGE_EXP is 3, which makes CHANGE_LEVEL 4 and so on up to
        /// CHANGE_REPUTATION_VALUE at 13, matching each ProtoEnum Value. Inserting a member above
        /// would shift every later C# number away from its attribute, so new kinds go at the end.
        /// </summary>
        [ProtoEnum(Name = "CHANGE_LEVEL", Value = 4)]
        CHANGE_LEVEL, // 玩家等级
        [ProtoEnum(Name = "CHANGE_RECHARGE", Value = 5)]
        CHANGE_RECHARGE, // 增加充值数目
        [ProtoEnum(Name = "CHANGE_VIPLEVEL", Value = 6)]
        CHANGE_VIPLEVEL,// VIP等级变化
        [ProtoEnum(Name = "CHANGE_ROLE", Value = 7)]
        CHANGE_ROLE,// 修改角色属性:体力
        [ProtoEnum(Name = "CHANGE_TOOLS", Value = 8)]
        CHANGE_TOOLS, // 增加道具
        [ProtoEnum(Name = "CHANGE_EQUIP", Value = 9)]
        CHANGE_EQUIP, // 增加装备
        [ProtoEnum(Name = "CHANGE_SMELT_VALUE", Value = 10)]
        CHANGE_SMELT_VALUE, // 熔炼值
        [ProtoEnum(Name = "CHANGE_CONTRIBUTION", Value = 11)]
        CHANGE_CONTRIBUTION, // 增加联盟贡献度
        [ProtoEnum(Name = "CHANGE_HONOR_VALUE", Value = 12)]
        CHANGE_HONOR_VALUE, // 荣誉值
        [ProtoEnum(Name = "CHANGE_REPUTATION_VALUE", Value = 13)]
        CHANGE_REPUTATION_VALUE, // 精炼值
    }
}
