/*
 * Caches the player info from a sync packet and then asks the player info view and the main UI to
 * refresh.
 */
using Welrovo.Game;
using ProtoFiles;
using Welrovo.Util;

public class HPPlayerInfoSyncProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPPlayerInfoSync)
        {
            HPPlayerInfoSync msg = (HPPlayerInfoSync)o;

            LoggerHelper.Debug(string.Empty);

            for (int i = 0; i < msg.PlayerInfos.Count; i++)
            {
                LoggerHelper.Debug(msg.PlayerInfos[i]);
            }

            // The info is stored only when exactly one player info arrives; zero or several leave
            // the cached info unchanged. Both refresh events still fire either way.
            if (msg != null && msg.PlayerInfos.Count == 1)
            {
                PlayerInfo info = msg.PlayerInfos[0];
                ServerDataManager.instance.mUserPlayerInfo = info;
            }

            EventDispatcher.TriggerEvent(Events.UIEvents.PlayerInfo.RefreshInfo);
            EventDispatcher.TriggerEvent(Events.UIEvents.RefreshMainUI);
        }
        else
        {

        }

    }
}
