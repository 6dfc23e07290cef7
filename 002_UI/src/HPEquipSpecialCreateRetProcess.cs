/*
 * On a special equipment creation reply, raises RefreshGodInfo with no payload; other packet types
 * are ignored.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

public class HPEquipSpecialCreateRetProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is ProtoFiles.HPEquipSpecialCreateRet)
		{
			EventDispatcher.TriggerEvent(Events.UIEvents.RefreshGodInfo);
		}
    }
}
