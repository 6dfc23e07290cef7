/*
 * Shows the lucky-box holiday activity page. OnEnter sends an HPHolidayTreasure request, fills the
 * page's fixed labels and two box slots, and wires three buttons. It then listens for
 * HPHolidayTreasureRet; each time that event fires, OnRefreshUi reads the remaining time from
 * ActivityModel and shows it. The bag and battle buttons first select a tab in UI_CaiDanLan before
 * opening their windows, and the shop button opens the shop and then raises a refresh for the item
 * category.
 */
using FairyGUI;
using Welrovo.Util;
using static Welrovo.Util.Events;
using Welrovo.Game;
using ProtoFiles;
using Welrovo.GameData;
using UI;
using UI.CommonUI;

namespace UI.Activity_LuckyBox
{
	public partial class UI_LuckyBoxPage : GComponent
	{
		#region OverWrite
        public void OnEnter()
        {
            // The request goes out before InitUI runs, so the countdown label keeps whatever the
            // layout gives it until the reply event reaches OnRefreshUi.
            var lb = new HPHolidayTreasure();
            ServerProxy.Instance.SendPakcet(lb, false);
            InitUI();

            EventDispatcher.AddEventListener(ActivityEvents.HPHolidayTreasureRet, OnRefreshUi);
        }
        #endregion

        void InitUI()
        {
            m_n6.text = common.getLanguageString("@ActiveId_10");
            // m_n8 must already hold at least two UI_BaoXiangXiaoKuang children; with fewer or
            // other types, the `as` casts below yield null and the member access throws.
            var lb1 = m_n8.GetChildAt(0);
            var lb2 = m_n8.GetChildAt(1);
            var baoxiang1=(lb1 as UI_BaoXiangXiaoKuang).m_n46.GetChildAt(0) as UI_TuBiaoKuang2;
            // Each box slot shows a fixed goods id with count 0, first slot 40004 and second
            // 40005.
            PageManager.ShowGoods(baoxiang1, 40004, 0, true, true);

            var baoxiang2 = (lb2 as UI_BaoXiangXiaoKuang).m_n46.GetChildAt(0) as UI_TuBiaoKuang2;
            PageManager.ShowGoods(baoxiang2, 40005, 0, true, true);


            (lb1 as UI_BaoXiangXiaoKuang).m_n50.text = common.getLanguageString("@HighPackageContent");
            (lb2 as UI_BaoXiangXiaoKuang).m_n50.text = common.getLanguageString("@LowPackageContent");
            m_n22.onClick.Add(OnLookBag);
            m_n24.onClick.Add(OnBattle);
            m_n26.onClick.Add(OnGoShop);
            
        }

        void OnGoShop(EventContext context)
        {
            // The callback raises Shop.RefreshContent with ShopType.item, so the shop shows its
            // item category.
            UIManager.Instance.OpenWindow("UI_shangcheng1_win", WindowType.Other, () =>
            {
                EventDispatcher.TriggerEvent(UIEvents.Shop.RefreshContent, UI.shangdian.ShopType.item);
            });
        }

        void OnBattle(EventContext context)
        {
            UI_CaiDanLan.Instance.ClickOneBtn(UI_CaiDanLan.Instance.m_n2);
            // With chat open, only the chat page's controller switches to index 0; otherwise the
            // battle package is loaded before its window opens, since FairyGUI can create objects
            // only from added packages.
            if (ChatManager.isOpenChat)
            {
                UI_chat.chatPage.m_c1.SetSelectedIndex(0);
                AudioManager.Instance.PlayBattleAudio();
            }
            else
            {
                UIPackage.AddPackage("UI/yanwuchang/yanwuchang");
                UIManager.Instance.OpenWindow("UI_zhandou_win", WindowType.FullScreenWindow);
                AudioManager.Instance.PlayBattleAudio();
            }

        }

        void OnLookBag(EventContext context)
        {
            UI_CaiDanLan.Instance.ClickOneBtn(UI_CaiDanLan.Instance.m_n4);
            UIManager.Instance.OpenWindow("UI_beibao");
        }

        void OnRefreshUi()
        {
            // leftTime is passed as seconds and formatted by common.second2DateString.
            m_n12.text = common.second2DateString(ActivityModel.instance.luckBoxExchangeModel.leftTime,false);
        }



	}
}
