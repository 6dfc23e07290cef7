/*
 * Holds achievement help text rows in two language variants and returns all of them in the current
 * language.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
    public class HelpAchievementData : GameData<HelpAchievementData>
    {
        public HelpAchievementData() { }
        public static readonly string fileName = "xml/HelpAchievement";

        public string content
        {
            get
            {
                // Builds the property name from content plus Language.Lang_suffix and reads it by
                // reflection. The suffix must pick contentCN or contentCNT, the only variants
                // declared, and the value must be non-null for ToString.
                Type type = typeof(HelpAchievementData);
                PropertyInfo _propertyinfo = type.GetProperty("content" + Language.Lang_suffix);
                return _propertyinfo.GetValue(this, null).ToString();
            }
        }

        public string contentCN { get; set; }

        public string contentCNT { get; set; }

        public static List<string> GetContent()
        {
            List<string> contents = new List<string>();
            // One entry per row, in dictionary enumeration order, each taken through the
            // language-aware content getter.
            foreach (KeyValuePair<int, HelpAchievementData> kp in HelpAchievementData.dataMap)
            {
                contents.Add(kp.Value.content);
            }
            return contents;
        }
    }
}
