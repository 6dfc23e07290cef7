/*
 * Row type for week-card settings: the daily award string, the normal and upgrade goods ids, and
 * the number of days.
 */
using Welrovo.Util;

namespace Welrovo.GameData
{
    class weekCardData : GameData<weekCardData>
    {
        public static readonly string fileName = "xml/weekcard";

        /// <summary>
        /// 每天奖励
        /// </summary>
        public string everydayAwards { get; set; }

        /// <summary>
        /// 普通物品
        /// </summary>
        public int goodsId { get; set; }

        /// <summary>
        /// 升级物品
        /// </summary>
        public int levelUpGoodsId { get; set; }

        /// <summary>
        /// 天数
        /// </summary>
        public int days { get; set; }

        /// <summary>
        /// 获取周卡配置
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static weekCardData GetWeekCardData(int itemId)
        {
            // An unknown id is logged as an error and returns null, so callers must check the
            // result before reading any fields.
            if (dataMap.ContainsKey(itemId))
            {
                return dataMap[itemId];
            }
            LoggerHelper.Error(itemId + "is not exist in weekcard.xml", true);

            return null;

        }
    }
}
