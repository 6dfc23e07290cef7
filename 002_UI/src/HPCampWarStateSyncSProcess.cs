/*
 * Stores each HPCampWarStateSyncS on CampWarManager before raising CampWarStateSyncS, so listeners
 * can use the event argument or CampWarManager.instance.CampWarStateSyncS.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPCampWarStateSyncSProcess : PacketProcess
{
    public HPCampWarStateSyncSProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPCampWarStateSyncS)
        {
            HPCampWarStateSyncS info = (HPCampWarStateSyncS)o;
            CampWarManager.instance.CampWarStateSyncS = info;
            EventDispatcher.TriggerEvent<HPCampWarStateSyncS>(Events.UIEvents.MultiEliteEvents.CampWarStateSyncS, info);
        }
    }
}
