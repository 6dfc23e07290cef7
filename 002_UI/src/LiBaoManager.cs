/*
 * Keeps mission entries and a push flag as static state shared by all callers, sends the request
 * for the mission list, and scans the stored entries for one whose Tag is set.
 */
using System;
using System.Collections.Generic;
using ProtoFiles;

public class LiBaoManager 
{
    public LiBaoManager()
    {
        
    }

    public static List<HPMissionInfo> missionList = new List<HPMissionInfo>();

    public static bool isPush = true;

    public static void SendGetMissionList()
    {
        HPMissionListC mc = new HPMissionListC();
        mc.Type = 0;
        Welrovo.Game.ServerProxy.Instance.SendPakcet(mc, false, 0);
    }

    public static void OpenLiBao()
    {
        for (int i = 0; i < missionList.Count; i++)
        {
            if (missionList[i].Tag == true)
            {
                // Only clears the flag; nothing in this class sets it back to true.
                isPush = false;
                return;
            }
        }
    }

    public static bool isDisplayRedCode()
    {
        bool isDisplay = false;
        for (int i = 0; i < missionList.Count; i++)
        {
            if (missionList[i].Tag == true)
            {
                // Returns at the first tagged entry, so an empty list gives false.
                isDisplay = true;
                return isDisplay;
            }
        }
        return isDisplay;
    }
}
