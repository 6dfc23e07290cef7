/*
 * Row type for roulette reward tiers, each holding an unparsed type_id_count items string.
 */
using System.Collections.Generic;
using Welrovo.GameData;

/// <summary>
/// 轮盘奖励表
/// </summary>
public class rouletteGossipData : Welrovo.GameData.GameData<rouletteGossipData>
{
    public static readonly string fileName = "xml/rouletteGossip";

    /// <summary>
    /// 奖励档位
    /// </summary>
    public int id { get; set; }

    /// <summary>
    /// 物品列表：type_id_count,type_id_count
    /// </summary>
    public string items { get; set; }

    /// <summary>
    /// 通过id获取奖励
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static string GetAwardStrById(int id)
    {
        // Matches the id field rather than the dataMap key and returns the first match in
        // enumeration order, or null when none matches.
        foreach (KeyValuePair<int, rouletteGossipData> pair in dataMap)
        {
            if (pair.Value.id == id)
            {
                return pair.Value.items;
            }
        }
        return null;
    }
}
