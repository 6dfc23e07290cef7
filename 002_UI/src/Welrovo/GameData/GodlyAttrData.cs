/*
 * Holds godly attribute rows and finds a row by its attrId field.
 */
using System.Collections.Generic;
using System;
using Welrovo.Task;
using Welrovo.Util;
namespace Welrovo.GameData
{
	class GodlyAttrData : GameData<GodlyAttrData>
	{	
		public GodlyAttrData() {}
		public static readonly string fileName = "xml/godlyAttr";
		public int id { get; set; }

		public int attrId { get; set; }

		public List<int> levelAttr { get; set; }

		public Int32 baseAttr { get; set; }

		public Int32 growAttr { get; set; }

        public static GodlyAttrData GetData(int id)
        {
            // Searches row by row on attrId, not on the dictionary key. If several rows share an
            // attrId, dictionary enumeration order decides which one comes back. No match logs an
            // error and returns null.
            foreach (KeyValuePair<int, GodlyAttrData> kp in GodlyAttrData.dataMap)
            {
                if (kp.Value.attrId == id)
                {
                    return kp.Value;
                }
            }
            LoggerHelper.Error(id + "is not exist in godlyAttr.xml");
            return null;
            
        }
	}
}
