/*
 * On a smelt reply, raises RefreshSmelt and RefreshSellMenu without reading the packet, so both
 * panels reload from their own data.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

public class HPEquipSmeltRetProcess : PacketProcess
{
    public override void Process(object o)
    {
		if (o is ProtoFiles.HPEquipSmeltRet)
		{
			HPEquipSmeltRet info = (HPEquipSmeltRet)o;
		
            EventDispatcher.TriggerEvent(Events.UIEvents.RefreshSmelt);
            EventDispatcher.TriggerEvent(Events.UIEvents.RefreshSellMenu);
		}
		else
		{
		}
    }
}
