/*
 * Holds PVP help text rows in two language variants, served in the language picked by
 * Language.Lang_suffix.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
    public class HelpPVPData : GameData<HelpPVPData>
    {
        public HelpPVPData() { }
        public static readonly string fileName = "xml/HelpPVP";

        public string content
        {
            get
            {
                // Looks up content plus the suffix by reflection. The result must be contentCN or
                // contentCNT, the only variants declared, holding a non-null string.
                Type type = typeof(HelpPVPData);
                PropertyInfo _propertyinfo = type.GetProperty("content" + Language.Lang_suffix);
                return _propertyinfo.GetValue(this, null).ToString();
            }
        }

        public string contentCN { get; set; }

        public string contentCNT { get; set; }

        public static List<string> GetContent()
        {
            List<string> contents = new List<string>();
            // One localized line is added per row, in dictionary order, to a list created on each
            // call.
            foreach (KeyValuePair<int, HelpPVPData> kp in HelpPVPData.dataMap)
            {
                contents.Add(kp.Value.content);
            }
            return contents;
        }
	}
}
