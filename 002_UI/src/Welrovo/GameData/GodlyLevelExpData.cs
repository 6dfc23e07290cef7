/*
 * Holds godly level rows carrying two experience values, exp and exp2, fetched by dictionary key.
 */
using System;
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
	class GodlyLevelExpData : GameData<GodlyLevelExpData>
	{	
		public GodlyLevelExpData() {}
		public static readonly string fileName = "xml/godlyLevelExp";

		public Int32 level { get; set; }

		public Int32 exp { get; set; }

		public Int32 exp2 { get; set; }

        public static GodlyLevelExpData GetData(int level)
        {
            // The argument is matched against the dictionary key, not the level property. A
            // missing key logs an error and returns null.
            if (dataMap.ContainsKey(level))
            {
                return dataMap[level];
            }
            else
            {
                LoggerHelper.Error(level + "is not exist in godlyLevelExp.xml");
                return null;
            }
        }
	}
}
