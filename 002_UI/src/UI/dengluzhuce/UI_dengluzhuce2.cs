/*
 * Implements the server picker window. OnInit labels the window, shows a shortcut to the server
 * saved under RecentlyID, and splits ServerDataManager's server list into areas of
 * serverCountPerArea entries. It creates one UI_ZuJian2 button per area carrying its 1-based range
 * and fills the server rows with the last area. RefreshServerList rebuilds m_n4 from a reversed
 * copy of the server list, packing two servers per UI_ZuJian1 row, and then reverses the rows;
 * SortM_n47List reverses the area buttons the same way. Clicking an area button refreshes the rows
 * for that range, and picking a server is handled inside UI_ZuJian1, which closes this window by
 * name.
 */
using Welrovo.Game;
using System;
using System.Collections.Generic;
using UnityEngine;
using Welrovo.Util;
/**This is an automatically generated class by FairyGUI. Please do not modify it.**/

using FairyGUI;
using FairyGUI.Utils;
using UI.CommonUI;

namespace UI.dengluzhuce
{
    public class UI_dengluzhuce2 : WindowEx
    {
        public const string URL = "ui://i8bhc4ghjh1j4";

        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GImage m_n53;
        public GImage m_n54;
        public GImage m_n55;
        public GImage m_n56;
        public GTextField m_n3;
        public GList m_n4;
        public GComponent m_n9;
        public GComponent m_n5;
        public GTextField m_n10;
        public GTextField m_n7;
        public GTextField m_n15;
        public GList m_n47;
        public GComponent m_n51;
        public GComponent m_n52;

        private int areaCount;
        /// <summary>
        /// Number of servers per area button; the area count, each range and each label are all
        /// derived from it.
        /// </summary>
        private int serverCountPerArea = 10;
        private int page;

        public UI_dengluzhuce2()
        {
        }

        public static UI_dengluzhuce2 CreateInstance()
        {
            return (UI_dengluzhuce2)UIPackage.CreateObject("dengluzhuce", "dengluzhuce2");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n53 = (GImage)GetChildAt(3);
            m_n54 = (GImage)GetChildAt(4);
            m_n55 = (GImage)GetChildAt(5);
            m_n56 = (GImage)GetChildAt(6);
            m_n3 = (GTextField)GetChildAt(7);
            m_n4 = (GList)GetChildAt(8);
            m_n9 = (GComponent)GetChildAt(9);
            m_n5 = (GComponent)GetChildAt(10);
            m_n10 = (GTextField)GetChildAt(11);
            m_n7 = (GTextField)GetChildAt(12);
            m_n15 = (GTextField)GetChildAt(13);
            m_n47 = (GList)GetChildAt(14);
            m_n51 = (GComponent)GetChildAt(15);
            m_n52 = (GComponent)GetChildAt(16);
        }

