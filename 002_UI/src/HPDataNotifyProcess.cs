/*
 * Reacts to the server's data-change notice: only Type 1 starts a new accumulated-recharge query
 * through AcitivityService, and other types and packets are ignored.
 */
using System;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;

public class HPDataNotifyProcess : PacketProcess
{
    public override void Process(object msg)
    {
        if (msg is ProtoFiles.HPDataNotify)
        {
            ProtoFiles.HPDataNotify info = msg as ProtoFiles.HPDataNotify;
            if (info.Type == 1)
            {
                AcitivityService.Instance.getAccRechargeInfo();
            }
        }
    }
}
