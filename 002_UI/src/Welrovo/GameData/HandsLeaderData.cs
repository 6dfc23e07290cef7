/*
 * Holds layout rows in five groups numbered 1 to 5: order strings, their offsets, descriptions,
 * rectangle sizes and description y offsets. Every value is kept as a raw string, so any parsing
 * into numbers or vectors is left to callers. Rows are fetched through GetHandsData using the lv
 * key.
 */
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
	public class HandsLeaderData : GameData<HandsLeaderData>
	{	
		public HandsLeaderData() {}
		public static readonly string fileName = "xml/handsLeader";
		public string order1 { get; set; }

		public string order2 { get; set; }

		public string order3 { get; set; }

		public string order4 { get; set; }

		public string order5 { get; set; }

		public string order1_offset { get; set; }

		public string order2_offset { get; set; }

		public string order3_offset { get; set; }

		public string order4_offset { get; set; }

		public string order5_offset { get; set; }

		public string des_1 { get; set; }

		public string des_2 { get; set; }

		public string des_3 { get; set; }

		public string des_4 { get; set; }

		public string des_5 { get; set; }

		public string rectangleSize_1 { get; set; }

		public string rectangleSize_2 { get; set; }

		public string rectangleSize_3 { get; set; }

		public string rectangleSize_4 { get; set; }

		public string rectangleSize_5 { get; set; }

		public string des_1_offset_y { get; set; }

		public string des_2_offset_y { get; set; }

		public string des_3_offset_y { get; set; }

		public string des_4_offset_y { get; set; }

		public string des_5_offset_y { get; set; }

        public static HandsLeaderData GetHandsData(int lv)
        {
            // A missing key is logged at Debug level, not as an error, and returns null, so
            // callers must check for null before reading any field.
            if (dataMap.ContainsKey(lv))
            {
                return dataMap[lv];
            }
            else
            {
                LoggerHelper.Debug(lv + "is not exist in handsLeader.xml");
                return null;
            }
        }
	}
}
