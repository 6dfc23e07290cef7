/*
 * Holds two nested camp war handlers: one only logs the state sync, and the other stores the last
 * rank info on CampWarManager.
 */
using ProtoFiles;
using UnityEngine;
using Welrovo.Game;
using Welrovo.Util;


class CAMPWAR_Process
{

    public class HPCAMPWAR_STATE_SYNC_S : PacketProcess
    {
        public HPCAMPWAR_STATE_SYNC_S()
            : base()
        {

        }

        public override void Process(object o)
        {
            if (o is HPCampWarStateSyncS)
            {
                HPCampWarStateSyncS msg = (HPCampWarStateSyncS)o;
                // No state changes here; the message is only written to the debug and error logs.
                LoggerHelper.Debug("_______________________HPCampWarStateSyncS:" + msg, true);
                LoggerHelper.Error("协议 HPCampWarStateSyncS 已注册但未处理", true);
            }
            else
            {
                Debug.LogError("协议错误");
            }
        }
    }

    public class HPLASTCAMPWARRANKInfoSyncS : PacketProcess
    {
        public HPLASTCAMPWARRANKInfoSyncS()
            : base()
        {

        }

        public override void Process(object o)
        {
            if (o is HPLastCampWarRankInfoSyncS)
            {
                HPLastCampWarRankInfoSyncS msg = (HPLastCampWarRankInfoSyncS)o;
                // Stored without raising an event, so views must read LastCampWarRankInfo
                // themselves after this arrives.
                CampWarManager.instance.LastCampWarRankInfo = msg;
            }
            else
            {
                Debug.LogError("协议错误");
            }
        }
    }
}
