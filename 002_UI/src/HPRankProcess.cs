/*
 * Holds the ranking handler as a nested PacketProcess. It passes the profession ranking reply to
 * OnRankListRecv listeners and logs an error for any other type.
 */
using Welrovo.Game;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;
class HPRankProcess
{
    public class HPRankListProcess : PacketProcess
    {
        public override void Process(object o)
        {
            if (o is HPProfRankingListRet)
            {
                LoggerHelper.Debug("RankList OnCall");
                HPProfRankingListRet msg = (HPProfRankingListRet)o;
                EventDispatcher.TriggerEvent<HPProfRankingListRet>(Events.UIEvents.OnRankListRecv, msg);
            }
            else
            {
                // Debug here is UnityEngine.Debug, brought in by the UnityEngine using.
                Debug.LogError("协议错误");
            }
        }
    }
}
