/*
 * On a stone-undress reply, raises RefreshStone and then onEquipRet, matching the stone-dress
 * handler, so one pair of listeners serves both directions; the packet's fields are not read.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

public class HPEquipStoneUndressRetProcess : PacketProcess
{
    public override void Process(object o)
    {
		if(o is ProtoFiles.HPEquipStoneUndressRet)
		{
			HPEquipStoneUndressRet info = (HPEquipStoneUndressRet)o;
			                                                                       
			EventDispatcher.TriggerEvent(Events.UIEvents.RefreshStone);
			EventDispatcher.TriggerEvent(Events.UIEvents.onEquipRet);
		}
    }
}
