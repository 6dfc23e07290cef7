/*
 * Raises ArenaEvents.BuyChallengeTimes with each HPBuyChallengeTimesRet packet unchanged; nothing
 * is stored here, and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPBuyChallengeTimesProcess : PacketProcess
{
    public HPBuyChallengeTimesProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPBuyChallengeTimesRet)
        {
            HPBuyChallengeTimesRet info = (HPBuyChallengeTimesRet)o;
            EventDispatcher.TriggerEvent<HPBuyChallengeTimesRet>(Events.ArenaEvents.BuyChallengeTimes, info);
        }
    }
}
