using Welrovo.Util;

namespace Welrovo.GameData
{
    /// <summary>
    /// Battle log lines keyed by text ("AttactNormal", "EFFECT_CRITS", ...) in ObjdataMap. The file
    /// depends on the language: Driver sets fileName to "xml2/FightLogConfig" plus the language
    /// suffix before the first read.
    /// </summary>
    public class FightLogData : GameData<FightLogData>
    {
        public static string fileName = "xml2/FightLogConfig";
        /// <summary>
        /// 内容，可含{0}等占位符
        /// </summary>
        public string content { get; set; }

        public static string GetContent(string key, params object[] args)
        {
            if (ObjdataMap.ContainsKey(key))
            {
                if (args.Length > 0)
                {
                    return string.Format(ObjdataMap[key].content, args);
                }
                return ObjdataMap[key].content;
            }
            else
            {
                LoggerHelper.Error(key + "is not exist in FightLogConfig.xml", true);
                return "Missing" + key;
            }
        }
    }
}
