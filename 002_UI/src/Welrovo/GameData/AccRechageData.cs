using System.Collections.Generic;

namespace Welrovo.GameData
{
    /// <summary>
    /// Cumulative recharge rewards, ids 1 to Count in order.
    /// </summary>
    public class AccRechageData : GameData<AccRechageData>
    {
        public static readonly string fileName = "xml/accumulativeRecharge";

        public int id { get; set; }
        /// <summary>
        /// 累计充值钻石数
        /// </summary>
        public int sum { get; set; }
        /// <summary>
        /// 奖励，"类型_物品Id_数量"
        /// </summary>
        public List<string> awards { get; set; }
    }
}
