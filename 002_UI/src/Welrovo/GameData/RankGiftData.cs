/*
 * Ranking gift rows holding a type, a rank string and a reward string, with GetData returning the
 * row for a map key.
 */
using UnityEngine;

namespace Welrovo.GameData
{
	public class RankGiftData : GameData<RankGiftData>
	{
		public static readonly string fileName = "xml/rankGift";

		/// <summary>
		/// 类型
		/// </summary>
		public int type{ get; set;} 

		/// <summary>
		/// 排名
		/// </summary>
		public string rank{ get; set;} 

		/// <summary>
		/// 奖励
		/// </summary>
		public string reward{ get; set;} 

        /// <summary>
        /// 根据类型获取
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static RankGiftData GetData(int itemId)
        {
            if (dataMap.ContainsKey(itemId))
            {
                return dataMap[itemId];
            }

            // An unknown key is logged against RankGift.xml and null is returned, so callers must
            // check before reading rank or reward.
            Util.LoggerHelper.Error(itemId + "is not exist in RankGift.xml", true);

            return null;

        }
	}
}
