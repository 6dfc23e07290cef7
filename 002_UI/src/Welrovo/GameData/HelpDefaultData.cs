/*
 * Holds default help text rows with a single content string and no language variants.
 */
using System.Collections.Generic;
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
    public class HelpDefaultData : GameData<HelpDefaultData>
    {
        public HelpDefaultData() { }
        public static readonly string fileName = "xml/HelpDefault";

        public string content { get; set; }

        public static List<string> GetContent()
        {
            List<string> contents = new List<string>();
            // Collects every row's content into a new list in dictionary order; an empty table
            // gives an empty list.
            foreach (KeyValuePair<int, HelpDefaultData> kp in HelpDefaultData.dataMap)
            {
                contents.Add(kp.Value.content);
            }
            return contents;
        }


    }
}
