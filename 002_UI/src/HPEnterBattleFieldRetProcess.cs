/*
 * Forwards the enter-battlefield reply unchanged to the multi-elite EnterBattleFieldRet event;
 * other packet types are ignored without logging, and nothing is stored.
 */
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Task;
using Welrovo.Util;
using ProtoFiles;

public class HPEnterBattleFieldRetProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is ProtoFiles.HPEnterBattleFieldRet)
        {
            ProtoFiles.HPEnterBattleFieldRet enterBattle = (ProtoFiles.HPEnterBattleFieldRet)o;
            EventDispatcher.TriggerEvent<ProtoFiles.HPEnterBattleFieldRet>(Events.UIEvents.MultiEliteEvents.EnterBattleFieldRet, enterBattle);
        }
    }
}
