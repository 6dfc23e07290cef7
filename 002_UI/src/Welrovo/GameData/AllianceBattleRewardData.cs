using System.Collections.Generic;

namespace Welrovo.GameData
{
    /// <summary>
    /// Guild battle rewards keyed by battle result.
    /// </summary>
    public class AllianceBattleRewardData : GameData<AllianceBattleRewardData>
    {
        public static readonly string fileName = "xml/AllianceBattleReward";

        public int id { get; set; }
        /// <summary>
        /// 奖励，"类型_数值_等级限制"
        /// </summary>
        public List<string> reward { get; set; }

        /// <summary>
        /// The reward entries of a result; empty for a result the table lacks.
        /// </summary>
        public static List<string> GetReward(int result)
        {
            if (dataMap.ContainsKey(result))
            {
                return dataMap[result].reward;
            }
            return new List<string>();
        }
    }
}
