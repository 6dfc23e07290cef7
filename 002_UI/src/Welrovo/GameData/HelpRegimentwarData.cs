/*
 * Holds regiment war help text rows in CN and CNT variants and lists them in the language that is
 * currently selected.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
    public class HelpRegimentwarData : GameData<HelpRegimentwarData>
    {
        public HelpRegimentwarData() { }
        public static readonly string fileName = "xml/HelpRegimentwar";

        public string content
        {
            get
            {
                // Forms the property name from content and Language.Lang_suffix and reads it
                // through reflection. A suffix not matching contentCN or contentCNT finds nothing,
                // and the chosen value must be non-null.
                Type type = typeof(HelpRegimentwarData);
                PropertyInfo _propertyinfo = type.GetProperty("content" + Language.Lang_suffix);
                return _propertyinfo.GetValue(this, null).ToString();
            }
        }

        public string contentCN { get; set; }

        public string contentCNT { get; set; }

        public static List<string> GetContent()
        {
            List<string> contents = new List<string>();
            // Returns a fresh list with every row's localized content, ordered as the dictionary
            // enumerates.
            foreach (KeyValuePair<int, HelpRegimentwarData> kp in HelpRegimentwarData.dataMap)
            {
                contents.Add(kp.Value.content);
            }
            return contents;
        }
	}
}
