/*
 * Row type for star experience and stat ratios per role and star level. GetSpecifiedData finds a
 * row by working out its dataMap key rather than searching the fields.
 */
using Welrovo.Util;

namespace Welrovo.GameData
{
    public class StarLevelExpData : GameData<StarLevelExpData>
    {

        public static readonly string fileName = "xml/starLevelExp";

        public int roleId { get; set; }

        public int starLevel { get; set; }

        public int starExp { get; set; }

        public int hitStarRatio { get; set; }

        public int dodgeStarRatio { get; set; }

        public int critStarRatio { get; set; }

        public int resilienceStarRatio { get; set; }

        public int phyDefStarRatio { get; set; }

        public int magicDefStarRatio { get; set; }

        public int hpStarRatio { get; set; }


        public int damageStarRatio { get; set; }


        public int mpStarRatio { get; set; }



        /// <summary>
        /// 获取指定职业的指定星级的信息
        /// </summary>
        /// <param name="roleID">职业ID</param>
        /// <param name="starLevel">星级</param>
        /// <returns></returns>
        public static StarLevelExpData GetSpecifiedData(int roleID, int starLevel)
        {
            // The key equals 11 × roleID + starLevel − 76, so each role takes a block of 11 keys.
            // For example, roleID 7 with starLevel 1 gives hSkip −6 and key 2, and roleID 8 with
            // starLevel 1 gives hSkip 4 and key 13. A missing key returns null without logging.
            int hSkip = -6 + (roleID - 7) * 10;
            int index = roleID + starLevel + hSkip;

            if (dataMap.ContainsKey(index))
            {
                return dataMap[index];
            }
            else 
            {
                return null;
            }
        }
    }
}
