/*
 * Merges synced skills into ServerDataManager.mUserSkillInfoMap by Id, replacing existing entries
 * and inserting new ones. SkillManager then reclassifies the open skills.
 */
using Assets.Scripts.GameLogic.Skill;
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class HPSkillInfoSyncProcess : PacketProcess
{
    public HPSkillInfoSyncProcess()
    {
    }

    public override void Process(object o)
    {
        if (!(o is ProtoFiles.HPSkillInfoSync))
        {
            return;
        }

        HPSkillInfoSync hPSkillInfoSync = (ProtoFiles.HPSkillInfoSync)o;
        for (int i = 0; i < hPSkillInfoSync.SkillInfos.Count; i++)
        {
            SkillInfo skillInfo = hPSkillInfoSync.SkillInfos[i];
            if (ServerDataManager.instance.hasSkillInfoById(skillInfo.Id))
            {
                ServerDataManager.instance.mUserSkillInfoMap[skillInfo.Id] = skillInfo;
            }
            else
            {
                ServerDataManager.instance.insertSkillInfoInMap(skillInfo);
            }
        }
        // Called once after the whole batch is merged, so classification sees every updated skill;
        // an empty packet still triggers it.
        SkillManager.instance.classifyOpenSkillDataFromC();
    }
}
