using Welrovo.Util;

namespace Welrovo.GameData
{
    /// <summary>
    /// Time-limited offer row with original price, current price, VIP requirement and purchase cap.
    /// </summary>
    public class TimeLimitPurchaseData:GameData<TimeLimitPurchaseData>
    {

        public static readonly string fileName = "xml/TimeLimitPurchase";

        /// <summary>
        /// 商品 ID
        /// </summary>
        public int itemId { get; set; }

        /// <summary>
        /// 原始价格
        /// </summary>
        public int price { get; set; }

        /// <summary>
        /// 当前价格
        /// </summary>
        public int curPrice { get; set; }

        /// <summary>
        /// 需要vip等级
        /// </summary>
        public int vipLimit { get; set; }

        /// <summary>
        /// 购买类型
        /// </summary>
        public int buyType { get; set; }

        /// <summary>
        /// 限购数量
        /// </summary>
        public int limitCount { get; set; }

        /// <summary>
        /// 获取限时购买配置
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static TimeLimitPurchaseData GetData(int id)
        {
            // Never returns null. A missing id logs a warning and yields a new instance with every
            // field 0 and no row behind it.
            if (dataMap.ContainsKey(id))
            {
                return dataMap[id];
            }
            LoggerHelper.Warning(id + "is not exist in equip.xml", true);
            return new TimeLimitPurchaseData();
        }
    }
}
