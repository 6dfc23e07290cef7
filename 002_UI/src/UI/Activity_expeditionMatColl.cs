/*
 * Builds the expedition material collection page. UI_expeditionMatColl holds a horizontal list of
 * per-stage UI_YuanZheng cards, two arrow buttons and a dot-style page indicator. OnEnter resets
 * the page, registers RefreshUi for ExpeditionArmoryInfoRefresh and sends an info request.
 * RefreshUi then reads ActivityModel.instance.expeditionMatCollModel, fills each card through
 * InitUi and jumps to the current stage. _currentPage is the shared page index that the arrow
 * handlers, ShowLeftAndRightBtn and ShowYuanDian all read, and
 * (int)WarOfCyanoderm.ArmoryStage.DieSE sets both the number of pages and the number of dots.
 */
using System.Collections.Generic;

using UnityEngine;
using FairyGUI;

using Welrovo.Util;
using Welrovo.Game;
using UI.CommonUI;

namespace UI
{
    namespace Activity_expeditionMatColl
    {
        public class UI_YuanZheng : GComponent
        {
            public const string URL = "ui://s4rq4p7xh1v13";

            public GImage m_n1;
            public GLoader m_n10;
            public GTextField m_n0;
            public GTextField m_n2;
            public GImage m_n11;
            public GTextField m_n5;
            public GTextField m_n6;
            public GTextField m_n7;
            public GComponent m_n8;
            public GTextField m_n9;
            public GImage m_n12;
            public GImage m_n13;
            public GImage m_n14;
            public GTextField m_n4;
            public GImage m_n22;
            public GImage m_n21;
            public GImage m_n18;
            public GTextField m_n15;
            public GTextField m_n16;
            public GTextField m_n17;
            public GList m_n19;
            public GTextField m_n20;
            public GImage m_n23;
            public UI_YuanZheng()
            {

            }

            public static UI_YuanZheng CreateInstance()
            {
                // The cast requires the package item to produce a UI_YuanZheng instance.
                return (UI_YuanZheng)UIPackage.CreateObject("Activity_expeditionMatColl", "远征");
            }

