/*
 * Reward table rows, each a list of strings, with a helper that parses one row's strings into
 * ItemGridInfo3 entries.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Welrovo.Util;

namespace Welrovo.GameData
{
	class RewardData : GameData<RewardData>
	{
		public static readonly string fileName = "xml/reward";

		/// <summary>
		/// 奖励
		/// </summary>
		public List<string> rewardItems{ get; set; }

        /// <summary>
        /// 根据ID获得奖励
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		public static List<ItemGridInfo3> GetRewardbyId(int id)
        {
            List<ItemGridInfo3> list = new List<ItemGridInfo3>();
            if(dataMap.ContainsKey(id))
            {
                for (int i=0; i<dataMap[id].rewardItems.Count;i++ )
                {
                    try
                    {

                        // Each entry has the form type_itemId_count: "1_1001_5" gives type 1, item
                        // 1001, count 5. Any parts after the third are ignored.
                        string[] reward = dataMap[id].rewardItems[i].Split(new char[] { '_' });
                        ItemGridInfo3 gridInfo = new ItemGridInfo3();
                        gridInfo.type = int.Parse(reward[0]);
                        gridInfo.itemId = int.Parse(reward[1]);
                        gridInfo.count = int.Parse(reward[2]);
                        list.Add(gridInfo);
                    }
                    catch (Exception  e)
                    {
                        // A bad entry, with too few parts or a non-number, is logged and skipped,
                        // so the list keeps the other entries. An unknown id gives an empty list.
                        LoggerHelper.Error(e.Message, true);
                    }
                }
            }
            return list;
        }
	}
}
