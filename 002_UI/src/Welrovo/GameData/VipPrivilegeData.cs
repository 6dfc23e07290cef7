using Welrovo.Util;

namespace Welrovo.GameData
{
    /// <summary>
    /// One row per VIP level, holding the recharge threshold and the daily and purchasable limits.
    /// </summary>
    public class VipPrivilegeData:GameData<VipPrivilegeData>
    {
        public static readonly string fileName = "xml/vipPrivilege";
        /// <summary>
        /// 充值多少才是vip
        /// </summary>
        public int needRechargeGold { get; set; }

        /// <summary>
        /// 商店道具数量
        /// </summary>
        public int shopItemCount { get; set; }

        /// <summary>
        /// 可购买金币次数
        /// </summary>
        public int buyCoinTimes { get; set; }
        /// <summary>
        /// 可购买扫荡次数
        /// </summary>
        public int buyFastFightTimes { get; set; }
        /// <summary>
        /// boss每日挑战次数
        /// </summary>
        public int bossBattleTimes { get; set; }
        /// <summary>
        /// 购买boss挑战次数 每次50元宝!!
        /// </summary>
        public int buyBossBattleTimes { get; set; }
        /// <summary>
        /// 击杀boss额外奖励!!概率:收藏ID,数量,概率|....
        /// </summary>
        public string killBossExtAward { get; set; }
        /// <summary>
        /// 契约兽培养次数 上限
        /// </summary>
        public int mercenaryMaxFoster { get; set; }
        /// <summary>
        /// 精英副本每日挑战次数
        /// </summary>
        public int eliteMapTimes { get; set; }
        /// <summary>
        /// 购买精英副本挑战次数 每次30元宝!!
        /// </summary>
        public int buyEliteMapTimes { get; set; }

        /// <summary>
        /// 可购买星石次数
        /// </summary>
        public int starStoneTimes { get; set; }
        /// <summary>
        /// 扫荡boss
        /// </summary>
        public int bossSweep { get; set; }
        /// <summary>
        /// 每日派系boss战
        /// </summary>
        public int factionbosswar { get; set; }
        /// <summary>
        /// 快速战斗额外次数
        /// </summary>
        public int fastfightExtra { get; set; }

        /// <summary>
        /// 可购买的多人副本大次数
        /// </summary>
        public int multiEliteBuyTimes { get; set; }

        /// <summary>
        /// Based on the row count, so it is right only when rows cover levels 0 to N-1 without
        /// gaps. 11 rows give a top level of 10, and an empty table gives -1.
        /// </summary>
        public static int getMaxVip()
        {
            return dataMap.Count - 1;
        }
    }
}
