/*
 * Handles the reply to viewing another player by storing it on PageManager and opening
 * UI_GeRenXinXi_win with a MAIN_ROLE refresh.
 */
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using UI;
using UnityEngine;

public class HPSeeOtherPlayerInfoRetProcess : PacketProcess
{
    public HPSeeOtherPlayerInfoRetProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPSeeOtherPlayerInfoRet)
        {
            HPSeeOtherPlayerInfoRet hPSeeOtherPlayerInfoRet = (ProtoFiles.HPSeeOtherPlayerInfoRet)o;
            // A reply with no PlayerInfo leaves the previously stored otherPlayerInfo in place,
            // yet the window still opens and the refresh still fires.
            if (hPSeeOtherPlayerInfoRet.PlayerInfo != null)
            {
                PageManager.otherPlayerInfo = hPSeeOtherPlayerInfoRet;
            }

            UIManager.Instance.OpenWindow("UI_GeRenXinXi_win", WindowType.CenterScreenWindow, delegate
            {
                EventDispatcher.TriggerEvent<ProtoFiles.roleType>(Welrovo.Util.Events.UIEvents.PlayerInfo.RefreshOtherInfo, ProtoFiles.roleType.MAIN_ROLE);
            });
        }
        else
        {
        }
    }
}
