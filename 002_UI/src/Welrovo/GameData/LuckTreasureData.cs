using UnityEngine;

namespace Welrovo.GameData
{
    /// <summary>
    /// 幸运宝库
    /// </summary>
    public class LuckTreasureData : GameData<LuckTreasureData>
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public static readonly string fileName = "xml/luckyTreasure";
        /// <summary>
        /// 编号
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 奖励
        /// </summary>
        public string awards { get; set; }
        /// <summary>
        /// 天数
        /// </summary>
        public int days { get; set; }
    }
}
