/*
 * Row type pairing a skill slot with its opening level; it holds data only and has no lookup
 * helper.
 */
namespace Welrovo.GameData
{
    class SkillOpenData : GameData<SkillOpenData>
    {
        public static readonly string fileName = "xml/SkillOpenCfg";

        /// <summary>
        /// 技能栏位
        /// </summary>
        public int skillslot { get; protected set; }

        /// <summary>
        /// 开放等级
        /// </summary>
        public int openlevel { get; protected set; }

    }
}
