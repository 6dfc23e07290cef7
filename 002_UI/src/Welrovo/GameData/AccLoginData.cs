using System.Collections.Generic;

namespace Welrovo.GameData
{
    /// <summary>
    /// Cumulative login rewards, ids 1 to Count in order.
    /// </summary>
    public class AccLoginData : GameData<AccLoginData>
    {
        public static readonly string fileName = "xml/accumulativeLogin";

        public int id { get; set; }
        /// <summary>
        /// 累计登录天数
        /// </summary>
        public int days { get; set; }
        /// <summary>
        /// 奖励，"类型_物品Id_数量"
        /// </summary>
        public List<string> awards { get; set; }
    }
}
