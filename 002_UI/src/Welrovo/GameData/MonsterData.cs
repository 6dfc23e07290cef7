using UnityEngine;

namespace Welrovo.GameData
{
    /// <summary>
    /// Monster config record; agility and stamina are stored as strings while the other stats are
    /// integers, so they need parsing before use in arithmetic.
    /// </summary>
    public class MonsterData : GameData<MonsterData>
    {
        public static readonly string fileName = "xml/monster";
        /// <summary>
        /// 职业
        /// </summary>
        public int profession { get; set; }
        /// <summary>
        /// 等级
        /// </summary>
        public int level { get; set; }
        /// <summary>
        /// 名字
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 掉落经验
        /// </summary>
        public int dropExp { get; set; }
        /// <summary>
        /// 掉落金币
        /// </summary>
        public int dropCoin { get; set; }
        /// <summary>
        /// 技能
        /// </summary>
        public string skills { get; set; }
        /// <summary>
        /// 力量
        /// </summary>
        public int strenght { get; set; }
        /// <summary>
        /// 灵巧
        /// </summary>
        public string agility { get; set; }
        /// <summary>
        /// 智力
        /// </summary>
        public int intellect { get; set; }
        /// <summary>
        /// 耐力
        /// </summary>
        public string stamina { get; set; }
        /// <summary>
        /// 生命
        /// </summary>
        public int hp { get; set; }
        /// <summary>
        /// 技能值
        /// </summary>
        public int mp { get; set; }
        /// <summary>
        /// 最小伤害
        /// </summary>
        public int minDmg { get; set; }
        /// <summary>
        /// 最大伤害
        /// </summary>
        public int maxDmg { get; set; }
        /// <summary>
        /// 护甲
        /// </summary>
        public int armor { get; set; }
        /// <summary>
        /// 物防
        /// </summary>
        public int phyDef { get; set; }
        /// <summary>
        /// 法防
        /// </summary>
        public int magDef { get; set; }
        /// <summary>
        /// 暴击几率
        /// </summary>
        public int critical { get; set; }
        /// <summary>
        /// 命中几率
        /// </summary>
        public int hit {get;set;}
        /// <summary>
        /// 闪避几率
        /// </summary>
        public int dodge { get; set; }
        /// <summary>
        /// 韧性
        /// </summary>
        public int resilience { get; set; }
        /// <summary>
        /// 回复技能值
        /// </summary>
        public int recoverMp { get; set; }
        /// <summary>
        /// 逃跑回合
        /// </summary>
        public int runRound { get; set; }
        /// <summary>
        /// 狂暴回合
        /// </summary>
        public int rageRound { get; set; }
        /// <summary>
        /// 狂暴攻击伤害加成
        /// </summary>
        public int rageAddition { get; set; }

        /// <summary>
        /// 怪物头像路径
        /// </summary>
        public string monsterHeadPath { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// Numeric id of a spine animation; kept as an int so a lookup elsewhere resolves it.
        /// </summary>
        public int spineId { get; set; }
    }
}
