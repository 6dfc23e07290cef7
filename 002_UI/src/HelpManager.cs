/*
 * Builds the list of help text lines for a named help page from the HelpData table, where each row
 * carries text in every language and the current language suffix picks which one is read.
 * GetHelpContent passes the page name to HelpData.GetContent, which records the prefixed path in
 * the shared static fileName before reading the table. Two page names get special handling that
 * mixes table rows with per-VIP-level values from VipPrivilegeData; every other page returns all
 * rows in map order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using UnityEngine;

using Welrovo.GameData;

public class HelpManager
{

    public HelpManager(){}
    #region Public Method
    public static List<string> GetHelpContent(string fileName)
    {
        return HelpData.GetContent(fileName);
    }
    #endregion

    #region Private class
    private class HelpData : GameData<HelpData>
    {
        public static string fileName;

        public HelpData() { }
        #region public property

        public static string filePrefix = "xml/";

        public string content
        {
            get
            {
                var type = typeof(HelpData);
                // Reads the property whose name is "content" plus Language.Lang_suffix, so "CN"
                // reads contentCN and "CNT" reads contentCNT; the suffix has to match one of these
                // properties for GetProperty to find it.
                var info = type.GetProperty("content" + Language.Lang_suffix);
                var result = info.GetValue(this, null);
                return result.ToString();
            }
        }

        public string contentCN
        {
            get;
            set;
        }

        public string contentCNT
        {
            get;
            set;
        }

        #endregion


        #region Method

        /// <summary>
        /// 获取帮助通配符。传入文件名字。索引从1开始
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static List<string> GetContent(string file)
        {
            var tmp = new StringBuilder(filePrefix);
            tmp.Append(file);
            // fileName is static and shared, and is set on each call, e.g. to
            // "xml/HelpMarketGold", before the table is read.
            fileName = tmp.ToString();
            var contentList = new List<string>();
            var dataMap = GameData<HelpData>.HelpDataMap;
            if (file.CompareTo("HelpMarketGold")==0)
            {
                // Row 1 is the heading; row 2 is a format string filled once per VIP level with
                // {0} as the level key and {1} as its buyCoinTimes.
                contentList.Add(dataMap[1].content);
                foreach (var item in GameData<VipPrivilegeData>.dataMap)
                {
                    contentList.Add(string.Format(dataMap[2].content, item.Key, item.Value.buyCoinTimes));
                }
            }
            else if (file.CompareTo("HelpMercenaryUpStar") == 0)
            {
                //前面说明
                foreach (var dataItem in dataMap)
                {
                    // Rows are added in map order until the first key of 14 or more; rows 14 and
                    // 15 are the range and single-level templates used below.
                    if (dataItem.Key < 14)
                    {
                        contentList.Add(dataItem.Value.content);
                    }
                    else
                    {
                        break;
                    }
                }
                var tempVipData = GameData<VipPrivilegeData>.dataMap;
                int preTime = 0;
                int lastBeginKey = 0;
                // Groups neighbouring VIP levels that share a starStoneTimes value: lastBeginKey
                // marks where a run began and preTime holds the previous level's value. For times
                // 1,1,2 at levels 1,2,3, level 1 starts a run, level 2 ends it with row 14 as (1,
                // 2, 1), and level 3, having no level 4, gets row 15 as (3, 2).
                foreach (var item in tempVipData)
                {
                    VipPrivilegeData tempItem;
                    if (tempVipData.TryGetValue(item.Key + 1, out tempItem))
                    {
                        var lastItem = item.Value;
                        if (lastItem.starStoneTimes != tempItem.starStoneTimes)
                        {
                            //这个vip需要单独说明
                            if (preTime != lastItem.starStoneTimes)
                            {
                                contentList.Add(string.Format(dataMap[15].content, item.Key, lastItem.starStoneTimes));
                            }
                            else
                            {
                                contentList.Add(string.Format(dataMap[14].content, lastBeginKey, item.Key,lastItem.starStoneTimes));
                            }
                        }
                        else if (preTime != lastItem.starStoneTimes)
                        {
                            lastBeginKey = item.Key;
                        }
                        preTime = lastItem.starStoneTimes;
                    }
                    else
                    {
                        contentList.Add(string.Format(dataMap[15].content, item.Key, item.Value.starStoneTimes));                     
                    }
                }
            }
            else
            {
                foreach (var item in dataMap)
                {
                    contentList.Add(item.Value.content);
                }
            }
            return contentList;
        }

        #endregion
    }
    #endregion
}
