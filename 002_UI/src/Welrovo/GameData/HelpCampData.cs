/*
 * Holds camp help text rows in two language variants, served in the language chosen by
 * Language.Lang_suffix.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
    public class HelpCampData : GameData<HelpCampData>
    {
        public HelpCampData() { }
        public static readonly string fileName = "xml/HelpCamp";

        public string content
        {
            get
            {
                // Looks up the property content plus the suffix by reflection. Only contentCN and
                // contentCNT exist, so the suffix must name one of them and the chosen value must
                // not be null.
                Type type = typeof(HelpCampData);
                PropertyInfo _propertyinfo = type.GetProperty("content" + Language.Lang_suffix);
                return _propertyinfo.GetValue(this, null).ToString();
            }
        }

        public string contentCN { get; set; }

        public string contentCNT { get; set; }

        public static List<string> GetContent()
        {
            List<string> contents = new List<string>();
            // Builds a new list with one localized string per row, in dictionary order.
            foreach (KeyValuePair<int, HelpCampData> kp in HelpCampData.dataMap)
            {
                contents.Add(kp.Value.content);
            }
            return contents;
        }
    }
}
