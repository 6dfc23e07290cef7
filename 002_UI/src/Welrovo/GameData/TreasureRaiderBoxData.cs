/*
 * Row type whose only field is an unparsed items string.
 */
using Welrovo.Util;

namespace Welrovo.GameData
{
    public class TreasureRaiderBoxData : GameData<TreasureRaiderBoxData>
    {
        public static readonly string fileName = "xml/TreasureRaiderBox";

        public string items { get; set; }
    }
}
