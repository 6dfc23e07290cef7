/*
 * Key-value configuration table whose rows are reached through the string-keyed ObjdataMap rather
 * than the integer-keyed dataMap. The two helpers return a row's content either as text or as an
 * integer.
 */
using Welrovo.Util;

namespace Welrovo.GameData
{
    public class VaribleData:GameData<VaribleData>
    {
        public static readonly string fileName = "xml/Varible";
        /// <summary>
        /// 属性
        /// </summary>
        public string content{get;set;}

        /// <summary>
        /// 属性名
        /// </summary>
        public string remark{get;set;}

        #region Static Helper Methods

        /// <summary>
        /// 获取整数内容
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static int GetIntConent(string key)
        {
            // A missing key is logged and returns 0. Content that does not parse, such as "abc",
            // also returns 0 but without a log, so a 0 alone does not tell the cases apart.
            if (ObjdataMap.ContainsKey(key))
            {
                int value;
                if(int.TryParse(GameData<VaribleData>.ObjdataMap[key].content,out value))
                {
                    return value;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                LoggerHelper.Error("Key : " + key + " not found in Varible.xml", true);

                return 0;
            }
        }

        /// <summary>
        /// 获取字符内容
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetStrConent(string key)
        {
            // Returns the content as stored; a missing key is logged and returns an empty string.
            if (ObjdataMap.ContainsKey(key))
            {
                return GameData<VaribleData>.ObjdataMap[key].content;
            }
            else
            {
                LoggerHelper.Error("Key : " + key + " not found in Varible.xml", true);

                return string.Empty;
            }
        }

        #endregion

    }

}
