/*
 * Forwards an HPTitleInfoSyncS packet unchanged to listeners of TitleEvents.TitleInfoSync; any
 * other object is ignored.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

internal class HPTitleInfoSyncSProcess : PacketProcess
{
    public HPTitleInfoSyncSProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPTitleInfoSyncS)
        {
            HPTitleInfoSyncS srcInfo = o as HPTitleInfoSyncS;
            EventDispatcher.TriggerEvent<ProtoFiles.HPTitleInfoSyncS>(Welrovo.Util.Events.TitleEvents.TitleInfoSync, srcInfo);
        }
        else
        {
        }
    }
}
