/*
 * On an HPEquipPunchRet reply, raises RefreshStone and then onEquipRet; the packet's fields are
 * not read.
 */
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;

public class HPEquipPunchRetProcess: PacketProcess
{

	public override void Process( object o)
	{
		if(o is ProtoFiles.HPEquipPunchRet)
		{
			EventDispatcher.TriggerEvent(Events.UIEvents.RefreshStone);
			EventDispatcher.TriggerEvent(Events.UIEvents.onEquipRet);
		}
	}
}
