/*
 * Holds growth path entries grouped by a type number, each with a title, description, pageId and
 * icon name. The icon name is turned into a FairyGUI resource URL.
 */
using System.Collections.Generic;
using System;
using Welrovo.Task;

using Welrovo.Util;
using FairyGUI;
namespace Welrovo.GameData
{
    public class GrowUpPathData : GameData<GrowUpPathData>
	{
        public GrowUpPathData() { }
		public static readonly string fileName = "xml/GrowUpPath";

		public int type { get; set; }

		public string title { get; set; }

		public string detailDes { get; set; }

		public int pageId { get; set; }

		public string icon { get; set; }
		/// <summary>
		/// 通过ID获取CELL的图片URL
		/// </summary>
		public static string GetIconUrl(int id) 
		{
            // Builds the URL from a fixed package name plus the row's icon item name. An id not in
            // dataMap gives null.
            if (dataMap.ContainsKey(id))
            {
                return UIPackage.GetItemURL("chengzhangzhilu", GrowUpPathData.dataMap[id].icon);
            }
            return null;
            
			
		}

		public static List<GrowUpPathData> GetDataByType(int type) 
		{
			List<GrowUpPathData> datas = new List<GrowUpPathData>();
            // Collects the rows whose type equals the argument, in dictionary enumeration order.
            // No match gives an empty list rather than null.
            foreach (var kp in dataMap)
            {
                if (kp.Value.type.Equals(type))
                {
                    datas.Add(kp.Value);
                }
            }
			return datas;
		}
	}
}
