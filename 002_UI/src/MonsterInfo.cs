/*
 * Plain holder for one monster's id, name, level and skill names, filled for elite map details.
 */
using Welrovo.GameData;
using Welrovo.Util;
using System.Collections.Generic;
using UnityEngine;

public class MonsterInfo
{
    public List<string> skill = new List<string>();
    public int level;
    public string name;
    public int MonsterId;

    public MonsterInfo()
    {
    }
}
