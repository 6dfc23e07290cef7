/*
 * Holds gem compound rows, each tying an original stone id to four material cost lists. It answers
 * how many of a given material an original stone needs, as text.
 */
using System.Collections.Generic;
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
    public class GemCompoundHelpData : GameData<GemCompoundHelpData>
    {
        public GemCompoundHelpData() { }
        public static readonly string fileName = "xml/GemCompoundHelp";
        public int originalStoneId { get; set; }
        public List<int> costRed { get; set; }
        public List<int> costGreen { get; set; }
        public List<int> costBule { get; set; }
        public List<int> costyellow { get; set; }

        //通过原石 和 所需材料。 返回需求数量的字符串
        public static string GetCostStr(int originalId, int costId) 
        {
            // Walks every row in dictionary order. For a row whose originalStoneId matches, each
            // list is read with index 0 as the count and index 1 as the material id, checked in
            // the order blue, green, red, yellow. Example: costGreen [3, 1002] with costId 1002
            // returns "3". Every list needs at least two entries.
            foreach (KeyValuePair<int, GemCompoundHelpData> kp in GemCompoundHelpData.dataMap)
            {
                if (kp.Value.originalStoneId == originalId)
                {
                    if (kp.Value.costBule[1] == costId)
                    {
                        int cost = kp.Value.costBule[0];
                        return cost.ToString();
                    }
                    if (kp.Value.costGreen[1] == costId)
                    {
                        return kp.Value.costGreen[0].ToString();
                    }
                    if (kp.Value.costRed[1] == costId)
                    {
                        return kp.Value.costRed[0].ToString();
                    }
                    if (kp.Value.costyellow[1] == costId)
                    {
                        return kp.Value.costyellow[0].ToString();
                    }
                }
                
            }
            // Reached when no row with originalId has a list naming costId; a matching row without
            // that material does not stop the scan.
            return null;
        }
    }
}
