/*
 * Setting text rows from xml2/Setting, keyed by string in ObjdataMap instead of by int, with
 * GetContent returning a row's text.
 */
using UnityEngine;
using Welrovo.Util;

namespace Welrovo.GameData
{
    public class SettingData : GameData<SettingData>
    {
        public static readonly string fileName = "xml2/Setting";
        /// <summary>
        /// 内容
        /// </summary>
        public string content { get; set; }

        public static string GetContent(string str,params object[] args)
        {
            if (ObjdataMap.ContainsKey(str))
            {
                // Formats only when arguments are given, so without args the text comes back as
                // stored, literal braces included. A missing key is logged and gives "Missing"
                // plus the key, for example "Missingtitle".
                if (args.Length > 0)
                {
                    return string.Format(ObjdataMap[str].content, args);
                }
                return ObjdataMap[str].content;
            }
            else
            {
                LoggerHelper.Error(str + "is not exist in Setting.xml", true);
                return "Missing" + str;
            }
        }
        
    }
}
