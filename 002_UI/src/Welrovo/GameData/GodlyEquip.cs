/*
 * Holds godly equipment rows, each with a player level band from minLv to maxLv. It offers lookup
 * by key and a filter for the rows whose band holds a given level.
 */
using System.Collections.Generic;
using System;
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
	public class GodlyEquip : GameData<GodlyEquip>
	{	
		public GodlyEquip() {}
		public static readonly string fileName = "xml/godlyEquip";

		public Int32 id { get; set; }

		public Int32 equipId { get; set; }

		public Int32 godAttr { get; set; }

		public Int32 prestige { get; set; }

		public Int32 fusion { get; set; }

		public Int32 minLv { get; set; }

		public Int32 maxLv { get; set; }

        public static GodlyEquip GetData(int id)
        {
            // Lookup by key; an unknown id logs an error and returns null instead of throwing.
            if (dataMap.ContainsKey(id))
            {
                return dataMap[id];
            }
            else
            {
                LoggerHelper.Error(id + "is not exist in godlyEquip.xml");
                return null;
            }
        }

        public static List<GodlyEquip> GetGodlyEquipCanBuild(int userlv)
        {
            List<GodlyEquip> godEquips = new List<GodlyEquip>();
            foreach (KeyValuePair<int, GodlyEquip> kp in GodlyEquip.dataMap)
            {
                // Both bounds are inclusive: with minLv 10 and maxLv 20, levels 10 and 20 match
                // and 21 does not. A new list is returned, empty when no band fits.
                if (userlv <= kp.Value.maxLv && userlv >= kp.Value.minLv)
                {
                    godEquips.Add(kp.Value);
                }
            }
            return godEquips;
        }
	}
}
