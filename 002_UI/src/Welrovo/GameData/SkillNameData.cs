/*
 * Row type mapping a skill id to its name, with a static lookup by id.
 */
using Welrovo.Util;

namespace Welrovo.GameData
{
    public class SkillNameData:GameData<SkillNameData>
    {

        public static readonly string fileName = "xml/skillName";

        /// <summary>
        /// 技能名字
        /// </summary>
        public string skillName { get;protected set; }

        /// <summary>
        /// 获取技能名字
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetSkillName(int id)
        {
            // A missing id is logged as an error and returns an empty string, which looks the same
            // as a row whose name is empty.
            if (dataMap.ContainsKey(id))
            {
                return dataMap[id].skillName;
            }
            else
            {
                LoggerHelper.Error("Skill " + id + " not found in skillName.xml",true);
                return string.Empty;
            }
        }
    }
}
