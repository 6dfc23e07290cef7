/*
 * On an equipment baptize reply, raises RefreshEquipBaptize without passing the packet, so
 * listeners must read their data from elsewhere; other packets are ignored.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

public class HPEquipBaptizeRetProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is ProtoFiles.HPEquipBaptizeRet)
        {
            HPEquipBaptizeRet baptize = (HPEquipBaptizeRet)o;
           

            EventDispatcher.TriggerEvent(Events.UIEvents.RefreshEquipBaptize);
        }
		else
		{
		}
    }
}
