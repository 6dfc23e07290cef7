/*
 * Caches cross-server war sign-up and state replies on CSManager and, for sign-up, shows a fixed
 * result text.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;
using UI.tuanzhan_a;
using UI;

public class CrossServerWarMsgProcess :PacketProcess
{
    public CrossServerWarMsgProcess()
    {
    }
    public override void Process(object msg)
    {
        if (msg is OPCSBattleSignupRet)
        {
            CSManager.instance.cacheSignUpMSG(msg as OPCSBattleSignupRet);
            // Reads the cache filled on the line above; signUpState 0 shows the success text, any
            // other value the failure text.
            if (CSManager.instance.SignUpCache.signUpState == 0)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@CSSignUpSuccess"));
            }
            else
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@CSSignUpFailed"));
            }
        }
        else if (msg is OPCSBattleStateRet)
        {
            CSManager.instance.cacheWarStateMSG(msg as OPCSBattleStateRet);
        }
    }
}
