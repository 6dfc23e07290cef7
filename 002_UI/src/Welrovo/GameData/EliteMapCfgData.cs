using System.Collections.Generic;
using Welrovo.Util;

namespace Welrovo.GameData
{
    /// <summary>
    /// Elite map stages keyed by map id, in ascending levelLimit order.
    /// </summary>
    public class EliteMapCfgData : GameData<EliteMapCfgData>
    {
        public static readonly string fileName = "xml/EliteMapCfg";

        /// <summary>
        /// 地图Id，与mapId相同
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 地图Id
        /// </summary>
        public int mapId { get; set; }
        /// <summary>
        /// 关底Boss怪物Id
        /// </summary>
        public int monsterId { get; set; }
        /// <summary>
        /// 出场怪物Id，0为无
        /// </summary>
        public int monsterId1 { get; set; }
        public int monsterId2 { get; set; }
        public int monsterId3 { get; set; }
        /// <summary>
        /// 怪物等级
        /// </summary>
        public int monsterLevel { get; set; }
        /// <summary>
        /// 等级限制
        /// </summary>
        public int levelLimit { get; set; }
        /// <summary>
        /// 章节序号
        /// </summary>
        public int levelIndex { get; set; }
        /// <summary>
        /// 职业分组
        /// </summary>
        public int group { get; set; }
        /// <summary>
        /// Boss名称，与EliteBossImage的name对应
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 章节名称
        /// </summary>
        public string stageName { get; set; }
        /// <summary>
        /// 奖励，"类型_物品Id_数量"
        /// </summary>
        public List<string> rewardItem { get; set; }

        /// <summary>
        /// The boss name of an elite map; "" with an error logged for a map the table lacks.
        /// </summary>
        public static string GetEliteMapBossName(int mapId)
        {
            if (dataMap.ContainsKey(mapId))
            {
                return dataMap[mapId].name;
            }
            LoggerHelper.Error(mapId + "is not exist in EliteMapCfg.xml", true);
            return string.Empty;
        }
    }
}
