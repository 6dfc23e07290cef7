/*
 * Row type for the roulette money-items table, with two static scans over the inherited dataMap:
 * one finds a row's icon by its id field, and the other turns every row into an item_icon string
 * for callers.
 */
using UnityEngine;
using System.Collections.Generic;

public class RouletteMoneyItemsData : Welrovo.GameData.GameData<RouletteMoneyItemsData> 
{ 
     public RouletteMoneyItemsData() {} 
	 public static readonly string fileName = "xml/RouletteMoneyItems"; 
	 /// <summary>
	 /// 编号
	 /// </summary>
	 public int id{ get; set;} 

	 /// <summary>
	 /// 物品
	 /// </summary>
	 public string item{ get; set;} 

	 /// <summary>
	 /// 图标
	 /// </summary>
	 public string icon{ get; set;} 

     /// <summary>
     /// 根据key获得icon
     /// </summary>
     /// <param name="id"></param>
     /// <returns></returns>
     public static string getIconByKey(int id)
     {
         // Compares each row's id property, not the map key, and returns the first match in
         // enumeration order; if nothing matches, the result is null.
         foreach (KeyValuePair<int, RouletteMoneyItemsData> data in dataMap)
         {
             if (id == data.Value.id)
             {
                 return data.Value.icon;
             }
         }
         return null;
     }

     public static List<string> getRouletteMoneyItem()
     {
         List<string> rouletteItemList = new List<string>();
         foreach (KeyValuePair<int, RouletteMoneyItemsData> data in dataMap)
         {
             // Example: item "10" and icon "coin" give "10_coin"; entries follow dataMap's
             // enumeration order.
             string temp = data.Value.item + "_" + data.Value.icon;
             rouletteItemList.Add(temp);
         }
         return rouletteItemList;
     }
}
