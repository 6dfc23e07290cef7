/*
 * Row type describing a user property by name, quality, description and resource path, with a
 * lookup by id.
 */
using Welrovo.Util;

namespace Welrovo.GameData
{
    public class UserPropertyData:GameData<UserPropertyData>
    {
        public static readonly string fileName = "xml/UserProperty";
        /// <summary>
        /// 属性名称
        /// </summary>
        public string name { get;protected set; }

        public int quality { get;protected set; }

        public string desc { get;protected set; }

        public string path { get;protected set; }

        /// <summary>
        /// 根据id获取配置
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static UserPropertyData getItemCfgById(int itemId)
        {
            // An unknown id returns null with nothing logged, unlike the lookups in this table set
            // that report misses through LoggerHelper.
            UserPropertyData item = null;
            dataMap.TryGetValue(itemId, out item);

            return item;
        }

    }
}
