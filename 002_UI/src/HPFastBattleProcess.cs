/*
 * Forwards the fast-battle reply packet to FastFight battle listeners; other packet types are
 * ignored without logging.
 */
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;

public class HPFastBattleProcess : PacketProcess
{

	public override void Process( object o)
	{
		if(o is ProtoFiles.HPFastBattleRet)
		{
			HPFastBattleRet message = (HPFastBattleRet)o;
			EventDispatcher.TriggerEvent<HPFastBattleRet>(Events.BattleEvents.FastFight, message);
		}
		else
		{
		}
	}
}
