using Welrovo.Util;
using Welrovo.GameData;

namespace Welrovo.GameData
{
    /// <summary>
    /// 阵营战奖励倍数表
    /// </summary>
    public class campWarWinStreakData : GameData<campWarWinStreakData>
    {
        public static readonly string fileName = "xml/campWarWinStreak";

        public int id { get; set; }

        /// <summary>
        /// 连胜档位
        /// </summary>
        public int winStreak { get; set; }

        /// <summary>
        /// 胜利铜钱倍数（百分数）
        /// </summary>
        public int winCoinsRatio { get; set; }

        /// <summary>
        /// 胜利声望值
        /// </summary>
        public int winReputation { get; set; }

        /// <summary>
        /// 失败铜钱倍数
        /// </summary>
        public int loseCoinsRatio { get; set; }

        /// <summary>
        /// 失败声望值
        /// </summary>
        public int loseReputation { get; set; }
    }
}
