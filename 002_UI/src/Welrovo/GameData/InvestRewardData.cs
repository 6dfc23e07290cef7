/*
 * Row type for the investReward table: win and fail reward string lists plus two currency costs.
 * It adds no helpers, so callers read rows straight from the inherited dataMap.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Welrovo.GameData
{
    public class InvestRewardData : GameData<InvestRewardData>
    {
        public static readonly string fileName = "xml/investReward"; 
        /// <summary>
        /// 胜利奖励
        /// </summary>
        public List<string> winReward{ get; set; }
        /// <summary>
        /// 失败奖励
        /// </summary>
        public List<string> failReward { get; set; }
        /// <summary>
        /// 花费钻石
        /// </summary>
        public int costGold { get; set; }
        /// <summary>
        /// 花费金币
        /// </summary>
        public int costCoins { get; set; }
    }
}
