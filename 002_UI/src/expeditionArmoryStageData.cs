/*
 * Row type for expedition stages, their experience thresholds and completion awards. Both helpers
 * find rows by scanning all of dataMap and comparing the stage field, not by key.
 */
using System;
using System.Collections.Generic;
using Welrovo.GameData;

/// <summary>
/// 远征军每日水晶奖励表
/// </summary>
public class expeditionArmoryStageData : Welrovo.GameData.GameData<expeditionArmoryStageData>
{
    public static readonly string fileName = "xml/expeditionArmoryStage";

    /// <summary>
    /// 档位
    /// </summary>
    public int stage { get; set; }

    /// <summary>
    /// 下一档位
    /// </summary>
    public int nextStage { get; set; }

    /// <summary>
    /// 需要远征军经验
    /// </summary>
    public int needExp { get; set; }

    /// <summary>
    /// 领取奖励需要的经验
    /// </summary>
    public int awardsNeedExp { get; set; }

    /// <summary>
    /// 完成奖励：type_id_count,type_id_count
    /// </summary>
    public string finishAwards { get; set; }


    /// <summary>
    /// 获取阶段到达的基础值
    /// </summary>
    /// <returns></returns>
    public static string GetStageReachValue(int stage) 
    {
        // Returns the first matching row's awardsNeedExp as text, or an empty string when no row
        // has that stage.
        foreach (KeyValuePair<int, expeditionArmoryStageData> pair in dataMap)
        {
            if (pair.Value.stage == stage)
            {
                return pair.Value.awardsNeedExp.ToString();
            }
        }
        return string.Empty;
    }

    public static List<ItemGridInfo3> GetStageRewardInfoList(int stage)
    {
        List<ItemGridInfo3> itemList = new List<ItemGridInfo3>();
        // Every row with the given stage contributes, not only the first one found. Each
        // comma-separated entry must be type_id_count with three integers, or int.Parse or the
        // index throws. For example, "1_2001_5,2_3002_1" gives two items: type 1, id 2001, count
        // 5, and type 2, id 3002, count 1.
        foreach (KeyValuePair<int, expeditionArmoryStageData> pair in dataMap)
        {
            if (pair.Value.stage == stage)
            {
                string [] awardList = pair.Value.finishAwards.Split(',');
                foreach (string info in awardList)
                {
                    string[] strInfo = info.Split('_');
                    ItemGridInfo3 itemInfo = new ItemGridInfo3();
                    itemInfo.type = int.Parse(strInfo[0]);
                    itemInfo.itemId = int.Parse(strInfo[1]);
                    itemInfo.count = int.Parse(strInfo[2]);
                    itemList.Add(itemInfo);
                }
            }
        }
        return itemList;
    }

}
