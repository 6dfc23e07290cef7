/*
 * Runs a server-backed gift activity panel. OnEnter localizes labels, wires the click targets,
 * subscribes three dispatcher events, then calls GetInfo, which sends an empty FORTUNE_INFO_C
 * packet unless the shared ActivityModel.instance.mammonGiftModel is closed. The info reply is
 * stored in that model and passed to Refresh, which picks the m_c2 page, toggles m_n30 and raises
 * the red-point event. A gift click reads leftRechargeValue from the stored info and sends
 * FORTUNE_REWARD_C only when that value is 0 or a negative other than -1. The reward reply opens a
 * popup and requests fresh info, and OnExit must undo each OnEnter subscription.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.GameData;
using UI.CommonUI;
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;
using System.Collections.Generic;


namespace UI.Activity_mammonGift
{
    public class UI_mammonGift : GComponent
    {
        public const string URL = "ui://stj1lckbw5ou1";

        public Controller m_c1;
        public Controller m_c2;
        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GImage m_n3;
        public GImage m_n4;
        public GImage m_n5;
        public GImage m_n6;
        public GTextField m_n7;
        public GLoader m_n8;
        public GImage m_n28;
        public GImage m_n10;
        public GTextField m_n12;
        public GTextField m_n15;
        public GTextField m_n16;
        public GImage m_n32;
        public GComponent m_n17;
        public GImage m_n25;
        public GImage m_n18;
        public GImage m_n19;
        public GImage m_n20;
        public GTextField m_n22;
        public GImage m_n33;
        public GTextField m_n34;
        public GImage m_n35;
        public UI_HongBaoAnNiu m_n36;
        public GComponent m_n37;
        public UI_HongBao2 m_n38;
        public UI_HongBao3 m_n39;
        public GTextField m_n30;
        public GComponent m_n41;
        public GTextField m_n13;

        /// <summary>
        /// Static, so it is shared by every instance; GetGift sets it to true and OnExit clears it.
        /// </summary>
        public static bool isGetGift = false;
        public static UI_mammonGift CreateInstance()
        {
            return (UI_mammonGift)UIPackage.CreateObject("Activity_mammonGift", "mammonGift");
        }

        /// <summary>
        /// Binds fields by child index 0 to 30 and controllers 0 and 1, so the child order in the
        /// package must match. Field numbers do not follow indices: m_n28 is index 9 and m_n13 is
        /// index 30. Each explicit cast throws if the child at that index has another type.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_c2 = GetControllerAt(1);
            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n3 = (GImage)GetChildAt(3);
            m_n4 = (GImage)GetChildAt(4);
            m_n5 = (GImage)GetChildAt(5);
            m_n6 = (GImage)GetChildAt(6);
            m_n7 = (GTextField)GetChildAt(7);
            m_n8 = (GLoader)GetChildAt(8);
            m_n28 = (GImage)GetChildAt(9);
            m_n10 = (GImage)GetChildAt(10);
            m_n12 = (GTextField)GetChildAt(11);
            m_n15 = (GTextField)GetChildAt(12);
            m_n16 = (GTextField)GetChildAt(13);
            m_n32 = (GImage)GetChildAt(14);
            m_n17 = (GComponent)GetChildAt(15);
            m_n25 = (GImage)GetChildAt(16);
            m_n18 = (GImage)GetChildAt(17);
            m_n19 = (GImage)GetChildAt(18);
            m_n20 = (GImage)GetChildAt(19);
            m_n22 = (GTextField)GetChildAt(20);
            m_n33 = (GImage)GetChildAt(21);
            m_n34 = (GTextField)GetChildAt(22);
            m_n35 = (GImage)GetChildAt(23);
            m_n36 = (UI_HongBaoAnNiu)GetChildAt(24);
            m_n37 = (GComponent)GetChildAt(25);
            m_n38 = (UI_HongBao2)GetChildAt(26);
            m_n39 = (UI_HongBao3)GetChildAt(27);
            m_n30 = (GTextField)GetChildAt(28);
            m_n41 = (GComponent)GetChildAt(29);
            m_n13 = (GTextField)GetChildAt(30);
        }

        /// <summary>
        /// Handlers and listeners are registered before GetInfo sends its request, so they are
        /// already in place when the info reply is dispatched. m_c1 goes back to page 0 on every
        /// entry.
        /// </summary>
        public void OnEnter()
        {
            m_c1.SetSelectedIndex(0);

            m_n17.onClick.Add(OnDecisiveRechargeClick);
            m_n36.onClick.Add(OnGiftClick);
            m_n38.onClick.Add(OnGiftClick);
            m_n39.onClick.Add(OnGiftClick);
            m_n37.onClick.Add(OnHelpClick);

            EventDispatcher.AddEventListener<ProtoFiles.HPFortuneDraw>(Welrovo.Util.Events.UIEvents.FortuneDrawRecv, OnFortuneDrawRecv);
            EventDispatcher.AddEventListener<ProtoFiles.HPFortuneInfo>(Welrovo.Util.Events.UIEvents.FortuneInfoRecv, OnFortuneInfoRecv);
            EventDispatcher.AddEventListener<int>(Welrovo.Util.Events.UIEvents.GetGiftRecv, OnGetGiftRecv);

            m_n7.text = common.getLanguageString("@tianjianghongbao");
            m_n15.text = common.getLanguageString("@HighestGetDiamondsNum");
            m_n16.text = common.getLanguageString("@ActivitySurplusTime");
            m_n22.text = common.getLanguageString("@DecisiveRecharge");
           
            GetInfo();
        }

        /// <summary>
        /// Removes exactly what OnEnter added, using the same method groups, so entering the panel
        /// again does not register anything twice.
        /// </summary>
        public void OnExit()
        {
            m_n17.onClick.Remove(OnDecisiveRechargeClick);
            m_n36.onClick.Remove(OnGiftClick);
            m_n38.onClick.Remove(OnGiftClick);
            m_n39.onClick.Remove(OnGiftClick);
            m_n37.onClick.Remove(OnHelpClick);

            EventDispatcher.RemoveEventListener<ProtoFiles.HPFortuneDraw>(Welrovo.Util.Events.UIEvents.FortuneDrawRecv, OnFortuneDrawRecv);
            EventDispatcher.RemoveEventListener<ProtoFiles.HPFortuneInfo>(Welrovo.Util.Events.UIEvents.FortuneInfoRecv, OnFortuneInfoRecv);
            EventDispatcher.RemoveEventListener<int>(Welrovo.Util.Events.UIEvents.GetGiftRecv, OnGetGiftRecv);
            isGetGift = false;
        }

        private void OnGiftClick()
        {
            MammonGiftModel l_model = ActivityModel.instance.mammonGiftModel;
            if (l_model.info.leftRechargeValue == -1)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@CountLimited"));
                return;
            }
            else if (l_model.info.leftRechargeValue > 0)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@GoldLimited"));
                return;
            }
            else
            {
                GetGift();
            }
        }

        private void OnDecisiveRechargeClick()
        {
            UIManager.Instance.OpenWindow("UI_ChongZhi_win", WindowType.CenterScreenWindow, null);
        }

        private void OnHelpClick()
        {
            List<string> l_data = HelpMammonData.GetContent();
            PageManager.ShowHelpWindow(l_data, false);
        }
        #region ################Model#################
        /// <summary>
        /// Being static, it needs no panel instance. When the model is marked closed nothing is
        /// sent, so no FortuneInfoRecv event follows.
        /// </summary>
        public static void GetInfo()
        {
            if (ActivityModel.instance.mammonGiftModel.closed)
            {
                return;
            }
            else
            {
                ProtoFiles.code _code = ProtoFiles.code.FORTUNE_INFO_C;
                ServerProxy.Instance.SendEmptyPakcet(_code);
                LoggerHelper.Debug("_____________________send GetMammonInfo");
            }
        }

        /// <summary>
        /// The outcome is handled by the GetGiftRecv listener registered in OnEnter, which is
        /// OnGetGiftRecv.
        /// </summary>
        private void GetGift()
        {
            ProtoFiles.code _code = ProtoFiles.code.FORTUNE_REWARD_C;
            ServerProxy.Instance.SendEmptyPakcet(_code);
            LoggerHelper.Debug("_____________________send GetGift");
            isGetGift = true;
        }

        



        /// <summary>
        /// Stores the message in the model's FD field; nothing on the panel is redrawn here.
        /// </summary>
        public void OnFortuneDrawRecv(ProtoFiles.HPFortuneDraw msg)
        {
            LoggerHelper.Debug("_________________________________HPFortuneDraw :" + msg);
            MammonGiftModel l_model = ActivityModel.instance.mammonGiftModel;
            l_model.FD = msg;
        }

        /// <summary>
        /// Stores the message before redrawing, so later OnGiftClick checks read the same values
        /// the panel displays.
        /// </summary>
        public void OnFortuneInfoRecv(ProtoFiles.HPFortuneInfo msg)
        {
            LoggerHelper.Debug("_________________________________HPFortuneInfo :" + msg);
            MammonGiftModel l_model = ActivityModel.instance.mammonGiftModel;
            l_model.info = msg;
            this.Refresh(msg);
        }

        /// <summary>
        /// The amount goes into the model before the popup window opens. GetInfo then redraws the
        /// panel and the red point from a fresh reply.
        /// </summary>
        public void OnGetGiftRecv(int gold)
        {
            MammonGiftModel l_model = ActivityModel.instance.mammonGiftModel;
            l_model.getGold = gold;

            UIManager.Instance.OpenWindow("UI_YuanBaoDanChu", WindowType.CenterScreenWindow, null);

            GetInfo();
        }

        #endregion

        #region ################View#################
        /// <summary>
        /// Maps leftRechargeValue to m_c2 pages: above 0 gives page 0 with m_n30 shown, -1 gives
        /// page 2, and 0 gives page 1, with m_n30 hidden in both of those. Any other negative value
        /// leaves the controller and m_n30 as they were, although the texts and the red point are
        /// still updated.
        /// </summary>
        private void Refresh(ProtoFiles.HPFortuneInfo msg)
        {
            m_n12.text = common.getLanguageString("@totleRecharge", msg.rechargeValue);
            m_n13.text = common.second2DateString(msg.leftTime, false);
            m_n30.text = common.getLanguageString("@againRecharge", msg.leftRechargeValue);
            int cur = msg.curGiftValue;
            int left = msg.leftRechargeValue;
            if (left > 0)
            {
                m_c2.SetSelectedIndex(0);
                m_n30.visible = true;
            }
            else if (left == -1)
            {
                m_c2.SetSelectedIndex(2);
                m_n30.visible = false;
            }
            else if (left == 0)
            {
                m_c2.SetSelectedIndex(1);
                m_n30.visible = false;
            }
            else
            { }
            checkRedPoint(msg);
        }
        #endregion

        /// <summary>
        /// Needs no panel instance. It raises ShowRedPoint for key 9 with true only when
        /// leftRechargeValue is exactly 0. Example: -1 and 200 both turn it off.
        /// </summary>
        public static void checkRedPoint(ProtoFiles.HPFortuneInfo msg)
        {
            if (msg.leftRechargeValue != 0)
            {
                EventDispatcher.TriggerEvent<int, bool>(Welrovo.Util.Events.ActivityEvents.ShowRedPoint, 9, false);
            }
            else
            {
                EventDispatcher.TriggerEvent<int, bool>(Welrovo.Util.Events.ActivityEvents.ShowRedPoint, 9, true);
            }
        }
    }
}
