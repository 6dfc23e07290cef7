/*
 * Drives the find-treasure activity page with three pool tabs. OnEnter wires the buttons and the
 * UpdateFindTreasureInfo listener, selects the first tab and asks AcitivityService for the
 * activity info. OnExit removes the same handlers, so the two calls must come in pairs.
 * _selectIndex is the shared tab index. showPageData lists that pool's reward items, refreshInfo
 * shows the remaining searches, currency and cost for it, and the one and ten search buttons send
 * it as pool type _selectIndex + 1.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using FairyGUI;

using Welrovo.Util;
using Welrovo.GameData;
using Welrovo.Game;
using UI.CommonUI;

namespace UI
{
    namespace Activity_findTreasure
    {
        public class UI_FindTreasure : GComponent
        {
            public const string URL = "ui://04j4vg6fblfk5";

            public GImage m_n88;
            public GComponent m_n89;
            public GImage m_n90;
            public GComponent m_n102;
            public GComponent m_help_btn;
            public GImage m_n109;
            public GImage m_n111;
            public GImage m_n112;
            public GImage m_n113;
            public GImage m_n93;
            public GTextField m_n94;
            public GImage m_n117;
            public GImage m_n118;
            public GImage m_n119;
            public GList m_n120;
            public UI_JiuGuanAnNiu m_n123;
            public GTextField m_n124;
            public GImage m_n125;
            public GImage m_n126;
            public UI_JiuGuanAnNiu m_n127;
            public GTextField m_n128;
            public UI_JiuGuanAnNiu m_n129;
            public GTextField m_n130;
            public GComponent m_n131;
            public GTextField m_n132;
            public GComponent m_n133;
            public GTextField m_n134;
            public GImage m_n135;
            public GTextField m_n136;
            public GTextField m_n137;
            public GTextField m_n138;
            public GTextField m_n139;
            public GTextField m_n140;
            public GTextField m_n141;
            public GImage m_n142;
            public GTextField m_n143;
            public GTextField m_n144;

            /// <summary>
            /// Starts at -1 so the first setSelectedIndex(0) differs and builds the page. After
            /// that, choosing the tab that is already selected does nothing.
            /// </summary>
            private int _selectIndex = -1;

            public UI_FindTreasure()
            {

            }

            public static UI_FindTreasure CreateInstance()
            {
                return (UI_FindTreasure)UIPackage.CreateObject("Activity_findTreasure", "FindTreasure");
            }

            public override void ConstructFromXML(FairyGUI.Utils.XML xml)
            {
                base.ConstructFromXML(xml);

                m_n88 = (GImage)GetChildAt(0);
                m_n89 = (GComponent)GetChildAt(1);
                m_n90 = (GImage)GetChildAt(2);
                m_n102 = (GComponent)GetChildAt(3);
                m_help_btn = (GComponent)GetChildAt(4);
                m_n109 = (GImage)GetChildAt(5);
                m_n111 = (GImage)GetChildAt(6);
                m_n112 = (GImage)GetChildAt(7);
                m_n113 = (GImage)GetChildAt(8);
                m_n93 = (GImage)GetChildAt(9);
                m_n94 = (GTextField)GetChildAt(10);
                m_n117 = (GImage)GetChildAt(11);
                m_n118 = (GImage)GetChildAt(12);
                m_n119 = (GImage)GetChildAt(13);
                m_n120 = (GList)GetChildAt(14);
                m_n123 = (UI_JiuGuanAnNiu)GetChildAt(15);
                m_n124 = (GTextField)GetChildAt(16);
                m_n125 = (GImage)GetChildAt(17);
                m_n126 = (GImage)GetChildAt(18);
                m_n127 = (UI_JiuGuanAnNiu)GetChildAt(19);
                m_n128 = (GTextField)GetChildAt(20);
                m_n129 = (UI_JiuGuanAnNiu)GetChildAt(21);
                m_n130 = (GTextField)GetChildAt(22);
                m_n131 = (GComponent)GetChildAt(23);
                m_n132 = (GTextField)GetChildAt(24);
                m_n133 = (GComponent)GetChildAt(25);
                m_n134 = (GTextField)GetChildAt(26);
                m_n135 = (GImage)GetChildAt(27);
                m_n136 = (GTextField)GetChildAt(28);
                m_n137 = (GTextField)GetChildAt(29);
                m_n138 = (GTextField)GetChildAt(30);
                m_n139 = (GTextField)GetChildAt(31);
                m_n140 = (GTextField)GetChildAt(32);
                m_n141 = (GTextField)GetChildAt(33);
                m_n142 = (GImage)GetChildAt(34);
                m_n143 = (GTextField)GetChildAt(35);
                m_n144 = (GTextField)GetChildAt(36);
            }

            public void OnEnter()
            {
                m_help_btn.visible = false;
                m_n94.text = common.getLanguageString("@YinYueJiuGuan");
                // Each handler added here has a matching Remove in OnExit. Adding one here without
                // removing it there would leave it attached after exit.
                m_n133.onClick.Add(freeEatOne);
                m_n131.onClick.Add(freeEatTen);

                m_n123.onClick.Add(changeTab1);
                m_n127.onClick.Add(changeTab2);
                m_n129.onClick.Add(changeTab3);

                m_help_btn.onClick.Add(onHelpClick);
                



                // m_n140 and m_n141 stay hidden, although refreshInfo still writes the remaining
                // count into m_n141.
                m_n140.visible = false;
                m_n141.visible = false;
                EventDispatcher.AddEventListener(Welrovo.Util.Events.ActivityEvents.UpdateFindTreasureInfo, refreshInfo);

                // Runs before the info request, so the reward list appears at once while
                // refreshInfo returns early until LeftSearchTimes is set. If OnEnter runs again
                // with the first tab still selected, setSelectedIndex skips the rebuild.
                changeTab1();



                AcitivityService.Instance.getFindTreasureInfo();
            }

            private void onHelpClick()
            {
                PageManager.ShowHelpWindow("HelpFindTreasure", false);
            }

            private void changeTab1()
            { 
                // Clears all three tab buttons before selecting one, so only one stays selected.
                unSelected();
                m_n123.selected = true;
                setSelectedIndex(0);
            }

            private void changeTab2()
            {
                unSelected();
                m_n127.selected = true;
                setSelectedIndex(1);
            }

            private void changeTab3()
            {
                unSelected();
                m_n129.selected = true;
                setSelectedIndex(2);
            }

            private void unSelected()
            {
                m_n123.selected = false;
                m_n127.selected = false;
                m_n129.selected = false;
            }

            private void setSelectedIndex(int value)
            {
                if (value != _selectIndex)
                {
                    _selectIndex = value;
                    showPageData();
                }
            }
            
            private void showPageData()
            {
                m_n120.RemoveChildrenToPool();
                m_n120.scrollPane.bouncebackEffect = false;
                // Pool types count from 1, so tab index 0 loads pool 1. Every item of every entry
                // in the pool becomes one icon.
                List<FindTreasureData> arr = FindTreasureData.getDataByPoolType(_selectIndex + 1);
                for (int i = 0; i < arr.Count; i++)
                {
                    for (int j = 0; j < arr[i].items.Count; j++)
                    {
                        // Each item string splits on '_' with the item id at position 1 and the
                        // count at position 2, so "a_1001_5" shows item 1001 with count 5. A
                        // string with fewer than three parts, or with non-numeric fields there,
                        // throws here.
                        string[] s = arr[i].items[j].Split('_');
                        UI_TuBiaoKuang2 grid = m_n120.AddItemFromPool("ui://2281r6gsq5733l") as UI_TuBiaoKuang2;

                        ItemData item = ItemManager.getItemCfgById(int.Parse(s[1]));
                        PageManager.ShowGoods(grid, int.Parse(s[1]), int.Parse(s[2]), true, true);
                    }
                }

                // Updates the counters for the new tab after the list is rebuilt.
                refreshInfo();
            }

            private void freeEatOne()
            {
                // Requests one search in the selected pool; freeEatTen sends 10 for the same pool.
                AcitivityService.Instance.findTreasureLight(_selectIndex + 1, 1);
            }

            private void freeEatTen()
            {
                AcitivityService.Instance.findTreasureLight(_selectIndex + 1, 10);
            }

            public void OnExit()
            {
                m_n133.onClick.Remove(freeEatOne);
                m_n131.onClick.Remove(freeEatTen);

                m_n123.onClick.Remove(changeTab1);
                m_n127.onClick.Remove(changeTab2);
                m_n129.onClick.Remove(changeTab3);

                m_help_btn.onClick.Remove(onHelpClick);
                EventDispatcher.RemoveEventListener(Welrovo.Util.Events.ActivityEvents.UpdateFindTreasureInfo, refreshInfo);
            }

            private void refreshInfo()
            {
                FindTreasureModel findTreasureModel = ActivityModel.instance.findTreasureModel;
                // Nothing is updated until the model has search counts, so the time text keeps its
                // previous value in that case.
                if (findTreasureModel.LeftSearchTimes == null)
                {
                    return;
                }
                m_n144.text = common.second2DateString(findTreasureModel.LeftTime, false);
                
                // LeftSearchTimes is indexed by tab, so it needs an entry for each tab index from
                // 0 to 2.
                m_n141.text = findTreasureModel.LeftSearchTimes[_selectIndex] + "";
                // The first tab is priced in coin and the other two in gold.
                if (_selectIndex == 0)
                {
                    m_n136.text = common.getLanguageString("@NowHaveCoin");
                    m_n138.text = common.getLanguageString("@SingleCostCoin");
                    m_n137.text = ServerDataManager.instance.mUserPlayerInfo.Coin + "";
                }
                else
                {
                    m_n136.text = common.getLanguageString("@NowHaveGold");
                    m_n138.text = common.getLanguageString("@SingleCostGold");
                    m_n137.text = ServerDataManager.instance.mUserPlayerInfo.Gold + "";
                }
                // The cost comes from the pool's first entry, so the pool data must hold at least
                // one entry.
                m_n139.text = FindTreasureData.getDataByPoolType(_selectIndex + 1)[0].cost + "";
            }
        }
    }
}
