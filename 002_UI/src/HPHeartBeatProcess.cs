/*
 * On each heartbeat reply, syncs the server time from its timestamp and resets the heartbeat timer
 * and state on GamePrecedure.
 */
using Welrovo.Game;
using ProtoFiles;
using Welrovo.Util;

public class HPHeartBeatProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPHeartBeat)
        {
            HPHeartBeat msg = (HPHeartBeat)o;
            // Skipped while GamePrecedure has no instance, so heartbeats that arrive then change
            // nothing.
            if (GamePrecedure.Instance != null)
            {
                GamePrecedure.Instance.SetSetverTime(msg.TimeStamp);
                GamePrecedure.Instance.ResetGotHeartBeatTime();
                GamePrecedure.Instance.ResetHeartBeatState();
            }
        }
        else
        {
            LoggerHelper.Debug("协议错误");
        }
    }
}
