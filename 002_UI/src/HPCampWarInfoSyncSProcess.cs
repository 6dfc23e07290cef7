/*
 * Raises MultiEliteEvents.CampWarInfoSyncS with each HPCampWarInfoSyncS packet unchanged; nothing
 * is stored here, and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPCampWarInfoSyncSProcess : PacketProcess
{
    public HPCampWarInfoSyncSProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPCampWarInfoSyncS)
        {
            HPCampWarInfoSyncS info = (HPCampWarInfoSyncS)o;
            EventDispatcher.TriggerEvent<HPCampWarInfoSyncS>(Events.UIEvents.MultiEliteEvents.CampWarInfoSyncS, info);
        }
    }
}
