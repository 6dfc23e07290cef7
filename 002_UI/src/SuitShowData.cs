/*
 * Row type for the suit display table, with each suit's equipment ids kept as one string. Four
 * static helpers each walk the whole dataMap and return a new list of the rows with one suitType:
 * 0, 1, 2 or 3. Rows with any other type are returned by none of them.
 */
using System.Collections.Generic;
using Welrovo.Util;

/// <summary>
/// 套装展示表（测试用,后期五代使用）
/// </summary>
public class SuitShowData : Welrovo.GameData.GameData<SuitShowData>
{
    /// <summary>
    /// Same file as Welrovo.GameData.SuitShowData. Here equipIds is kept as one raw string.
    /// </summary>
    public static readonly string fileName = "xml/suitShow";
    /// <summary>
    /// 套装id
    /// </summary>
    public int suitId
    {
        get;
        set;
    }
    /// <summary>
    /// 套装名字
    /// </summary>
    public string suitName
    {
        get;
        set;
    }
    /// <summary>
    /// 套装类型
    /// </summary>
    public int suitType
    {
        get;
        set;
    }
    /// <summary>
    /// 套装组成装备
    /// </summary>
    public string equipIds
    {
        get;
        set;
    }

    /// <summary>
    /// 获取普通套装列表
    /// </summary>
    /// <returns></returns>
    public static List<SuitShowData> GetNormSuitList()
    {
        // The list follows dataMap's enumeration order and is empty rather than null when no row
        // matches.
        List<SuitShowData> list=new List<SuitShowData>();
        foreach (KeyValuePair<int, SuitShowData> data in dataMap)
        {
            if (0 ==data.Value.suitType  )
            {
                list.Add(data.Value);
            }
        }
        return list;
    
    }

    /// <summary>
    /// 获取战士套装列表
    /// </summary>
    /// <returns></returns>
    public static List<SuitShowData> GetSaberSuitList()
    {
        // Same full scan as GetNormSuitList, keeping suitType 1.
        List<SuitShowData> list=new List<SuitShowData>();
        foreach (KeyValuePair<int, SuitShowData> data in dataMap)
        {
            if (1 == data.Value.suitType)
            {
                list.Add(data.Value);
            }
        }
        return list;

    }

    /// <summary>
    /// 获取法师套装列表
    /// </summary>
    /// <returns></returns>
    public static List<SuitShowData> GetMagicSuitList()
    {
        // Same full scan, keeping suitType 2.
        List<SuitShowData> list=new List<SuitShowData>();
        foreach (KeyValuePair<int, SuitShowData> data in dataMap)
        {
            if (2 == data.Value.suitType)
            {
                list.Add(data.Value);
            }
        }
        return list;
    }

    /// <summary>
    /// 获取弓箭套装列表
    /// </summary>
    /// <returns></returns>
    public static List<SuitShowData> GetArchSuitList()
    {
        // Same full scan, keeping suitType 3.
        List<SuitShowData> list=new List<SuitShowData>();
        foreach (KeyValuePair<int, SuitShowData> data in dataMap)
        {
            if (3 == data.Value.suitType)
            {
                list.Add(data.Value);
            }
        }
        return list;
    }


    


}
