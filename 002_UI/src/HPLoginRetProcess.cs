/*
 * Handles the login reply. On a first login it notifies LoginRet listeners, and on a reconnect it
 * asks ServerProxy to resend messages instead. Both paths then sync the server time.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPLoginRetProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPLoginRet)
        {
            HPLoginRet msg = (HPLoginRet)o;
            LoggerHelper.Debug("Area:" + msg.Area
                + "PlayerId:"
                + msg.PlayerId
                + "RoleItemId"
                + msg.RoleItemId);
            if (!RemoteProxy.IsReconnect)
            {
                EventDispatcher.TriggerEvent<HPLoginRet>(Events.UIEvents.LoginRet, msg);
            }

            else
            {
                ServerProxy.Instance.ReSendMsg();
            }
            GamePrecedure.Instance.SetSetverTime(msg.TimeStamp);
            // Cleared after each login reply, so the next one is treated as a fresh login unless
            // IsReconnect is set again.
            RemoteProxy.IsReconnect = false;
        }
        else
        {
            LoggerHelper.Debug("协议错误");
        }
    }
}
