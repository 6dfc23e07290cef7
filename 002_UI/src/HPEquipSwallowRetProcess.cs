/*
 * On an equipment swallow reply, raises the swallow-info, equip-result, equipment and
 * current-mercenary refresh events in that order, without reading the packet's fields; other
 * packet types are ignored.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

/// <summary>
/// 吞噬
/// </summary>
public class HPEquipSwallowRetProcess : PacketProcess
{
    public override void Process(object o)
    {
		if(o is ProtoFiles.HPEquipSwallowRet)
		{
			HPEquipSwallowRet info = (HPEquipSwallowRet)o;
			EventDispatcher.TriggerEvent(Events.UIEvents.RefreshGodSwallowInfo);
			EventDispatcher.TriggerEvent(Events.UIEvents.onEquipRet);
			EventDispatcher.TriggerEvent(Events.UIEvents.RefreshEquip);
			EventDispatcher.TriggerEvent(Events.UIEvents.Mercenary.RefreshCurrentMercenaryInfo);
		}
    }
}
