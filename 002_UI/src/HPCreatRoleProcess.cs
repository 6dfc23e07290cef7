/*
 * Handles the role-creation reply. Status 0 passes the packet to OnCreatRoleRecv listeners. Any
 * other status shows a fixed text from the error-code table, or a localized fallback when the code
 * is absent from it.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UI;
using UnityEngine;
using Welrovo.Util;

/// <summary>
/// 创建角色返回
/// </summary>
public class HPCreatRoleProcess : PacketProcess {
        public override void Process(object o)
        {
		if(o is ProtoFiles.HPRoleCreateRet)
		{
			Welrovo.Util.LoggerHelper.Debug("CreatRole OnCall");
			HPRoleCreateRet message = (HPRoleCreateRet)o;

			if(message.Status == 0)
			{
				EventDispatcher.TriggerEvent<HPRoleCreateRet>(Events.UIEvents.OnCreatRoleRecv, message);
			}
			else
			{
				// The lookup is guarded, so an unknown status code falls back to the @NameNo
				// language string.
				if(GameData<ErrorCodeData>.dataMap.ContainsKey(message.Status))
				{
					ErrorCodeData msg =	GameData<ErrorCodeData>.dataMap[message.Status];
					UIManager.Instance.ShowFixText(GameData<ErrorCodeData>.dataMap[message.Status].des);
				}
				else
				{
					UIManager.Instance.ShowFixText(common.getLanguageString("@NameNo"));
				}
			}
		}
		else
		{
			Debug.LogError("协议错误");
		}
        }
}
