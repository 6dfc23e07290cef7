using Welrovo.Util;

namespace Welrovo.GameData
{
    /// <summary>
    /// Format strings keyed by number (chat lines, battle texts, labels). The file depends on the
    /// language: Driver sets fileName to "xml2/FreeTypeFont" plus the language suffix before the
    /// first read.
    /// </summary>
    public class FreeTypeData : GameData<FreeTypeData>
    {
        public static string fileName = "xml2/FreeTypeFont";
        /// <summary>
        /// 内容，可含{0}等占位符
        /// </summary>
        public string content { get; set; }

        public static string GetContent(int id, params object[] args)
        {
            if (dataMap.ContainsKey(id))
            {
                // Formats only when arguments are given, so braces in unformatted content are
                // returned as written.
                if (args.Length > 0)
                {
                    return string.Format(dataMap[id].content, args);
                }
                return dataMap[id].content;
            }
            else
            {
                LoggerHelper.Error(id + "is not exist in FreeTypeFont.xml", true);
                // Missing ids return "Missing" plus the id so gaps are visible in the UI.
                return "Missing" + id;
            }
        }
    }
}
