/*
 * Rebuilds elite-map progress from the server's list of cleared elite maps. Entries are sorted by
 * Level and each level's map id is recorded in PassedEliteMapIdDicHelp. A second pass then adds
 * levels to EliteMapManager's map dictionary in steps of 5 until a gap or an unfinished level
 * stops it. UpdateEliteIndex runs on every exit.
 */
using System;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using System.Collections.Generic;
using Welrovo.Task;
using UI;

public class HPEliteMapInfoSyscProcess : PacketProcess
{
	public override void Process(object o)
	{
        if (o is ProtoFiles.HPEliteMapInfoSync)
        {
            ProtoFiles.HPEliteMapInfoSync info = (ProtoFiles.HPEliteMapInfoSync)o;
            List<ProtoFiles.EliteMapInfo> oriList = info.EliteMapInfos;
            // Sorts in place; oriList is the same list as info.EliteMapInfos, so both loops walk
            // the levels in ascending order.
            oriList.Sort((a1, a2) => {
                if (a1.Level == a2.Level)
                {
                    return 0;
                }
                else if (a1.Level > a2.Level) 
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            });
            bool isNext = true;//是否能读取下一项，例如8.1通关了，但8.2不一定，也有可能两者都通关了，都通关了则为true
            // Starts 5 below the first level so the first entry passes the "gap of 5" check. An
            // empty list skips both loops.
            int currentLevel = info.EliteMapInfos.Count > 0 ? info.EliteMapInfos[0].Level - 5 : 0;//为了循环结构内部的判断
            foreach (ProtoFiles.EliteMapInfo _mapInfo in info.EliteMapInfos)
            {
                if (EliteMapManager.instance.PassedEliteMapIdDicHelp.ContainsKey(_mapInfo.Level))
                {
                    EliteMapManager.instance.PassedEliteMapIdDicHelp[_mapInfo.Level] = _mapInfo.MapId;
                }
                else
                {
                    EliteMapManager.instance.PassedEliteMapIdDicHelp.Add(_mapInfo.Level, _mapInfo.MapId);                 
                }
            }
            foreach (ProtoFiles.EliteMapInfo _mapInfo in info.EliteMapInfos)
            {
                if(isNext)
                {
                    // For example, with sorted levels 10, 15 and 25, levels 10 and 15 pass, but 25
                    // minus 15 is 10, so level 25 is not rebuilt.
                    if(_mapInfo.Level - currentLevel != 5)// 如果不是下一个5.通关的
                    {
                        EliteMapManager.instance.UpdateEliteIndex();
                        return;
                    }
                    else
                    {
                        EliteMapManager.instance.RebuildEliteMapDic(_mapInfo.Level, _mapInfo.MapId);                                //通关时，逐步把map加上
                    }
                }
                // A map id ending in 9, such as 109, lets the walk continue to the next level; any
                // other last digit stops it once that level has been rebuilt.
                if(_mapInfo.MapId % 10 == 9)
                {
                    isNext = true;
                }
                else
                {
                    isNext = false;
                    EliteMapManager.instance.UpdateEliteIndex();
                    return;
                }
                currentLevel = _mapInfo.Level;
            }

            EliteMapManager.instance.UpdateEliteIndex();
        }
        else
        {
        }
	}
}
