/*
 * Caches the smelt info reply in UserInfoManager.smeltInfo and then raises two smelt refresh
 * events; storing it first lets listeners read the new value.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

public class HPEquipSmeltInfoRetProcess : PacketProcess
{
    public override void Process(object o)
    {
		if(o is ProtoFiles.HPEquipSmeltInfoRet)
		{
			HPEquipSmeltInfoRet info = (HPEquipSmeltInfoRet)o;

            UserInfoManager.smeltInfo = info;
            EventDispatcher.TriggerEvent(Events.UIEvents.RefreshSmeltInfo);
            EventDispatcher.TriggerEvent(Events.UIEvents.RefreshSmelt);
		}
    }
}
