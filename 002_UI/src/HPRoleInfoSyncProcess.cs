/*
 * Applies a server role-info sync to the client cache and notifies the UI. Each RoleInfo in the
 * packet is routed by its Type: Type 1 replaces ServerDataManager.mUserRoleInfo and fires the
 * main, player-info and equip refresh events. Any other type is updated or inserted in
 * mUserRoleInfoMap by RoleId and fires mercenary events instead. Two static flags on window
 * classes work as one-shot switches that change which of those events fire. Every non-Type-1 entry
 * ends with an automatic halo check for its role.
 */
using Assets.Scripts.GameLogic.Page;
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using UI;
using UI.wujiang;
using UI.wujiangshengxing;
using UnityEngine;

public class HPRoleInfoSyncProcess : PacketProcess
{
    public HPRoleInfoSyncProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPRoleInfoSync)
        {
            HPRoleInfoSync hPRoleInfoSync = (ProtoFiles.HPRoleInfoSync)o;
            for (int i = 0; i < hPRoleInfoSync.RoleInfos.Count; i++)
            {
                LoggerHelper.Debug(hPRoleInfoSync.RoleInfos[i]);
                RoleInfo roleInfo = hPRoleInfoSync.RoleInfos[i];
                if (roleInfo.Type == 1)
                {
                    int currentUserRoleLevel = roleInfo.Level;
                    int oldLevel = roleInfo.Level;
                    // With no stored role, both levels equal the incoming level, so no level-up is
                    // reported. With one stored, e.g. stored 10 and incoming 12, oldLevel is 10
                    // and onLevelUp(10, 12) runs below.
                    if (ServerDataManager.instance.mUserRoleInfo != null)
                    {
                        oldLevel = ServerDataManager.instance.mUserRoleInfo.Level;
                        currentUserRoleLevel = roleInfo.Level;
                    }
                    ServerDataManager.instance.mUserRoleInfo = roleInfo;
                    EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.RefreshMainUI);
                    EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.PlayerInfo.RefreshInfo);
                    EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.RefreshEquip);
                    // Runs only after the new info is stored and the refresh events have fired; an
                    // equal or lower level triggers nothing.
                    if (currentUserRoleLevel > oldLevel)
                    {
                        ServerDataManager.instance.onLevelUp(oldLevel, currentUserRoleLevel);
                    }
                }
                else
                {
                    // A role id already in the map is overwritten in place; an unknown id is
                    // inserted and only the general RefreshMercenary event fires for it.
                    if (ServerDataManager.instance.hasRoleInfoById(roleInfo.RoleId))
                    {
                        ServerDataManager.instance.mUserRoleInfoMap[roleInfo.RoleId] = roleInfo;
                        // IsReqJoin suppresses exactly one RefreshMercenaryInfo event and is then
                        // cleared, so the next update for any role fires it again.
                        if (UI_wujiang1_win.IsReqJoin)
                        {
                            UI_wujiang1_win.IsReqJoin = false;
                        }
                        else
                        {
                            EventDispatcher.TriggerEvent<int>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshMercenaryInfo, roleInfo.RoleId);
                        }
                        // One-shot flag: it is cleared before the skill page is refreshed for this
                        // role id.
                        if (UI_WuJiangShengXing_win.IsRefreshSkillForUpgrade)
                        {
                            UI_WuJiangShengXing_win.IsRefreshSkillForUpgrade = false;
                            ReplaceSkillPage.instance.RefreshMercenarySkill(roleInfo.RoleId);
                        }
                        EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.onEquipRet);
                        EventDispatcher.TriggerEvent<int>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshUpgradeMercenaryInfo, roleInfo.RoleId);
                    }
                    else
                    {
                        ServerDataManager.instance.insertRoleInfoInMap(roleInfo);
                        EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.Mercenary.RefreshMercenary);
                    }

                    // Runs for both updated and newly inserted roles.
                    MercenaryHaloManager.Instance.AutoActiveHalo(roleInfo.RoleId);
                }
            }
        }
        else
        {
        }
    }
}