        protected override void OnInit()
        {
            base.OnInit();
            //初始化
            this.m_n5.onClick.Add(OnCloseClick);
            this.m_n9.onClick.Add(OnRecentlyLogin);
            this.m_n47.onClickItem.Add(OnClickAreaItem);
            this.m_n51.onClick.Add(OnMoveRightClick);
            this.m_n52.onClick.Add(OnMoveLeftClick);
            m_n3.text = common.getLanguageString("@ChooseServer");
            m_n7.text = common.getLanguageString("@LoadingFrameSeversRecent");
            m_n10.text = common.getLanguageString("@LoadingFrameSeversAll");
            LoggerHelper.Debug("PlayerPrefs.GetString____________" + PlayerPrefs.GetString("RecentlyName"));
            List<ServerInfo> infos = ServerDataManager.instance.ServerInfo;
            //查找记录的游戏服务器是否存在

            if (PlayerPrefs.HasKey("RecentlyID"))
            {
                int recentlyID = PlayerPrefs.GetInt("RecentlyID");
                if (infos != null)
                {
                    for (int i = 0; i < infos.Count; i++)
                    {
                        if (infos[i].ID==recentlyID)
                        {
                            m_n15.text = infos[i].Name;
                            m_n9.visible = true;
                            m_n15.visible = true;
                            break;
                        }
                    }
                }

            }
            else
            {
                m_n15.visible = false;
                m_n9.visible = false;
            }
            if (infos != null)
            {
                // areaCount is the ceiling of count / serverCountPerArea: 25 servers give 2 + 1 =
                // 3 areas, 20 give exactly 2, and an empty list gives 0, in which case no rows are
                // built and page becomes -1.
                if (infos.Count % serverCountPerArea == 0)
                {
                    this.areaCount = infos.Count / serverCountPerArea;
                }
                else
                {
                    this.areaCount = infos.Count / serverCountPerArea + 1;
                }
                // These are the 1-based bounds of the last area, for example 21 and 30 with three
                // areas. Subtracting 1 gives the indices passed to RefreshServerList, which may
                // reach past the list end because its loop stops at the last element.
                int start = (areaCount - 1) * serverCountPerArea + 1;
                int end = (areaCount - 1) * serverCountPerArea + serverCountPerArea;
                if (areaCount > 0)
                {
                    RefreshServerList(start - 1, end - 1);
                }
                this.page = areaCount - 1;

                //初始化m_n47
                this.m_n47.RemoveChildren();
                for (int i = 0; i < areaCount; i++)
                {
                    UI_ZuJian2 item = (UI_ZuJian2)this.m_n47.AddItemFromPool();
                    // The marker image starts on the last area, matching the rows just built for
                    // it.
                    if (i ==areaCount-1 )
                    {
                        item.m_n3.visible = true;
                    }
                    else
                    {
                        item.m_n3.visible = false;
                    }
                    // The label's upper bound is clamped to the server count, so with 25 servers
                    // the third label receives 21 and 25 while item.end stays 30.
                    if ((i) * serverCountPerArea + serverCountPerArea > infos.Count)
                    {
                        item.m_n2.text = common.getLanguageString("@AreaServer", (i) * serverCountPerArea + 1, infos.Count);
                    }
                    else
                    {
                        item.m_n2.text = common.getLanguageString("@AreaServer", (i) * serverCountPerArea + 1, (i) * serverCountPerArea + serverCountPerArea);
                    }
                    item.start = (i) * serverCountPerArea + 1;
                    item.end = (i) * serverCountPerArea + serverCountPerArea;
                }
            }
            SortM_n47List();
        }


        /// <summary>
        /// 反初始化
        /// </summary>
        public override void Dispose()
        {
            this.m_n5.onClick.Remove(OnCloseClick);
            this.m_n9.onClick.Remove(OnRecentlyLogin);
            this.m_n47.onClickItem.Remove(OnClickAreaItem);
            this.m_n51.onClick.Remove(OnMoveRightClick);
            this.m_n52.onClick.Remove(OnMoveLeftClick);
            base.Dispose();
        }

        protected override void OnShown()
        {
            base.OnShown();
        }

