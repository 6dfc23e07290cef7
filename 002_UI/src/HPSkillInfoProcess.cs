/*
 * Routes a skill list packet to SkillManager by its owner: the user's own role goes to
 * setSkillListInfo, and any other role id goes to onRecieveMerSkillList.
 */
using Assets.Scripts.GameLogic.Skill;
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

internal class HPSkillInfoProcess : PacketProcess
{
    public HPSkillInfoProcess()
    {
    }

    public override void Process(object o)
    {
        if (!(o is ProtoFiles.HPSkillInfo))
        {
            return;
        }

        HPSkillInfo hPSkillInfo = (ProtoFiles.HPSkillInfo)o;
        // Reads mUserRoleInfo.RoleId, so the user's role info must already be stored when this
        // packet arrives.
        if (hPSkillInfo.RoleId == ServerDataManager.instance.mUserRoleInfo.RoleId)
        {
            SkillManager.instance.setSkillListInfo(hPSkillInfo);
        }
        else
        {
            SkillManager.instance.onRecieveMerSkillList(hPSkillInfo);
        }
    }
}
