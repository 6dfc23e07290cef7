using System;
using System.Reflection;

using Welrovo.Util;

namespace Welrovo.GameData
{
    /// <summary>
    /// Row of the skill table loaded from fileName. GetSkillIcon looks rows up by id in dataMap.
    /// </summary>
    public class SkillData:GameData<SkillData>
    {

        public static readonly string fileName = "xml/skill";

        /// <summary>
        /// 职业等级限制
        /// </summary>
        public int profLimit { get; set; }

        /// <summary>
        /// 职业等级限制
        /// </summary>
        public int levelLimit { get; set; }

        /// <summary>
        /// 耗蓝量
        /// </summary>
        public int costMP { get; set; }

        /// <summary>
        /// 冷却时间
        /// </summary>
        public int cool { get; set; }

        /// <summary>
        /// 技能脚本ID
        /// </summary>
        public int scriptId { get; set; }

        /// <summary>
        /// 伤害类型
        /// </summary>
        public int damageType { get; set; }

        /// <summary>
        /// 学习方式
        /// </summary>
        public int learnType { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        public string name 
        {
            get
            {
                Type skillDataType = typeof(SkillData);
                // Picks the column by reflection as "name" plus Language.Lang_suffix; a suffix of
                // CN reads nameCN. If no property matches the suffix, or its value is null, the
                // next line throws.
                var pro = skillDataType.GetProperty("name" + Language.Lang_suffix);
                return pro.GetValue(this, null).ToString();
            }
        }
        /// <summary>
        /// 技能描述
        /// </summary>
        public string skillDesc { get; set; }

        /// <summary>
        /// nameCN and nameCNT are found by name through reflection in the name getter, so renaming
        /// them breaks it without a compile error.
        /// </summary>
        public string nameCN { get; set; }
        public string nameCNT { get; set; }
        public string skillDescCN { get; set; }
        public string skillDescCNT { get; set; }

        /// <summary>
        /// 技能ICON
        /// </summary>
        public string icon { get; set; }

        /// <summary>
        /// 施放过程
        /// </summary>
        public int fightAction { get; set; }

        /// <summary>
        /// 表现ID
        /// </summary>
        public int fightRecord { get; set; }

        /// <summary>
        /// 英雄
        /// </summary>
        public string roleid { get; set; }

        /// <summary>
        /// 获取技能名字
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetSkillName(int id)
        {
            // Reads skillName.xml through SkillNameData, not this row's name property.
            return SkillNameData.GetSkillName(id);
        }

        /// <summary>
        /// 获取技能Icon
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetSkillIcon(int id)
        {
            // A missing id logs an error and returns an empty string instead of throwing.
            if (dataMap.ContainsKey(id))
            {
                return dataMap[id].icon;
            }
            else
            {
                LoggerHelper.Error("Skill " + id + " not found in skill.xml", true);
                return string.Empty;
            }
        }
    }
}
