using System.Collections.Generic;

namespace Welrovo.GameData
{
    /// <summary>
    /// Prize entries of the treasure hunt, grouped by pool (the page index plus 1).
    /// </summary>
    public class FindTreasureData : GameData<FindTreasureData>
    {
        public static readonly string fileName = "xml/FindTreasure";

        public int id { get; set; }
        /// <summary>
        /// 奖池类型，从1起
        /// </summary>
        public int poolType { get; set; }
        /// <summary>
        /// 奖励，"类型_物品Id_数量"
        /// </summary>
        public List<string> items { get; set; }
        /// <summary>
        /// 单次消耗
        /// </summary>
        public int cost { get; set; }

        /// <summary>
        /// The entries of one pool in table order; empty for an unknown pool.
        /// </summary>
        public static List<FindTreasureData> getDataByPoolType(int poolType)
        {
            List<FindTreasureData> list = new List<FindTreasureData>();
            foreach (FindTreasureData data in dataMap.Values)
            {
                if (data.poolType == poolType)
                {
                    list.Add(data);
                }
            }
            return list;
        }
    }
}
