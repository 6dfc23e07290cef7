/*
 * Holds help text rows read from the file named in fileName, in CN and CNT variants, and returns
 * them in the current language.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
    public class HelpMammonData : GameData<HelpMammonData>
    {
        public HelpMammonData() { }
        public static readonly string fileName = "xml/HelpMammonGift";

        public string content
        {
            get
            {
                // Gets the variant by reflecting on content plus Language.Lang_suffix. Only
                // contentCN and contentCNT are declared, so other suffixes find no property, and a
                // null value cannot be stringified.
                Type type = typeof(HelpMammonData);
                PropertyInfo _propertyinfo = type.GetProperty("content" + Language.Lang_suffix);
                return _propertyinfo.GetValue(this, null).ToString();
            }
        }

        public string contentCN { get; set; }

        public string contentCNT { get; set; }

        public static List<string> GetContent()
        {
            List<string> contents = new List<string>();
            // Builds a new list holding each row's localized text, in dictionary enumeration
            // order.
            foreach (KeyValuePair<int, HelpMammonData> kp in HelpMammonData.dataMap)
            {
                contents.Add(kp.Value.content);
            }
            return contents;
        }
	}
}