            public override void ConstructFromXML(FairyGUI.Utils.XML xml)
            {
                base.ConstructFromXML(xml);

                // Children are bound by their position in the layout's child order, not by the
                // numbers in the field names, so reordering children in the layout shifts every
                // binding below.
                m_n1 = (GImage)GetChildAt(0);
                m_n10 = (GLoader)GetChildAt(1);
                m_n0 = (GTextField)GetChildAt(2);
                m_n2 = (GTextField)GetChildAt(3);
                m_n11 = (GImage)GetChildAt(4);
                m_n5 = (GTextField)GetChildAt(5);
                m_n6 = (GTextField)GetChildAt(6);
                m_n7 = (GTextField)GetChildAt(7);
                m_n8 = (GComponent)GetChildAt(8);
                m_n9 = (GTextField)GetChildAt(9);
                m_n12 = (GImage)GetChildAt(10);
                m_n13 = (GImage)GetChildAt(11);
                m_n14 = (GImage)GetChildAt(12);
                m_n4 = (GTextField)GetChildAt(13);
                m_n22 = (GImage)GetChildAt(14);
                m_n21 = (GImage)GetChildAt(15);
                m_n18 = (GImage)GetChildAt(16);
                m_n15 = (GTextField)GetChildAt(17);
                m_n16 = (GTextField)GetChildAt(18);
                m_n17 = (GTextField)GetChildAt(19);
                m_n19 = (GList)GetChildAt(20);
                m_n20 = (GTextField)GetChildAt(21);
                m_n23 = (GImage)GetChildAt(22);
            }
            /// <summary>
            /// Fills one stage card from the server's stage record. isOpen decides whether m_n8 and
            /// m_n9 show and whether m_n4 and m_n14 are grayed; RefreshUi passes true for each
            /// stage whose index is below the current stage.
            /// </summary>
            public void InitUi(ProtoFiles.ExpeditionArmoryStage info,bool isOpen)
            {
                m_n8.onClick.Add(OnGongxianWuzhiBtnClick);
                m_n7.text = info.personalStageExp.ToString();
                // The DieSE stage shows current exp over a localized label in place of a target,
                // and this branch leaves m_n23 and m_n8.enabled as they were.
                if (info.stage == (int)WarOfCyanoderm.ArmoryStage.DieSE)
                {
                    m_n2.text = info.curExp + "/" + common.getLanguageString("@ExpeditionFinalStage");
                }
                else 
                {
                    m_n2.text = info.curExp + "/" + info.needExp;
                    // Only an exact match counts: 500/500 shows m_n23 and disables m_n8, while
                    // 499/500 hides m_n23 and keeps m_n8 enabled.
                    if (info.curExp == info.needExp)
                    {
                        m_n23.visible = true;
                        m_n8.enabled = false;
                    }
                    else 
                    {
                        m_n23.visible = false;
                        m_n8.enabled = true;
                    }
                }

                // Picks the stage icon; a stage value outside these four leaves m_n10's previous
                // url in place.
                if (info.stage ==(int)WarOfCyanoderm.ArmoryStage.Bronze)
                {
                    m_n10.url = "ui://s4rq4p7xh1v1d";
                }
                else if (info.stage == (int)WarOfCyanoderm.ArmoryStage.Silver)
                {
                    m_n10.url = "ui://s4rq4p7xh1v1c";
                }
                else if (info.stage == (int)WarOfCyanoderm.ArmoryStage.Gold)
                {
                    m_n10.url = "ui://s4rq4p7xh1v1b";
                }
                else if (info.stage == (int)WarOfCyanoderm.ArmoryStage.DieSE)
                {
                    m_n10.url = "ui://s4rq4p7xh1v1a";
                }

                m_n16.text = expeditionArmoryStageData.GetStageReachValue(info.stage);
                // The reward list is rebuilt only when rewards exist, so a null result leaves
                // whatever items the list already had. Calling RemoveChildrenToPool first keeps
                // repeated InitUi calls from stacking items.
                List<ItemGridInfo3> stageRewardInfoList = expeditionArmoryStageData.GetStageRewardInfoList(info.stage);
                if (stageRewardInfoList != null)
                {
                    m_n19.RemoveChildrenToPool();
                    m_n19.scrollPane.bouncebackEffect = false;
                    foreach (ItemGridInfo3 item in stageRewardInfoList)
                    {
                        UI_TuBiaoKuang2 grid = (UI_TuBiaoKuang2)m_n19.AddItemFromPool();
                        PageManager.ShowGoods(grid, item.itemId, item.count, true, true);
                    }
                }

                // Open stages show m_n8 and m_n9 and ungray the stage text, which comes from a
                // per-stage localized key.
                if (isOpen)
                {
                    m_n8.visible = true;
                    m_n9.visible = true;
                    if (info.stage == (int)WarOfCyanoderm.ArmoryStage.Bronze)
                    {
                        m_n4.text = common.getLanguageString("@Contribution1Open");
                    }
                    else if (info.stage == (int)WarOfCyanoderm.ArmoryStage.Silver)
                    {
                        m_n4.text = common.getLanguageString("@Contribution2Open");
                    }
                    else if (info.stage == (int)WarOfCyanoderm.ArmoryStage.Gold)
                    {
                        m_n4.text = common.getLanguageString("@Contribution3Open");
                    }
                    else if (info.stage == (int)WarOfCyanoderm.ArmoryStage.DieSE)
                    {
                        m_n4.text = common.getLanguageString("@Contribution4Open");
                    }
                    m_n4.grayed = false;
                    m_n14.grayed = false;
                }
                else
                {
                    m_n8.visible = false;
                    m_n9.visible = false;
                    // Locked stages have keys only for Silver, Gold and DieSE, so a locked Bronze
                    // card keeps m_n4's previous text.
                    if (info.stage == (int)WarOfCyanoderm.ArmoryStage.Silver)
                    {
                        m_n4.text = common.getLanguageString("@Contribution2OpenNo");
                    }
                    else if (info.stage == (int)WarOfCyanoderm.ArmoryStage.Gold)
                    {
                        m_n4.text = common.getLanguageString("@Contribution3OpenNo");
                    }
                    else if (info.stage == (int)WarOfCyanoderm.ArmoryStage.DieSE)
                    {
                        m_n4.text = common.getLanguageString("@Contribution4OpenNo");
                    }

                    m_n4.grayed = true;
                    m_n14.grayed = true;
                }
            }

