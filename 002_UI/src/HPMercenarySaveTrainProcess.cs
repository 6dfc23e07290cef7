/*
 * Raises SaveTrain for any packet, without checking its type or contents.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPMercenarySaveTrainProcess : PacketProcess
{

    public override void Process(object o)
    {
        EventDispatcher.TriggerEvent(Events.MercenaryEvents.SaveTrain);
    }
}
