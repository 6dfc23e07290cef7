/*
 * Nests a handler for HPBossStatePush inside a container class that has no other members. The
 * handler logs the packet at debug level and then logs a fixed error message. Any other object
 * type is reported through Unity's Debug.LogError.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

internal class HPWORLDBOSS_PROCESS
{
    public HPWORLDBOSS_PROCESS()
    {
    }

    public class HPBOSS_STATE_PUSH : PacketProcess
    {
        public HPBOSS_STATE_PUSH()
        {
        }

        public override void Process(object o)
        {
            if (o is ProtoFiles.HPBossStatePush)
            {
                HPBossStatePush hPBossStatePush = (ProtoFiles.HPBossStatePush)o;
                LoggerHelper.Debug("_____________________________HPBossStatePush:" + hPBossStatePush);
                LoggerHelper.Error("协议 HPBossStatePush 已注册但未处理");
            }
            else
            {
                UnityEngine.Debug.LogError("协议错误");
            }
        }
    }
}