            /// <summary>
            /// Opens the window registered as UI_JuanXianWuZi_win as a centered window.
            /// </summary>
            private void OnGongxianWuzhiBtnClick(EventContext context)
            {
                UIManager.Instance.OpenWindow("UI_JuanXianWuZi_win", WindowType.CenterScreenWindow, null, false, false, false);
            }
            private void OnCostGoodsBtnClick()
            {

            }
        }
    }
}

namespace UI
{
    namespace Activity_expeditionMatColl
    {
        public class UI_expeditionMatColl : GComponent
        {
            public const string URL = "ui://s4rq4p7xh1v11";

            public GImage m_n1;
            public GImage m_n2;
            public GImage m_n4;
            public GImage m_n67;
            public GTextField m_n5;
            public GTextField m_n16;
            public GTextField m_n17;
            public GComponent m_n62;
            public GTextField m_n63;
            public GList m_n73;
            public GList m_n74;
            public GComponent m_n70;
            public GComponent m_n69;
            public GTextField m_n77;
            public GTextField m_n78;
            public UI_expeditionMatColl()
            {

            }

            public static UI_expeditionMatColl CreateInstance()
            {
                return (UI_expeditionMatColl)UIPackage.CreateObject("Activity_expeditionMatColl", "expeditionMatColl");
            }

            public override void ConstructFromXML(FairyGUI.Utils.XML xml)
            {
                base.ConstructFromXML(xml);

                m_n1 = (GImage)GetChildAt(0);
                m_n2 = (GImage)GetChildAt(1);
                m_n4 = (GImage)GetChildAt(2);
                m_n67 = (GImage)GetChildAt(3);
                m_n5 = (GTextField)GetChildAt(4);
                m_n16 = (GTextField)GetChildAt(5);
                m_n17 = (GTextField)GetChildAt(6);
                m_n62 = (GComponent)GetChildAt(7);
                m_n63 = (GTextField)GetChildAt(8);
                m_n73 = (GList)GetChildAt(9);
                m_n74 = (GList)GetChildAt(10);
                m_n70 = (GComponent)GetChildAt(11);
                m_n69 = (GComponent)GetChildAt(12);
                m_n77 = (GTextField)GetChildAt(13);
                m_n78 = (GTextField)GetChildAt(14);
            }
            /// <summary>
            /// Re-read from ActivityModel on every RefreshUi call, and null until the first
            /// refresh.
            /// </summary>
            private ExpeditionMaterialCollectionModel model { get; set; }
            /// <summary>
            /// Zero-based page index into m_n73, kept between 0 and (int)DieSE - 1 because the
            /// arrows hide at each end.
            /// </summary>
            private int _currentPage { get; set; }
            /// <summary>
            /// Handlers are added each time OnEnter runs and this class never removes them. The
            /// refresh listener is replaced on each entry and removed on Dispose.
            /// </summary>
            public void OnEnter()
            {
                m_n5.text = common.getLanguageString("@yuanzhengqishan");
                // Reset before ClearPage so the arrows and dots start at page 0 until server data
                // arrives.
                _currentPage = 0;
                // Removing before adding keeps RefreshUi registered only once when OnEnter runs
                // again.
                EventDispatcher.RemoveEventListener(Welrovo.Util.Events.ActivityEvents.ExpeditionArmoryInfoRefresh, RefreshUi);
                EventDispatcher.AddEventListener(Welrovo.Util.Events.ActivityEvents.ExpeditionArmoryInfoRefresh, RefreshUi);
                m_n70.onClick.Add(OnLeftBtnClick);
                m_n69.onClick.Add(OnRightBtnClick);
                m_n62.onClick.Add(OnExpeditionRankBtnClick);
                // ClearPage runs before the request so the time text stays hidden and the arrows
                // match page 0 until RefreshUi fills them.
                ClearPage();
                GetActivityInfo();
                
            }
            public override void Dispose()
            {
                // Unregisters RefreshUi so later refresh events do not reach a disposed component.
                EventDispatcher.RemoveEventListener(Welrovo.Util.Events.ActivityEvents.ExpeditionArmoryInfoRefresh, RefreshUi);
                base.Dispose();
            }
            private void OnExpeditionRankBtnClick()
            {
                UIManager.Instance.OpenWindow("UI_GongXianPaiXing_win", WindowType.CenterScreenWindow, null, false, false, false);
            }
            private void OnRightBtnClick()
            {
                // There is no bounds check here. The page stays in range only because
                // ShowLeftAndRightBtn hides this arrow on the last page.
                _currentPage++;
                m_n73.ScrollToView(_currentPage, true, false);
                ShowLeftAndRightBtn();
            }

