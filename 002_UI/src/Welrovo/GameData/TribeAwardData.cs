/*
 * Row type for tribe award settings: an award string, a luck value and a score, looked up by id.
 */
using Welrovo.Util;

namespace Welrovo.GameData
{
    public class TribeAwardData:GameData<TribeAwardData>
    {
        public static readonly string fileName = "xml/TribeAward";

        public string award { get;protected set; }

        public int id { get;protected set; }

        public int luckyvalue { get;protected set; }

        public int score { get;protected set; }



        /// <summary>
        /// 根据id获取配置
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static TribeAwardData getItemCfgById(int itemId)
        {
            // TryGetValue leaves item null for an unknown id, so a miss returns null without
            // logging.
            TribeAwardData item = null;
            dataMap.TryGetValue(itemId, out item);

            return item;
        }

    }
}
