/*
 * Passes each system notice push to RedPointMgr to refresh the main-page red dots, and logs an
 * error for other types.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

/// <summary>
/// 系统推送
/// </summary>
public class HPNoticePushProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPNotice)
        {
            UnityEngine.Debug.Log("HPNotice！on call");

            HPNotice msg = (HPNotice)o;

            RedPointMgr.RefreshMainPageRedCode(msg);
        }
        else
        {
            UnityEngine.Debug.LogError("协议错误");
        }
    }
}
