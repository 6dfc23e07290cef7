/*
 * Accepts two reply types. A multi-elite battle report is forwarded to OnViewBattleOnCall
 * listeners, a team-view reply is only logged, and any other type logs an error.
 */
using UnityEngine;
using Welrovo.Util;
using ProtoFiles;

public class HPEmailViewBattleProcess : PacketProcess{

	public override void Process ( object o)
	{
		Welrovo.Util.LoggerHelper.Debug("________________view Battle OnCall");
		if(o is ProtoFiles.HPMultiEliteBattleReportRet)
		{
			LoggerHelper.Debug ("++++++++++++++++++++++++++++++++  HPMultiEliteBattleReportRet ");
			HPMultiEliteBattleReportRet message = (HPMultiEliteBattleReportRet)o;
			// Listeners get the packet itself; no state is stored here.
			EventDispatcher.TriggerEvent<HPMultiEliteBattleReportRet>(Events.UIEvents.OnViewBattleOnCall, message);
		}
		else if(o is ProtoFiles.OPMailViewTeamRet)
		{
			LoggerHelper.Debug ("++++++++++++++++++++++++++++++++  OPMailViewTeamRet");
			OPMailViewTeamRet message = (OPMailViewTeamRet)o;
		}
		else
		{
            LoggerHelper.Error("协议错误");
		}
	}
}
