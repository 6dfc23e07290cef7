/*
 * Holds leave-message help text rows with one plain content string each and no language switch.
 */
using System.Collections.Generic;
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
    public class HelpLeaveMsgData : GameData<HelpLeaveMsgData>
    {
        public HelpLeaveMsgData() { }
        public static readonly string fileName = "xml/HelpLeaveMsg";

        public string content { get; set; }

        public static List<string> GetContent()
        {
            List<string> contents = new List<string>();
            // Copies every row's content into a new list in dictionary order; an empty table
            // yields an empty list.
            foreach (KeyValuePair<int, HelpLeaveMsgData> kp in HelpLeaveMsgData.dataMap)
            {
                contents.Add(kp.Value.content);
            }
            return contents;
        }
	}
}
