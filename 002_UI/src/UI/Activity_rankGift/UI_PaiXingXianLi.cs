/*
 * Shows the ranking-gift page, which has arena and experience tabs. OnEnter wires the tab buttons
 * and subscribes to the rankGift event. It then sorts reward configs 1 to 12 into two static lists
 * and sends an HPRankGift request. Each reply runs RefreshInfo, which shows the remaining time and
 * switches to the arena tab. It also restarts a one-second timer that lowers the model's LeftTimes
 * by 1000 and redraws the countdown. Control rebuilds the list rows from the chosen list and shows
 * the player's own rank. OnExit removes the handlers and stops the timer. The reward lists and the
 * timer id are static, so all instances share them.
 */
using System;
using System.Collections.Generic;
using FairyGUI;
using Welrovo.Util;
using static Welrovo.Util.Events;
using Welrovo.Game;
using ProtoFiles;
using Welrovo.GameData;
using UI.CommonUI;

namespace UI.Activity_rankGift
{
	public partial class UI_PaiXingXianLi : GComponent
	{
        /// <summary>
        /// Static lists shared by every instance; OnEnter clears and refills both, so entering
        /// again does not duplicate entries.
        /// </summary>
        static List<RankGiftData> ArenaDataList = new List<RankGiftData>();
        static List<RankGiftData> ExpDataList = new List<RankGiftData>();
        #region OverWrite
        public void OnEnter()
        {

            m_n25.onClick.Add(OnArenaClick);
            m_n29.onClick.Add(OnExpClick);

            EventDispatcher.AddEventListener(ActivityEvents.rankGift, RefreshInfo);
            var data = ActivityModel.instance.rankGiftModel.info;

            ArenaDataList.Clear();
            ExpDataList.Clear();
            // Config ids 1 to 12 are read. Type 2 goes to the arena list and any other type goes
            // to experience; with six ids of each type, each list holds six.
            for (int i = 0; i < 12; i++)
            {
                RankGiftData data1=RankGiftData.GetData(i + 1);
                if (data1.type == 2)
                {
                    ArenaDataList.Add(data1);
                }
                else
                {
                    ExpDataList.Add(data1);
                }
            }
            // The request is sent only after both lists are filled, since the reply leads to
            // Control reading them.
            GetInfo();
         
        }

        
        public void OnExit()
        {
            m_n25.onClick.Remove(OnArenaClick);
            m_n29.onClick.Remove(OnExpClick);
            EventDispatcher.RemoveEventListener(ActivityEvents.rankGift, RefreshInfo);
            // Stops the countdown started by the last reply, using the id that Timer stored.
            Timer.end();
        }
        /// <summary>
        /// The two tab buttons' selected states are set by hand, and then the rows are rebuilt from
        /// the experience list.
        /// </summary>
        void OnExpClick()
        {
            (m_n25 as GButton).selected = false;
            (m_n29 as GButton).selected = true;
            var data = ActivityModel.instance.rankGiftModel.info;
            Control(1, data);
        }
        void OnArenaClick()
        {
            (m_n25 as GButton).selected = true;
            (m_n29 as GButton).selected = false;
            var data = ActivityModel.instance.rankGiftModel.info;
            Control(2, data);
        }
        void RefreshInfo()
        {

            var data = ActivityModel.instance.rankGiftModel.info;

            // LeftTimes is divided by 1000 and shown as seconds; 90500 shows as 90.
            m_n12.text = common.second2DateString((int)(data.LeftTimes / 1000),true);
            LoggerHelper.Debug("______________________________________________RankGift Recv");
            // Every reply resets the view to the arena tab, even if the experience tab was
            // selected.
            OnArenaClick();
            // Each server reply stops the previous timer before starting another.
            Timer.end();
            Timer.start(timer);
        }
        void timer()
        {
            var data = ActivityModel.instance.rankGiftModel.info;

            int ts = (int)data.LeftTimes/1000;

            // The countdown lowers the model's own LeftTimes, so the next reply overwrites it with
            // the server's value.
            data.LeftTimes -= 1000;

            m_n12.text =common.second2DateString( (int)(data.LeftTimes/1000),true);
        }
        /// <summary>
        /// index 2 fills from the arena list and index 1 from the experience list; any other value
        /// changes nothing. Row i of m_n8 is paired with entry i, so m_n8 needs at least as many
        /// UI_XiaoKuang children as that list has entries.
        /// </summary>
        void Control(int index,HPRankGiftRet info)
        {

            if (index == 2)//竞技场
            {
                for (int i = 0; i < ArenaDataList.Count; i++)
                {
                    UI_XiaoKuang kuang = m_n8.GetChildAt(i) as UI_XiaoKuang;

                    var datas = ItemManager.getItemId_3ListByItemTotleStr(ArenaDataList[i].reward);
                    // Rows 0, 1 and 2 get fixed badge images; every later row has its loader
                    // cleared, so a badge left from the other tab does not remain.
                    if (i == 0)
                    {
                        kuang.m_n50.url = "ui://acsy38g8xu705";
                    }
                    else if (i == 1)
                    {
                        kuang.m_n50.url = "ui://acsy38g8xu703";
                    }
                    else if (i == 2)
                    {
                        kuang.m_n50.url = "ui://acsy38g8xu704";
                    }
                    else
                    {
                        kuang.m_n50.url = string.Empty;
                    }
                    // Reward icons go back to the pool before the reward string's items are added,
                    // so switching tabs replaces them rather than appending.
                    kuang.m_n46.RemoveChildrenToPool();
                    for (int j = 0; j < datas.Count; j++)
                    {
                        UI_TuBiaoKuang2 goodsItem = kuang.m_n46.AddItemFromPool() as UI_TuBiaoKuang2;

                        PageManager.ShowGoods(goodsItem, datas[j].itemId, datas[j].count, true, true);
                    }

                    string memberCnt = ArenaDataList[i].rank;

                    kuang.m_n51.text = memberCnt;




                    // The own-rank label is rewritten on every row with the same value; if the
                    // list is empty, it keeps its earlier text.
                    int cnt=info.ArenaRankInfo.SelfRank;

                    // A rank above 0 is shown as a number, and 0 or less shows the @weishangbang
                    // language string.
                    if (cnt>0)
                    {
                        m_n32.text = cnt.ToString();
                    }
                    else
                    {
                        m_n32.text = common.getLanguageString("@weishangbang");
                    }
                }
            }
            else if (index == 1)//经验
            {
                for (int i = 0; i < ExpDataList.Count; i++)
                {
                    UI_XiaoKuang kuang = m_n8.GetChildAt(i) as UI_XiaoKuang;
                    // Same badge rule as the arena branch: only the first three rows get an image.
                    if (i == 0)
                    {
                        kuang.m_n50.url = "ui://acsy38g8xu705";
                    }
                    else if (i == 1)
                    {
                        kuang.m_n50.url = "ui://acsy38g8xu703";
                    }
                    else if (i == 2)
                    {
                        kuang.m_n50.url = "ui://acsy38g8xu704";
                    }
                    else
                    {
                        kuang.m_n50.url = string.Empty;
                    }
                    var datas = ItemManager.getItemId_3ListByItemTotleStr(ExpDataList[i].reward);
                    kuang.m_n46.RemoveChildrenToPool();
                    for (int j = 0; j < datas.Count; j++)
                    {
                        UI_TuBiaoKuang2 goodsItem = kuang.m_n46.AddItemFromPool() as UI_TuBiaoKuang2;
                        PageManager.ShowGoods(goodsItem, datas[j].itemId, datas[j].count, true, true);
                    }

                    string memberCnt = ExpDataList[i].rank;

                    kuang.m_n51.text = memberCnt;

                    // Same own-rank rule as the arena branch, read from ExpRankInfo.
                    int cnt = info.ExpRankInfo.SelfRank;
                    if (cnt>0)
                    {
                        m_n32.text = cnt.ToString();
                    }
                    else
                    {
                        m_n32.text = common.getLanguageString("@weishangbang");
                    }
                }
            }




        }

        /// <summary>
        /// The reply is handled by RefreshInfo through the rankGift event subscribed in OnEnter.
        /// </summary>
        void GetInfo()
        {
            var lb = new HPRankGift();
            ServerProxy.Instance.SendPakcet(lb, false);
        }
        #endregion

       
        /// <summary>
        /// Holds one shared timer id for every instance. start overwrites the id without deleting
        /// the earlier timer, so RefreshInfo calls end first to avoid leaving two timers ticking.
        /// </summary>
        private class Timer
        {
            static uint id = 0;
            public static void start(System.Action ac)
            {
                // Registers the callback to run every 1000 ms and keeps the returned id for end.
                id = TimerHeap.AddTimer(0,1000, ac);
            }
            public static void end()
            {
                TimerHeap.DelTimer(id);
            }
        }
	}
}
