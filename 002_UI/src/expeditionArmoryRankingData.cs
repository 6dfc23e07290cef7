/*
 * Row type for expedition ranking rewards, with minRank kept as text and awards as an unparsed
 * type_id_count list.
 */
using System.Collections.Generic;
using Welrovo.GameData;

/// <summary>
/// 远征军排名奖励表
/// </summary>
public class expeditionArmoryRankingData : Welrovo.GameData.GameData<expeditionArmoryRankingData>
{
    public static readonly string fileName = "xml/expeditionArmoryRanking";

    /// <summary>
    /// 目标ID
    /// </summary>
    public int id { get; set; }

    /// <summary>
    /// 排名
    /// </summary>
    public string minRank { get; set; }

    /// <summary>
    /// 奖励：type_id_count,type_id_count
    /// </summary>
    public string awards { get; set; }

    /// <summary>
    /// 获取奖励
    /// </summary>
    /// <returns></returns>
    public static List<string> GetAwardList()
    {
        // Collects every row's awards string in dataMap enumeration order without parsing; the
        // list is empty when the table has no rows.
        List<string> list = new List<string>();
        foreach (KeyValuePair<int, expeditionArmoryRankingData> pair in dataMap)
        {
            list.Add(pair.Value.awards);
        }
        return list;
    }


}
