/*
 * Turns equipment evolution and decompose replies into the EquipSuit RecvEvolution and
 * RecvDecompose events; the packet contents are not passed on.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class HPSuitProcess : PacketProcess
{
    public HPSuitProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPEquipEvolutionRet)
        {
            EventDispatcher.TriggerEvent(Welrovo.Util.Events.EquipSuit.RecvEvolution);
        }
        else if (o is ProtoFiles.HPEquipDecomposeRet)
        {
            EventDispatcher.TriggerEvent(Welrovo.Util.Events.EquipSuit.RecvDecompose);
        }
    }
}
