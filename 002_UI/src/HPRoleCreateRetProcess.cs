/*
 * Stores the new role when creation succeeds, then refreshes the main UI.
 */
using Welrovo.Game;
using ProtoFiles;
using Welrovo.Util;

public class HPRoleCreateRetProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (!(o is HPRoleCreateRet)) return;

        HPRoleCreateRet msg = (HPRoleCreateRet)o;

        // Only Status 0 counts as success; any other status is ignored, with no event or message.
        if (msg.Status == 0)
        {
            ServerDataManager.instance.mUserRoleInfo = msg.RoleInfo;

            EventDispatcher.TriggerEvent(Events.UIEvents.RefreshMainUI);
        }

    }
}
