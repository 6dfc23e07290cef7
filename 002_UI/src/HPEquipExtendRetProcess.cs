/*
 * On an equipment extend reply, raises the extend-info, equipment, equip-result and
 * current-mercenary refresh events in that order; the packet's fields are not read.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

public class HPEquipExtendRetProcess : PacketProcess
{
    public override void Process(object o)
    {
		if (o is ProtoFiles.HPEquipExtendRet) {
			HPEquipExtendRet info = (HPEquipExtendRet)o;
			
			EventDispatcher.TriggerEvent (Events.UIEvents.RefreshGodExtendInfo);
			EventDispatcher.TriggerEvent (Events.UIEvents.RefreshEquip);
            EventDispatcher.TriggerEvent(Events.UIEvents.onEquipRet);
            EventDispatcher.TriggerEvent(Events.UIEvents.Mercenary.RefreshCurrentMercenaryInfo);
		}
    }
}
