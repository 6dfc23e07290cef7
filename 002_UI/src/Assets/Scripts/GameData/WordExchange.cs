/*
 * Row type for a word-exchange table, pairing an obtained-item string with a needed-item string
 * and an integer type. GetData looks a row up in the shared dataMap by item id. An unknown id is
 * logged as an error and returns null, so callers must check the result.
 */
using Welrovo.GameData;

namespace Assets.Scripts.GameData
{
    /// <summary>
    /// 文字兑换配置表
    /// </summary>
    public class WordExchange : Welrovo.GameData.GameData<WordExchange>
    {
        public static readonly string fileName = "xml/wordsExchangeClient";

        /// <summary>
        /// 得到什么
        /// </summary>
        public string itemObtain { get; set; }

        /// <summary>
        /// 需要什么
        /// </summary>
        public string itemNeed { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// 获取指定数据
        /// </summary>
        /// <param name="itemId">道具ID</param>
        /// <returns>配置的原数据</returns>
        public static WordExchange GetData(int itemId)
        {
            if (dataMap.ContainsKey(itemId)) return dataMap[itemId];

            Welrovo.Util.LoggerHelper.Error(itemId + "is not exist in MailIdConfig.xml", true);
            return null;
        }

    }
}
