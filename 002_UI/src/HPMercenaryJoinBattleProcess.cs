/*
 * Raises the mercenary refresh event for any packet, without checking its type or contents.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPMercenaryJoinBattleProcess : PacketProcess
{

    public override void Process(object o)
    {
        EventDispatcher.TriggerEvent(Events.UIEvents.Mercenary.RefreshCurrentMercenaryInfo);
    }
}
