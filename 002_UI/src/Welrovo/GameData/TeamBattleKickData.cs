/*
 * Row type giving the point-coupon cost for a dungeon rerun count; it holds data only and has no
 * lookup helper.
 */
using Welrovo.Util;

namespace Welrovo.GameData
{
    public class TeamBattleKickData:GameData<TeamBattleKickData>
    {

        public static readonly string fileName = "xml/TeamBattleKick";
        /// <summary>
        /// 副本重刷次数
        /// </summary>
        public int tickCount { get; set; }
        /// <summary>
        /// 消耗点券
        /// </summary>
        public int costDiamond { get; set; }
    }
}
