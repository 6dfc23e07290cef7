/*
 * Row type that holds only an unparsed items string for each reward row.
 */
using Welrovo.Util;

namespace Welrovo.GameData
{
    public class TreasureRaiderRewardData:GameData<TreasureRaiderRewardData>
    {
        public static readonly string fileName = "xml/TreasureRaiderReward";

        public string items { get; set; }
    }
}
