/*
 * Keeps LiBaoManager.missionList in step with the server's mission list, notifies the UI and
 * updates the goal red dot. The get handler only logs.
 */
using Welrovo.Game;
using ProtoFiles;
using System.Collections.Generic;
using Welrovo.Util;

public class HPMissonProcess
{
    public class HPMissonListProcess : PacketProcess
    {
        public override void Process(object o)
        {
            if (o is HPMissionListS)
            {
                HPMissionListS msg = (HPMissionListS)o;

                LoggerHelper.Debug("_______________________________MissonList OnCall:" + msg);
                // The list is cleared and refilled, so it holds exactly the packet's missions in
                // packet order. Listeners get this shared list itself, not a copy.
                LiBaoManager.missionList.Clear();
                for (int i = 0; i < msg.Infos.Count; i++)
                {
                    LiBaoManager.missionList.Add(msg.Infos[i]);
                }
                // The gift panel opens only when a push is pending and the main window is open;
                // otherwise the missions are only stored.
                if (LiBaoManager.isPush && UI.zhuye.UI_zhuye_win.Opened)
                {
                    LiBaoManager.OpenLiBao();
                }
                EventDispatcher.TriggerEvent<List<HPMissionInfo>>(Events.UIEvents.OnMissonListRecv, LiBaoManager.missionList);
                // The red dot is recomputed from the rebuilt list after listeners have run.
                RedPointMgr.SetRedIcon(RedType.mubiao, LiBaoManager.isDisplayRedCode());
             }
            else
            {
                UnityEngine.Debug.LogError("协议错误");
            }
        }
    }

    public class HPMissonGetProcess : PacketProcess
    {
        public override void Process(object o)
        {
            LoggerHelper.Debug("MissonGet OnCall");
        }
    }
}
