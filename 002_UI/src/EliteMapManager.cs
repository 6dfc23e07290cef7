/*
 * Tracks which elite maps the player has passed and which are open, and builds monster details for
 * an elite map from the game data tables. Passed progress is kept per level key in
 * _PassedEliteMapIdDic, filled through RebuildEliteMapDic, while EliteFirstMap lists the first map
 * of each opened page. UpdateEliteIndex derives the current page from both and may open the next
 * page, and IsMapLock and isMapPass read the same two collections. The single instance is built
 * when the type is first used and reads the player's profession at that time.
 */
using System.Collections.Generic;

using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using UnityEngine;

/// <summary>
/// 精英副本管理类
/// </summary>
class EliteMapManager
{
    public static readonly EliteMapManager instance = new EliteMapManager();

    public Dictionary<int, int> _PassedEliteMapIdDic { get; set; }
    public List<int> EliteFirstMap { get; set; }
    private List<MonsterInfo> monsterInfo { get; set; }
    public Dictionary<int, int> PassedEliteMapIdDicHelp { get; set; }
    public int EliteCurrentAtPage = 30;

    private EliteMapManager()
    {
        EliteFirstMap = new List<int>();
        monsterInfo = new List<MonsterInfo>();
        _PassedEliteMapIdDic = new Dictionary<int, int>();
        PassedEliteMapIdDicHelp = new Dictionary<int, int>();
        // The loop only guards against an empty map table. For professions 1 to 3 it adds that
        // profession's starting map and stops at the first entry, and any other profession adds
        // nothing.
        foreach (var item in GameData<EliteMapData>.dataMap)
        {
            int prof = ServerDataManager.instance.getUserRoleInfo().Prof;
            if (prof == 1)
            {
                EliteFirstMap.Add(103001);
                break;
            }
            else if (prof == 2)
            {
                EliteFirstMap.Add(203001);
                break;
            }
            else if (prof == 3)
            {
                EliteFirstMap.Add(303001);
                break;
            }
        }
    }


    /// <summary>
    /// 根据发过来的精英副本ｍａｐＩｄ按照规则将服务器发来的关底ｍａｐＩｄ恢复成每章节的关底 
    /// </summary>
    public void RebuildEliteMapDic(int level, int nmapId)
    {
        if (_PassedEliteMapIdDic.ContainsKey(level))
        {
            _PassedEliteMapIdDic[level] = nmapId;
        }
        else
            _PassedEliteMapIdDic.Add(level, nmapId);

    }

    /// <summary>
    /// 更新精英副本ｐａｇｅ索引
    /// </summary>
    public void UpdateEliteIndex()
    {
        // The page is derived from the entry count: 30 for one entry, 35 for two, and so on in
        // steps of 5; an empty dictionary gives 25.
        EliteCurrentAtPage = 30 + (_PassedEliteMapIdDic.Count - 1) * 5;
        var mapid = 0;
        var levelLimit = 0;
        // The last enumerated entry is taken as the latest progress.
        foreach (var item in _PassedEliteMapIdDic)
        {
            levelLimit = item.Key;
            mapid = item.Value;
        }
        // A map id ending in 9 opens the next page. Either that page's stored progress from
        // PassedEliteMapIdDicHelp is copied in, or the profession's first map of that page is
        // added. For example, one entry holding 103009 for profession 1 gives page 35 and first
        // map 100000 + 3500 + 1 = 103501.
        if (mapid % 10 == 9)
        {
            EliteCurrentAtPage = EliteCurrentAtPage + 5;
            if (PassedEliteMapIdDicHelp.ContainsKey(EliteCurrentAtPage))
            {
                _PassedEliteMapIdDic.Add(EliteCurrentAtPage, PassedEliteMapIdDicHelp[EliteCurrentAtPage]);
            }
            else
            {
                var prof = ServerDataManager.instance.getUserRoleInfo().Prof;
                if (prof == 1)
                    EliteFirstMap.Add(100000 + EliteCurrentAtPage * 100 + 1);
                else if (prof == 2)
                    EliteFirstMap.Add(200000 + EliteCurrentAtPage * 100 + 1);
                else if (prof == 3)
                    EliteFirstMap.Add(300000 + EliteCurrentAtPage * 100 + 1);
            }
        }
    }

    /// <summary>
    /// 根据ｍａｐＩｄ拿取精英副本的信息
    /// </summary>
    public EliteMapCfgData GetEliteMapInofByMapId(int mapId)
    {
        // Linear scan by the mapId field rather than by the table key; returns null when no entry
        // matches.
        foreach (var item in GameData<EliteMapCfgData>.dataMap)
        {
            if (item.Value.mapId == mapId)
            {
                return item.Value;
            }
        }
        return null;
    }
    /// <summary>
    /// 根据玩家等级和ｍａｐＩｄＪ检查副本是否锁定
    /// </summary>
    public bool IsMapLock(int levelLimit, int mapId)
    {
        // A map is open if it is at most one past the last passed map of that level, so 103005 is
        // open after 103004 but 103006 is not, or if it is listed in EliteFirstMap.
        if (_PassedEliteMapIdDic.ContainsKey(levelLimit))
        {
            if (mapId <= _PassedEliteMapIdDic[levelLimit] + 1)
                return false;
        }
        foreach (var item in EliteFirstMap)
        {
            if (item == mapId)
                return false;
        }
        return true;
    }

    /// <summary>
    /// 检查精英副本是否通关
    /// </summary>
    public bool isMapPass(int levelLimit, int mapId)
    {
        // Passed means at or below the last passed map recorded for that level. A level with no
        // record has nothing passed.
        if (_PassedEliteMapIdDic.ContainsKey(levelLimit))
        {
            if (mapId <= _PassedEliteMapIdDic[levelLimit])
                return true;
        }
        return false;
    }

    /// <summary>
    /// 获得该副本怪物的信息集合
    /// </summary>
    public List<MonsterInfo> GetMonsterInforList(int mapId)
    {
        // The same list is cleared and refilled on each call, so a list returned earlier changes
        // with the next call.
        monsterInfo.Clear();
        List<int> ids = new List<int>();
        // mapId must be a key of the elite map table; monster ids of 0 are skipped.
        EliteMapCfgData mapInfo = GameData<EliteMapCfgData>.dataMap[mapId];
        if (mapInfo.monsterId1 != 0)
        {
            ids.Add(mapInfo.monsterId1);
        }
        if (mapInfo.monsterId2 != 0)
        {
            ids.Add(mapInfo.monsterId2);
        }
        if (mapInfo.monsterId3 != 0)
        {
            ids.Add(mapInfo.monsterId3);
        }
        foreach (var item in ids)
        {
            MonsterInfo monster = new MonsterInfo();
            string skills = GameData<MonsterData>.dataMap[item].skills;
            // Skills are a comma-separated list of skill ids. "0" is skipped, and each other id is
            // parsed and looked up for its name.
            string[] skillArray = skills.Split(',');
            foreach (var itemId in skillArray)
            {
                if (itemId.Equals("0")) continue;
                string skillname = GameData<SkillData>.dataMap[int.Parse(itemId)].name;
                monster.skill.Add(skillname);
            }
            monster.name = GameData<MonsterData>.dataMap[item].name;
            monster.level = GameData<MonsterData>.dataMap[item].level;
            monster.MonsterId = item;
            monsterInfo.Add(monster);
        }
        return monsterInfo;
    }

}
