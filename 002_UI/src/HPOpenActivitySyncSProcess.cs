/*
 * Works out which open activities count for today and shows or hides the main window's welfare
 * entry to match. Each packet is first handed whole to ActivityModel. Its activity ids are then
 * filtered against a whitelist that is rebuilt on every call. The result goes into a static list
 * that isActivityOpen reads, so other code can query it at any time. That list stays empty, and
 * every query returns false, until the first sync arrives.
 */
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using System.Collections.Generic;
using UI;
using UI.zhuye;

public class HPOpenActivitySyncSProcess : PacketProcess
{
    /// <summary>
    /// Whitelist of activity ids that count toward today's welfare list; it is refilled by
    /// InitAllActivity on each packet.
    /// </summary>
    private List<int> AllActivityList = new List<int>();
    public HPOpenActivitySyncSProcess()
    {

    }
    /// <summary>
    /// Static and shared across instances; it holds the filtered ids from the latest sync only,
    /// because each packet clears it.
    /// </summary>
    public static List<int> todayActivityList = new List<int>();
    public override void Process(object o)
    {
        // Runs before the type check, so even a packet of another type rebuilds the whitelist.
        InitAllActivity();
        if (o is HPOpenActivitySyncS)
        {
            HPOpenActivitySyncS msg = (HPOpenActivitySyncS)o;

            ActivityModel.instance.setHPOpenActivitySyncS(msg);

            todayActivityList.Clear();


            // An id not in the whitelist is dropped, and an id that appears twice in the packet is
            // added once. For example, whitelisted id A listed twice plus a non-whitelisted id B
            // gives [A].
            foreach (OpenActivity s in msg.Activity)
            {
                if (ChooseCurrentActivity(s.ActivityId) && !todayActivityList.Contains(s.ActivityId))
                {
                    todayActivityList.Add(s.ActivityId);
                }
            }

            // The static ShowWelfare flag is set even when the main window is not open, so the
            // window can apply it later. The entry's visibility is changed directly only when the
            // window and its m_n123 element exist.
            if (todayActivityList != null && todayActivityList.Count != 0)
            {
                UI_zhuye_win.ShowWelfare = true;
                UI_zhuye_win _winZhuYe = (UI_zhuye_win)UIManager.Instance.GetWindow("UI_zhuye_win");
                if ( _winZhuYe != null && _winZhuYe.m_n123 != null )
                {
                    _winZhuYe.m_n123.visible = true;
                }
            }
            else
            {
                UI_zhuye_win _winZhuYe = (UI_zhuye_win)UIManager.Instance.GetWindow("UI_zhuye_win");
                UI_zhuye_win.ShowWelfare = false;
                if ( _winZhuYe != null && _winZhuYe.m_n123 != null )
                {
                    _winZhuYe.m_n123.visible = false;
                }
            }
        }
    }

    /// <summary>
    /// Returns true only for ids present in the current whitelist.
    /// </summary>
    private bool ChooseCurrentActivity(int activityId)
    {
        if (AllActivityList.Contains(activityId))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Rebuilds the whitelist from scratch with 11 Activities values, so repeated calls never pile
    /// up duplicates.
    /// </summary>
    private void InitAllActivity()
    {
        if (AllActivityList != null)
        {
            AllActivityList.Clear();
        }
        else
        {
            AllActivityList = new List<int>();
        }
        AllActivityList.Add((int)Activities.SignIn);//4每日签到

        AllActivityList.Add((int)Activities.SevenDaySign);    //8累积签到
        AllActivityList.Add((int)Activities.DayDayTop);//9每日充值
        AllActivityList.Add((int)Activities.LevelUpGift);//12等级礼品
        AllActivityList.Add((int)Activities.VipGift);//13VIP专属
        AllActivityList.Add((int)Activities.ChargeTotal);//15累计充值
        AllActivityList.Add((int)Activities.ChargeEveryday);//16单笔充值
        AllActivityList.Add((int)Activities.Fortune);//17财神降临
        AllActivityList.Add((int)Activities.MachineGameStone);//18魔器拼魂
        AllActivityList.Add((int)Activities.Honor);//19荣誉兑换
        AllActivityList.Add((int)Activities.registerCycle);//39循环签到
    }

    /// <summary>
    /// Returns true only when the latest sync included activeId after filtering; before any sync,
    /// or when the list is empty, it returns false.
    /// </summary>
    public static bool isActivityOpen(int activeId)
    {
        bool ret = false;
        if (todayActivityList.Count != 0)
        {
            if (todayActivityList.Contains(activeId))
            {
                ret = true;
            }
        }
        return ret;
    }
}
