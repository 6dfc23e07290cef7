/*
 * Static helpers for reading protobuf message lists and for formatting attribute values. The
 * lookups scan a list and return the first match. They fall back to 0 or null when no element
 * matches.
 */
using Welrovo.GameData;
using Welrovo.Game;
using UnityEngine;
using Welrovo.Util;
using System.Collections.Generic;
using ProtoFiles;
using System.Text;
using UI;
using System;
using Assets.Scripts.GameLogic;

public class PBHelper
{
    /// <summary>
    /// Returns the value of the first entry with the given attribute id; a null list or no match
    /// both give 0.
    /// </summary>
    public static int getAttrById(IList<Attr> AttrList, int attrId)
    {
        if (AttrList == null)
        {
            return 0;
        }
        foreach (Attr att in AttrList)
        {
            if (att.AttrId == attrId)
            {
                return att.AttrValue;
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns the first equipment entry in the given slot, or null when no entry uses that part.
    /// </summary>
    public static RoleEquip getRoleEquipByPart(IList<RoleEquip> EquipList, int part)
    {

        foreach (RoleEquip item in EquipList)
        {
            if (item.Part == part)
            {
                return item;
            }
        }
        return null;
    }

    public static Dictionary<int, int> getGemInfo(GemInfo geminfo)
    {
        Dictionary<int, int> result = new Dictionary<int, int>();
        return null;
    }
    /// <summary>
    /// 格式化属性，目前用到的属性是万分比
    /// </summary>
    /// <param name="value"></param>
    /// <param name="attrId"></param>
    /// <returns></returns>
    public static string CovertIntToPer(int value,int attrId)
    {
        List<int> per = new List<int>();
        per.Add(1001);
        per.Add(1002);
        per.Add(1003);
        per.Add(1004);
        per.Add(1005);
        per.Add(1006);
        per.Add(1008);
        per.Add(1009);
        per.Add(1010);

        per.Add(2001);
        per.Add(2002);
        per.Add(2005);
        per.Add(2006);
        per.Add(2007);
        per.Add(2008);
        per.Add(2009);
        per.Add(2010);
        
        if (per.Contains(attrId))//万分比
        {
            StringBuilder sb = new StringBuilder();
            // The stored unit is one ten-thousandth, so dividing by 100 gives percent with one
            // decimal: 1234 becomes "12.3%", and 5 becomes "0.1%".
            sb.Append(string.Format("{0:f1}", value / 100f));
            sb.Append("%");
            return sb.ToString();
        }
        return value.ToString();
    }
}
