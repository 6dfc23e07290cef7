/*
 * Handles chat-style GM commands. Text containing "@" is split on spaces: "@gmguild <id>" starts
 * that guide through HandsMgr, "@gmmoney" returns an empty string, and any other "@" text returns
 * an error message.
 */
using UnityEngine;

public class GM
{
    public GM()
    {
    }

    public static string HandleGM(string context)
    {
        if (context.Contains("@"))
        {
            string[] param = context.Split(' ');
            if (context.Contains("@gmguild"))
            {
                return OnGmGuild(param);
            }

            else if (context.Contains("@gmmoney"))
            {
                return string.Empty;
            }
            return "gm命令错误";
        }
        return string.Empty;
    }

    /// <summary>
    /// 门派引导gm
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    private static string OnGmGuild(string[] param)
    {

        if (param.Length >= 2)
        {
           // int.Parse throws if the second token is not an integer.
           int handId=  int.Parse(param[1]);
           HandsMgr.BeginLeader(handId);
           return "触发引导" + handId;
        }
        return "引导GM 命令参数错误";
    }
}
