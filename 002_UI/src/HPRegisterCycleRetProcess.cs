/*
 * Passes the cycling sign-in reply to RegisterCycle listeners and stores its Ratio.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPRegisterCycleRetProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPRegisterCycleRet)
        {
            HPRegisterCycleRet msg = (HPRegisterCycleRet)o;
            EventDispatcher.TriggerEvent<HPRegisterCycleRet>(Events.ActivityEvents.RegisterCycle, msg);
            // The ratio is stored after listeners run, so during the event they still see the
            // previous SevenDayPrivilege value.
            AchievementManager.SevenDayPrivilege = msg.Ratio;
        }
    }
}
