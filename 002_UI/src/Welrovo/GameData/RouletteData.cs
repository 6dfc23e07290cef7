/*
 * Roulette wheel rows with two static helpers: one copies every row's items string into a list in
 * dataMap's enumeration order, and the other maps a config id to that row's angle.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Welrovo.GameData
{
	public class RouletteData : GameData<RouletteData>
	{   
		public static readonly string fileName = "xml/roulette";

		/// <summary>
		/// id/键
		/// </summary>
		public int id{ get; set;}

		/// <summary>
		/// weightvalue/权重值
		/// </summary>
		public int weightValue{ get; set;}

		/// <summary>
		/// items/物品
		/// </summary>
		public string items{ get; set;}

		/// <summary>
		/// angle/角度
		/// </summary>
		public int angle{ get; set;}

		/// <summary>
		/// 角度对应的配置Id
		/// </summary>
		public Dictionary<int,int> angleToCfgId = new Dictionary<int,int>(); 

		/// <summary>
		/// 用于获取转盘物品列表
		/// </summary>
		public static List<string> getRouletteItem()
		{
			List<string> rouletteItemList = new List<string>();
			foreach(KeyValuePair<int,RouletteData> data in dataMap)
			{
				rouletteItemList.Add(data.Value.items);
			}

			return rouletteItemList;
		}

		public static int getAngleForCfgId(int cfgId)
		{
			// Scans every entry comparing the map key, not the id property, and returns 0 when the
			// config id is absent, so a missing id looks the same as a row at angle 0.
			foreach(KeyValuePair<int,RouletteData> data in dataMap)
			{
				if(cfgId == data.Key)
				{
					return data.Value.angle;
				}
			}

			return 0;
		}


	   
	}
}
