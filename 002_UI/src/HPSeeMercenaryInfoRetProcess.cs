/*
 * Handles the reply to viewing a mercenary: the packet is stored in PageManager.otherMercenaryInfo
 * and the UI_GeRenXinXi_win window is opened.
 */
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using UI;
using UnityEngine;

public class HPSeeMercenaryInfoRetProcess : PacketProcess
{
    public HPSeeMercenaryInfoRetProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPSeeMercenaryInfoRet)
        {
            HPSeeMercenaryInfoRet hPSeeMercenaryInfoRet = (ProtoFiles.HPSeeMercenaryInfoRet)o;
            PageManager.otherMercenaryInfo = hPSeeMercenaryInfoRet;
            // The refresh event is raised from the open callback, so listeners read the stored
            // packet with roleType MERCENARY.
            UIManager.Instance.OpenWindow("UI_GeRenXinXi_win", WindowType.CenterScreenWindow, delegate
            {
                EventDispatcher.TriggerEvent<ProtoFiles.roleType>(Welrovo.Util.Events.UIEvents.PlayerInfo.RefreshOtherInfo, ProtoFiles.roleType.MERCENARY);
            });
        }
        else
        {
        }
    }
}