        /// <summary>
        /// start and end are inclusive indices into serverList, a copy of ServerInfo in reverse
        /// order, so index 0 is ServerInfo's last entry. Each row takes two consecutive entries,
        /// and a trailing single entry gets a row with a null right side. Tracing 25 servers with
        /// (20, 29): rows (20,21) and (22,23) are added, then i = 24 is the last index and gets its
        /// own row, giving three rows before SortM_n4List reverses them.
        /// </summary>
        public void RefreshServerList(int start, int end)
        {
            List<ServerInfo> infos = ServerDataManager.instance.ServerInfo;
            List<ServerInfo> serverList = new List<ServerInfo>();
            for (int i = infos.Count - 1; i >= 0; i--)
            {
                serverList.Add(infos[i]);
            }
            this.m_n4.RemoveChildren();
            if (serverList != null)
            {
                // With exactly one server, that server is shown whatever range was requested, and
                // the method returns before SortM_n4List.
                if (serverList.Count == 1)
                {
                    UI_ZuJian1 item = (UI_ZuJian1)this.m_n4.AddItemFromPool();
                    item.Init(serverList[0], null);
                    return;
                }
                else
                {
                    if (start == end)
                    {
                        UI_ZuJian1 item = (UI_ZuJian1)this.m_n4.AddItemFromPool();
                        item.Init(serverList[start], null);
                        return;
                    }
                    else
                    {
                        //最后一个单独出来
                        if (start == serverList.Count - 1)
                        {
                            UI_ZuJian1 item = (UI_ZuJian1)this.m_n4.AddItemFromPool();
                            item.Init(serverList[start], null);
                            return;
                        }
                        else
                        {
                            for (int i = start; i < end; )
                            {
                                //判断是不是最后一个
                                if (i >= serverList.Count - 1)
                                {

                                    //只有i==count的时候在添加信息
                                    if (i == serverList.Count - 1)
                                    {
                                        UI_ZuJian1 item = (UI_ZuJian1)this.m_n4.AddItemFromPool();
                                        item.Init(serverList[i], null);
                                    }
                                    break;
                                }
                                else
                                {

                                    //添加两条信息
                                    UI_ZuJian1 item = (UI_ZuJian1)this.m_n4.AddItemFromPool();
                                    // Each pass consumes two entries. With a full area passed as
                                    // (10, 19), five paired rows are added and the loop ends when
                                    // i reaches 20.
                                    item.Init(serverList[i], serverList[i + 1]);
                                    i = i + 2;
                                    if (i == end)
                                    {
                                        UI_ZuJian1 itemend = (UI_ZuJian1)this.m_n4.AddItemFromPool();
                                        itemend.Init(serverList[i], null);
                                        break;
                                    }

                                }

                            }
                        }
                    }

                }
            }
            //排序所有的列表元素
            SortM_n4List();
        }
        /// <summary>
        /// 排序m_n47列表
        /// </summary>
        private void SortM_n47List()
        {
            // Reverses the area buttons: children are read from last to first, returned to the
            // pool, and added back in that order, so the highest area ends up at index 0.
            List<UI_ZuJian2> arealist = new List<UI_ZuJian2>();
            for (int i = this.m_n47.GetChildren().Length - 1; i >= 0; i--)
            {
                arealist.Add((UI_ZuJian2)this.m_n47.GetChildAt(i));
            }
            this.m_n47.RemoveChildrenToPool();
            for (int i = 0; i < arealist.Count; i++)
            {
                this.m_n47.AddChild(arealist[i]);
            }
        }
        private void SortM_n4List()
        {
            // Applies the same reversal to the server rows, so the row holding the highest indices
            // appears first.
            List<UI_ZuJian1> serverlist = new List<UI_ZuJian1>();
            for (int i = this.m_n4.GetChildren().Length - 1; i >= 0; i--)
            {
                serverlist.Add((UI_ZuJian1)this.m_n4.GetChildAt(i));
            }
            this.m_n4.RemoveChildrenToPool();
            for (int i = 0; i < serverlist.Count; i++)
            {
                this.m_n4.AddChild(serverlist[i]);
            }
        }
        private void OnCloseClick()
        {
            UIManager.Instance.CloseWindow("UI_dengluzhuce2");
        }

        private void OnRecentlyLogin()
        {
            // Only closes the window; the saved RecentlyID already names the server that
            // UI_dengluzhuce resolved.
            OnCloseClick();
        }

        private void OnClickAreaItem(EventContext item)
        {
            //获得点击点button
            UI_ZuJian2 listItem = item.data as UI_ZuJian2;
            // item.data is the clicked UI_ZuJian2. Its 1-based range becomes the zero-based
            // indices RefreshServerList expects (area 21 to 30 refreshes indices 20 to 29). The
            // marker is then cleared on every button before being set on this one.
            int start = listItem.start;
            int end = listItem.end;
            this.RefreshServerList(start - 1, end - 1);
            for (int i = 0; i < this.m_n47.GetChildren().Length; i++)
            {
                ((this.m_n47.GetChildAt(i)as UI_ZuJian2).m_n3).visible = false;
            }
            listItem.m_n3.visible = true;
        }

        private void OnMoveLeftClick()
        {
            page--;
            if (page <= 0) { page++; }
            // After SortM_n47List, index 0 holds the last area and index areaCount - 1 the first,
            // so the left arrow scrolls to the last area and the right arrow to the first.
            this.m_n47.ScrollToView(0, true);
        }
        private void OnMoveRightClick()
        {
            page++;
            if (page >= areaCount - 1) { page--; }
            this.m_n47.ScrollToView(areaCount - 1, true);
        }
    }
}
