/*
 * Shows a server error. It looks up the code's description, logs it with HpCode, refreshes the bag
 * for code 5026, and shows the text unless a guild init flag is pending.
 */
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using UI;
using UnityEngine;

internal class HPErrorCodeProcess : PacketProcess
{
    public override void Process(object o)
    {
		if (! (o is HPErrorCode)) {
			return;
		}

		HPErrorCode message = (HPErrorCode)o;
		int errorCode = message.ErrCode;

		// The code is expected to be a key of the error table; no presence check is made here.
		ErrorCodeData errorCodeData = GameData<ErrorCodeData>.dataMap[errorCode];
		
		LoggerHelper.Error ("info.HpCode" + message.HpCode + " ErrCode:" + GameData<ErrorCodeData>.dataMap[errorCode].des);

		if (message.ErrCode == 5026)
		{
			EventDispatcher.TriggerEvent(Events.UIEvents.RefreshBag);
		}

		//帮派返回失败后回到帮派主UI
		if (GuildDataManager.Instance.IsInit) {
			GuildDataManager.Instance.IsInit = false;
		}
		else UIManager.Instance.ShowFixText(GameData<ErrorCodeData>.dataMap[errorCode].des);
    }
}
