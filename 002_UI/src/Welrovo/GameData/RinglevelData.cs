/*
 * Ring level rows keyed by ring id times 100 plus level, looked up through GetSpecifiedData.
 */
using UnityEngine;

namespace Welrovo.GameData
{
	public class RinglevelData : GameData<RinglevelData>
	{
		public static readonly string fileName = "xml/ringlevel";
		public int ringID{get;set;}
		public string effect{get;set;}
		public int ringLv{get;set;}
		public int ringExp{get;set;}

        public static RinglevelData GetSpecifiedData(int ringId,int lv)
        {
            // Ring 7 at level 3 gives key 703; a level of 100 or more lands on another ring's key.
            // A missing row returns null without logging.
            int realId = ringId * 100 + lv;

            if (dataMap.ContainsKey(realId))
            {
                return dataMap[realId];
            }
            else
            {
                return null;
            }
        }
	}
}
