/*
 * Handles two packet types: HPSkillEnhanceOpenState is accepted and does nothing, while
 * HPSkillLevelupRet refreshes the skill UI.
 */
using Assets.Scripts.GameLogic.Skill;
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class HPSkillEnhanceOpenStateProcess : PacketProcess
{
    public HPSkillEnhanceOpenStateProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPSkillEnhanceOpenState)
        {
        }
        else if (o is ProtoFiles.HPSkillLevelupRet)
        {
            HPSkillLevelupRet hpSkillLevelupRet = o as HPSkillLevelupRet;
            // RefreshContent fires only when IsLevelup is set, but RefreshUpgrade always fires,
            // carrying SkillManager's currentUpSkillId rather than an id from the packet.
            if (hpSkillLevelupRet.IsLevelup)
            {
                EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.Skill.RefreshContent);
            }
            EventDispatcher.TriggerEvent<int>(Welrovo.Util.Events.UIEvents.Skill.RefreshUpgrade, SkillManager.instance.currentUpSkillId);
        }
    }
}
