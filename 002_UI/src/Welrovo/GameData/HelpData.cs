/*
 * Holds general help text rows, each stored in a CN and a CNT variant, and hands them out in the
 * current language.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
    public class HelpData : GameData<HelpData>
    {
        public HelpData() { }
        public static readonly string fileName = "xml/Help";

        public string content
        {
            get
            {
                // The variant is read by reflection from content plus Language.Lang_suffix. A
                // suffix other than CN or CNT finds no property, and a null value cannot be turned
                // into a string.
                Type type = typeof(HelpData);
                PropertyInfo _propertyinfo = type.GetProperty("content" + Language.Lang_suffix);
                return _propertyinfo.GetValue(this, null).ToString();
            }
        }

        public string contentCN { get; set; }

        public string contentCNT { get; set; }

        public static List<string> GetContent()
        {
            List<string> contents = new List<string>();
            // Returns a new list, one localized line per row in dictionary enumeration order.
            foreach (KeyValuePair<int, HelpData> kp in HelpData.dataMap)
            {
                contents.Add(kp.Value.content);
            }
            return contents;
        }

	}
}
