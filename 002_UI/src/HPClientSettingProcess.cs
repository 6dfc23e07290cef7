/*
 * Forwards the client-setting packet unchanged to listeners of the ClientSetting activity event;
 * any other packet type is ignored without logging.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;
public class HPClientSettingProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is ProtoFiles.HPClientSetting)
        {
            ProtoFiles.HPClientSetting info = (ProtoFiles.HPClientSetting)o;
            EventDispatcher.TriggerEvent<HPClientSetting>(Events.ActivityEvents.ClientSetting, info);
            LoggerHelper.Debug("处理声音以及语言聊天是否开启！");
        }
    }
}
