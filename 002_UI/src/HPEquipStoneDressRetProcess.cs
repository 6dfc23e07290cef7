/*
 * On a stone-dress reply, raises RefreshStone and then onEquipRet, the same pair used by the
 * undress and punch handlers; the packet's fields are not read.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

public class HPEquipStoneDressRetProcess : PacketProcess
{
    public override void Process(object o)
    {
		if(o is ProtoFiles.HPEquipStoneDressRet)
		{
			HPEquipStoneDressRet info = (HPEquipStoneDressRet)o;

            EventDispatcher.TriggerEvent(Events.UIEvents.RefreshStone);
            EventDispatcher.TriggerEvent(Events.UIEvents.onEquipRet);

		}
    }
}
