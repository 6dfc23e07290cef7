/*
 * Restriction text rows. GetRestrict returns the row for an id, or logs an error naming
 * restrict.xml and returns null, so callers must check for null before reading content.
 */
using Welrovo.Util;

namespace Welrovo.GameData
{
    public class RestrictData : GameData<RestrictData>
    {
        public static readonly string fileName = "xml/restrict";
        /// <summary>
        /// 内容
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 根据ID获取RestrictData
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static RestrictData GetRestrict(int id)
        {
            if (dataMap.ContainsKey(id))
            {
                return dataMap[id];
            }

            LoggerHelper.Error(id + "is not exist in restrict.xml", true);

            return null;
        }
    }
}
