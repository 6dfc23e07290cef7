/*
 * Appends each received mail to UI_youjian.MailList, adds arena mails to AreanEmailList as well,
 * and lights the mail red point when at least one mail arrived.
 */
using UnityEngine;
using Welrovo.Util;
using ProtoFiles;
using UI.youjian;

public class HPEmailInfoProcess : PacketProcess {
	
	public override void Process ( object o)
	{
		if(o is ProtoFiles.OPMailInfoRet)
		{
			UnityEngine.Debug.Log("邮件信息回调成功！");
			OPMailInfoRet message = (OPMailInfoRet)o;

			if(message.Mails.Count > 0)
			{
				for(var i = 0; i < message.Mails.Count; i++)
				{
					// The lists are appended to, not replaced, and no duplicate check is made.
					UI_youjian.MailList.Add(message.Mails[i]);
					if(message.Mails[i].Type == MailType.ARENA)
					{
						UI_youjian.AreanEmailList.Add(message.Mails[i]);
					}
				}
				RedPointMgr.SetRedIcon(RedType.youjian, true);
			}
		}
		else
		{
			Debug.LogError("协议错误");
		}
	}
}
