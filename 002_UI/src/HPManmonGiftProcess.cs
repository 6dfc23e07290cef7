/*
 * Handles two fortune messages with separate checks. A draw result goes straight to
 * FortuneDrawRecv listeners. A fortune info message first goes to UI_mammonGift.checkRedPoint and
 * then to FortuneInfoRecv listeners.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPManmonGiftProcess : PacketProcess
{

    public override void Process(object o)
    {
        if (o is HPFortuneDraw)
        {
            HPFortuneDraw msg = (HPFortuneDraw)o;
            EventDispatcher.TriggerEvent<HPFortuneDraw>(Events.UIEvents.FortuneDrawRecv, msg);
        }
        if (o is HPFortuneInfo)
        {
            HPFortuneInfo msg = (HPFortuneInfo)o;
            // checkRedPoint runs before listeners are notified.
            UI.Activity_mammonGift.UI_mammonGift.checkRedPoint(msg);
            EventDispatcher.TriggerEvent<HPFortuneInfo>(Events.UIEvents.FortuneInfoRecv, msg);
        }
    }
}
