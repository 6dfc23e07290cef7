/*
 * On an equipment enhance reply, raises RefreshEnhance with no payload; other packet types are
 * ignored.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

public class HPEquipEnhanceRetProcess : PacketProcess
{
    public override void Process(object o)
    {
		if(o is ProtoFiles.HPEquipEnhanceRet)
		{
			EventDispatcher.TriggerEvent(Events.UIEvents.RefreshEnhance);
		}
    }
}
