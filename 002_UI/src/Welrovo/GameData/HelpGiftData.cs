/*
 * Holds gift help text rows in two language variants, returned as a list in the active language.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
    public class HelpGiftData : GameData<HelpGiftData>
    {
        public HelpGiftData() { }
		public static readonly string fileName = "xml/HelpGift";

        public string content
        {
            get
            {
                // Reflection resolves content plus Language.Lang_suffix to one of the declared
                // properties, contentCN or contentCNT. The value read must be non-null to be
                // turned into a string.
                Type type = typeof(HelpGiftData);
                PropertyInfo _propertyinfo = type.GetProperty("content" + Language.Lang_suffix);
                return _propertyinfo.GetValue(this, null).ToString();
            }
        }

        public string contentCN { get; set; }

        public string contentCNT { get; set; }

        public static List<string> GetContent()
        {
            List<string> contents = new List<string>();
            // A new list with one localized string per row, in dictionary enumeration order.
            foreach (KeyValuePair<int, HelpGiftData> kp in HelpGiftData.dataMap)
            {
                contents.Add(kp.Value.content);
            }
            return contents;
        }



	}
}
