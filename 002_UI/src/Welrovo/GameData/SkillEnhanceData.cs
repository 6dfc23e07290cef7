using System;
using System.Collections.Generic;
using System.Reflection;

namespace Welrovo.GameData
{
    /// <summary>
    /// One row per enhancement point from xml/skillEnhance.
    /// </summary>
    class SkillEnhanceData : GameData<SkillEnhanceData>
    {
        public static readonly string fileName = "xml/skillEnhance";


        /// <summary>
        /// 强化点id
        /// </summary>
        public int id { get; protected set; }

        /// <summary>
        /// 技能id
        /// </summary>
        public int skillId { get; protected set; }

        /// <summary>
        /// 技能最低的等级
        /// </summary>
        public int skillLevel { get; protected set; }

        /// <summary>
        /// 玩家等级
        /// </summary>
        public int roleLevel { get; protected set; }

        /// <summary>
        /// 专精等级
        /// </summary>
        public int specializeLevel { get; protected set; }

        /// <summary>
        /// 技能经验
        /// </summary>
        public int skillExp { get; protected set; }

        /// <summary>
        /// 道具限制
        /// </summary>
        public List<string> limitItem { get; protected set; }


        /// <summary>
        /// 技能名
        /// </summary>
        public string skillname
        {
            get
            {
                Type skillEnhanceDataType = typeof(SkillEnhanceData);
                // Column chosen by reflection as "skillname" plus the language suffix. An
                // unmatched suffix or a null value throws on the next line.
                var pro = skillEnhanceDataType.GetProperty("skillname" + Language.Lang_suffix);
                return pro.GetValue(this, null).ToString();
            }
        }


        /// <summary>
        /// 技能名简体
        /// </summary>
        public string skillnameCN { get; protected set; }

        /// <summary>
        /// 技能名正体
        /// </summary>
        public string skillnameCNT { get; protected set; }

        /// <summary>
        /// replace
        /// </summary>
        public int replace { get; protected set; }

        /// <summary>
        /// 技能职业
        /// </summary>
        public int skillProfession { get; protected set; }

        /// <summary>
        /// 资源路径
        /// </summary>
        public string path { get; protected set; }


        /// <summary>
        /// 技能描述
        /// </summary>
        public string desc
        {
            get
            {
                Type skillEnhanceDataType = typeof(SkillEnhanceData);
                // Same reflection lookup as skillname, with "desc" plus the suffix selecting
                // descCN or descCNT.
                var pro = skillEnhanceDataType.GetProperty("desc" + Language.Lang_suffix);
                return pro.GetValue(this, null).ToString();
            }
        }

        /// <summary>
        /// 技能描述简体
        /// </summary>
        public string descCN { get; protected set; }


        /// <summary>
        /// 技能描述正体
        /// </summary>
        public string descCNT { get; protected set; }


        /// <summary>
        /// 消耗Mp
        /// </summary>
        public int costMp { get; protected set; }

    }
}