            private void OnLeftBtnClick()
            {
                _currentPage--;
                m_n73.ScrollToView(_currentPage, true, false);
                ShowLeftAndRightBtn();
            }

            private void ShowLeftAndRightBtn()
            {
                // The left arrow hides on page 0 and the right arrow on page (int)DieSE - 1. With
                // four stages, pages run 0 to 3 and the right arrow hides on page 3.
                m_n70.visible = _currentPage == 0 ? false : true;
                m_n69.visible = _currentPage == (int)WarOfCyanoderm.ArmoryStage.DieSE - 1 ? false : true;
                ShowYuanDian();
            }

            private void ShowYuanDian()
            {
                // Clears the dots and rebuilds one per stage on every page change, enabling only
                // the dot at _currentPage.
                m_n74.RemoveChildrenToPool();
                for (int i = 0; i < (int)WarOfCyanoderm.ArmoryStage.DieSE; i++)
                {
                    UI_XiaoYuanFanYeXianShiZuJian item = (UI_XiaoYuanFanYeXianShiZuJian)m_n74.AddItemFromPool();
                    if (i == _currentPage)
                    {
                        item.m_n0.enabled = true;
                    }
                    else
                    {
                        item.m_n0.enabled = false;
                    }
                }
            }
            private void OnHelpBtnClick()
            {

            }

            private void RefreshUi()
            {
                model = ActivityModel.instance.expeditionMatCollModel;
                m_n17.visible = true;
                // LeftTime is truncated to whole seconds before it is formatted.
                m_n17.text = common.second2DateString((int)model.LeftTime, false);
                // Cards are filled only when the server sent exactly one record per stage.
                // Otherwise the method returns after setting the time text, leaving the cards and
                // the page unchanged.
                if (model.ExpeditionArmory.Count != (int)WarOfCyanoderm.ArmoryStage.DieSE)
                {
                    LoggerHelper.Debug("model.ExpeditionArmory.Count!=4", true);
                    return;
                }
                for (int i = 0; i < (int)WarOfCyanoderm.ArmoryStage.DieSE; i++)
                {
                    // Assumes m_n73 already holds a UI_YuanZheng child at each stage index; this
                    // class never adds items to m_n73.
                    UI_YuanZheng item = (UI_YuanZheng)m_n73.GetChildAt(i);
                    // A stage is open when its index is below CurStage. For example, CurStage 2
                    // opens indices 0 and 1 and locks 2 and 3.
                    item.InitUi(model.ExpeditionArmory[i],i<model.CurStage?true:false);
                }
                // CurStage counts from 1 while pages count from 0, so CurStage 2 scrolls to page 1
                // and selects it.
                m_n73.ScrollToView((int)model.CurStage - 1);
                _currentPage = (int)model.CurStage - 1;
                ShowYuanDian();

                // Applies the same arrow rule as ShowLeftAndRightBtn, written inline because
                // ShowYuanDian already ran above.
                m_n70.visible = _currentPage == 0 ? false : true;
                m_n69.visible = _currentPage == (int)WarOfCyanoderm.ArmoryStage.DieSE - 1 ? false : true;
            }

            private void GetActivityInfo()
            {
                
                // Sends the info request with version 1. The screen changes afterwards only
                // through the ExpeditionArmoryInfoRefresh listener.
                ProtoFiles.HPExpeditionArmoryInfo packet = new ProtoFiles.HPExpeditionArmoryInfo();
                packet.version = 1;
                ServerProxy.Instance.SendPakcet(packet);
            }

            private void ClearPage()
            {
                m_n17.visible = false;
                // Page scrolling is driven by the arrow buttons, so touch scrolling is off.
                m_n73.scrollPane.touchEffect = false;
                ShowLeftAndRightBtn();
            }
        }
    }
}
