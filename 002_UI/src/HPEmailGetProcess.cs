/*
 * Forwards the mail-fetch reply packet to onGetEmail listeners; any other packet type only logs an
 * error.
 */
using UnityEngine;
using ProtoFiles;
using Welrovo.Util;
using UI.youjian;

public class HPEmailGetProcess : PacketProcess {

	public override void Process( object o)
	{
		if(o is ProtoFiles.OPMailGetRet)
		{
			LoggerHelper.Debug("shoudao huidiao");
			OPMailGetRet message = (OPMailGetRet)o;
			EventDispatcher.TriggerEvent<OPMailGetRet>(Events.UIEvents.onGetEmail,message);
		}
		else
		{
			Debug.LogError("协议错误");
		}
	}
}
