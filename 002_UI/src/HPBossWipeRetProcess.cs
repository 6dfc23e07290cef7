/*
 * Raises EliteBossWipe or BossWipe for each HPBossWipeRet, chosen by a static flag on the elite
 * boss window.
 */
using ProtoFiles;
using Welrovo.Util;
using UI.tiaozhanmingjiang;

public class HPBossWipeRetProcess : PacketProcess
{
    public HPBossWipeRetProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPBossWipeRet)
        {
			HPBossWipeRet info = (HPBossWipeRet)o;
			// The flag is read when the reply arrives, so it must already hold the right value by
			// then.
			if (UI_tiaozhanmingjiangfuben_win.IsEliteMapBossWipe)
			{
				EventDispatcher.TriggerEvent<HPBossWipeRet>(Events.UIEvents.EliteBossWipe, info);
			}
			else
			{
				EventDispatcher.TriggerEvent<HPBossWipeRet>(Events.UIEvents.BossWipe, info);
			}

        }
    }
}
