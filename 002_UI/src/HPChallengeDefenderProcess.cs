/*
 * Raises ArenaEvents.ChallengeDefender for HPChallengeDefenderRet only when ChallengeResult is 2;
 * other results and other types produce nothing.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPChallengeDefenderProcess : PacketProcess
{
    public HPChallengeDefenderProcess()
    {
    }
    public override void Process(object o)
    {
        if (o is HPChallengeDefenderRet)
        {
            HPChallengeDefenderRet msg = o as HPChallengeDefenderRet;
            if (msg.ChallengeResult == 2)
            {
                EventDispatcher.TriggerEvent<HPChallengeDefenderRet>(Events.ArenaEvents.ChallengeDefender, o as HPChallengeDefenderRet);
            }
        }
    }
}
