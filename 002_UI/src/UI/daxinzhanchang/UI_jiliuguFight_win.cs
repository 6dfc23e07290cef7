/*
 * Shows a battle window that hides its widgets on init, listens for CampWarInfoSyncS events and
 * then asks the server for that data with CAMPWAR_INFO_C. Each sync is saved in
 * CampWarManager.instance, and RefreshUI redraws from that shared copy: the countdown in m_n4,
 * which of m_n2 or m_n3 is shown for the camp, the own-HP text and bar, and the rank list in m_n7.
 * One TimerHeap timer, whose id is kept in _preTimerID, counts LeftTime down; it is removed on
 * each refresh and on Dispose. Clicks on m_n13 and m_n14 switch controller m_c1 between two report
 * pages.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Game;
using Welrovo.Util;
using ProtoBuf;
using ProtoFiles;

namespace UI.daxinzhanchang
{
    public class UI_jiliuguFight_win : WindowEx
    {
        public const string URL = "ui://4w2ewq5efep11";

        public FairyGUI.Controller m_c1;
        public FairyGUI.GComponent m_n0;
        public FairyGUI.GComponent m_n1;
        public FairyGUI.GTextField m_n2;
        public FairyGUI.GTextField m_n3;
        public FairyGUI.GTextField m_n4;
        public FairyGUI.GTextField m_n5;
        public FairyGUI.GTextField m_n6;
        public FairyGUI.GList m_n7;
        public FairyGUI.GComponent m_n9;
        public FairyGUI.GComponent m_n8;
        public FairyGUI.GTextField m_n11;
        public FairyGUI.GTextField m_n12;
        public FairyGUI.GComponent m_n13;
        public FairyGUI.GComponent m_n14;
        public FairyGUI.GList m_n17;
        public FairyGUI.GList m_n18;
        public FairyGUI.GComponent m_n19;
        public FairyGUI.GTextField m_n20;
        public FairyGUI.GTextField m_n21;
        public FairyGUI.GTextField m_n22;
        public FairyGUI.GTextField m_n23;
        public UI_jiliuguFight_win() : base()
        { }
        public static UI_jiliuguFight_win CreateInstance()
        {
            // The cast works only when the package item is bound to this class; otherwise the C#
            // cast throws InvalidCastException.
            return (UI_jiliuguFight_win)UIPackage.CreateObject("daxinzhanchang", "jiliuguFight_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Each field is bound by child index, so the package must keep its children in this
            // order and with these types, or the cast throws. Note that m_n9 is child 8 and m_n8
            // is child 9.
            m_c1 = base.GetControllerAt(0);
            m_n0 = (FairyGUI.GComponent)base.GetChildAt(0);
            m_n1 = (FairyGUI.GComponent)base.GetChildAt(1);
            m_n2 = (FairyGUI.GTextField)base.GetChildAt(2);
            m_n3 = (FairyGUI.GTextField)base.GetChildAt(3);
            m_n4 = (FairyGUI.GTextField)base.GetChildAt(4);
            m_n5 = (FairyGUI.GTextField)base.GetChildAt(5);
            m_n6 = (FairyGUI.GTextField)base.GetChildAt(6);
            m_n7 = (FairyGUI.GList)base.GetChildAt(7);
            m_n9 = (FairyGUI.GComponent)base.GetChildAt(8);
            m_n8 = (FairyGUI.GComponent)base.GetChildAt(9);
            m_n11 = (FairyGUI.GTextField)base.GetChildAt(10);
            m_n12 = (FairyGUI.GTextField)base.GetChildAt(11);
            m_n13 = (FairyGUI.GComponent)base.GetChildAt(12);
            m_n14 = (FairyGUI.GComponent)base.GetChildAt(13);
            m_n17 = (FairyGUI.GList)base.GetChildAt(14);
            m_n18 = (FairyGUI.GList)base.GetChildAt(15);
            m_n19 = (FairyGUI.GComponent)base.GetChildAt(16);
            m_n20 = (FairyGUI.GTextField)base.GetChildAt(17);
            m_n21 = (FairyGUI.GTextField)base.GetChildAt(18);
            m_n22 = (FairyGUI.GTextField)base.GetChildAt(19);
            m_n23 = (FairyGUI.GTextField)base.GetChildAt(20);
        }

        /// <summary>
        /// Maximum HP, used as the divisor in the CurRemainBlood setter; RefreshUI sets it before
        /// it assigns CurRemainBlood.
        /// </summary>
        private int _curMaxBlood { get; set; }

        /// <summary>
        /// True while m_c1 is on page 0; OnReportBtnClick keeps it in step with the two tab
        /// buttons.
        /// </summary>
        private bool isShowPersonReport { get; set; }

        private int _leftTime { get; set; }
        /// <summary>
        /// Every set also shows m_n4 and rewrites its text through ShowTimerHelper, so each
        /// LeftTime-- from the timer redraws the countdown.
        /// </summary>
        public int LeftTime
        {
            get { return _leftTime; }
            set
            {
                _leftTime = value;
                m_n4.visible = true;
                m_n4.text = ShowTimerHelper.instance.ShowTimerStr(value);
            }
        }
        /// <summary>
        /// Id of the running countdown timer; RefreshUI and Dispose delete it so that a new sync
        /// does not leave an older countdown running.
        /// </summary>
        private uint _preTimerID { get; set; }

        private int _campId { get; set; }
        public int CampId
        {
            get { return _campId; }
            set
            {
                _campId = value;
                // CampId 1 shows m_n2 and hides m_n3; any other value, such as 2 or 0, does the
                // reverse.
                m_n2.visible = value == 1 ? true : false;
                m_n3.visible = !m_n2.visible;
            }
        }

        private int _curRemainBlood { get; set; }
        public int CurRemainBlood
        {
            get { return _curRemainBlood; }
            set
            {
                _curRemainBlood = value;
                m_n20.visible = true;
                // Example: value 30 with _curMaxBlood 120 gives the localized @MyHp label, three
                // spaces, then 30/120.
                m_n20.text = string.Format("{0}   {1}/{2}", common.getLanguageString("@MyHp"), value, _curMaxBlood);
                m_n19.visible = true;
                // Integer percent, truncated: 30*100/120 = 25, and 1*100/3 = 33.
                m_n19.asProgress.value = value * 100 / _curMaxBlood;
            }
        }

        protected override void OnInit()
        {
            base.OnInit();
            m_n0.onClick.Add(OnHelpBtnClick);
            m_n1.onClick.Add(OnCloseBtnClick);
            m_n8.onClick.Add(OnInspireBtnClick);
            m_n9.onClick.Add(OnCampWarMyInforBtnClick);
            // Both report buttons share one handler, which tells them apart by context.sender.
            m_n13.onClick.Add(OnReportBtnClick);
            m_n14.onClick.Add(OnReportBtnClick);
            // The listener is added before the request below is sent, so OnCampWarInfoSyncS
            // handles the reply.
            EventDispatcher.AddEventListener<HPCampWarInfoSyncS>(Events.UIEvents.MultiEliteEvents.CampWarInfoSyncS, OnCampWarInfoSyncS);
            // InitUI hides the fields before any data arrives; RefreshUI shows them again from the
            // first sync.
            InitUI();
            Welrovo.Game.ServerProxy.Instance.SendEmptyPakcet(code.CAMPWAR_INFO_C, false);
        }

        private void OnCampWarInfoSyncS(HPCampWarInfoSyncS obj)
        {
            // Saved into the shared manager first because RefreshUI and RefreshCampWarRank read
            // CampWarManager.instance.CampWarInfoSyncS, not obj.
            CampWarManager.instance.CampWarInfoSyncS = obj;
            RefreshUI();
        }

        /// <summary>
        /// Starts in the personal report state, with m_n14 selected.
        /// </summary>
        private void InitUI()
        {
            m_n2.visible = false;
            m_n3.visible = false;
            m_n4.visible = false;
            m_n5.visible = false;
            m_n6.visible = false;
            m_n7.RemoveChildrenToPool();
            m_n20.visible = m_n21.visible = false;
            m_n19.asProgress.value = 0;
            m_n17.RemoveChildrenToPool();
            m_n18.RemoveChildrenToPool();
            m_n22.visible = m_n23.visible = false;
            isShowPersonReport = true;
            (m_n14 as GButton).selected = true;
        }

        private void RefreshUI()
        {
            // Assigning LeftTime draws the countdown at once, before the timer's first tick.
            LeftTime = CampWarManager.instance.CampWarInfoSyncS.CampRemainTime;
            // The previous countdown is removed first; without this a second sync would leave two
            // timers, each decrementing LeftTime.
            TimerHeap.DelTimer(_preTimerID);
            // A remaining time of 0 or less starts no timer and keeps the value as drawn.
            if (LeftTime > 0)
            {
                _preTimerID = TimerHeap.AddTimer(1000, 1000, () =>
                {
                    // Each tick runs the LeftTime setter and redraws m_n4; at 0 the timer deletes
                    // itself, so 3 goes to 2, 1, 0 and then stops.
                    LeftTime--;
                    if (LeftTime <= 0)
                    {
                        TimerHeap.DelTimer(_preTimerID);
                    }
                });
            }
            CampId = CampWarManager.instance.CampWarInfoSyncS.PersonalState.CampId;
            // Set before CurRemainBlood, whose setter divides by this value.
            _curMaxBlood = CampWarManager.instance.CampWarInfoSyncS.PersonalState.CurMaxBlood;
            CurRemainBlood = CampWarManager.instance.CampWarInfoSyncS.PersonalState.CurRemainBlood;
            RefreshCampWarRank();
        }

        protected override void OnShown()
        {
            base.OnShown();
        }

        public override void Dispose()
        {
            // The countdown is removed before disposal so its callback stops writing to m_n4.
            TimerHeap.DelTimer(_preTimerID);
            base.Dispose();
        }

        private void OnInspireBtnClick()
        {
            // Gold is checked locally against the configured CampInspire cost before the confirm
            // dialog opens; CAMPWAR_INSPIRE_C is sent only if the player confirms.
            if (ServerDataManager.instance.IsGoldEnough(Assets.Scripts.GameLogic.GameConfig.Cost["CampInspire"]))
            {
                UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@CampWarInspriteTitle"), common.getLanguageString("@CampWarFightInspirationHint"),
                    () =>
                    {
                        Welrovo.Game.ServerProxy.Instance.SendEmptyPakcet(code.CAMPWAR_INSPIRE_C);
                    });
            }
            else
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@GoldNotEnough"));
            }
        }

        private void RefreshCampWarRank()
        {
            // The list is returned to the pool and rebuilt in server order; item i gets index i,
            // which UI_lianShaItem shows as rank i+1.
            m_n7.RemoveChildrenToPool();
            for (int i = 0; i < CampWarManager.instance.CampWarInfoSyncS.RankInfo.Count; i++)
            {
                UI_lianShaItem item = (UI_lianShaItem)m_n7.AddItemFromPool();
                item.InitItemUi(CampWarManager.instance.CampWarInfoSyncS.RankInfo[i], i);
            }
        }

        private void OnCampWarMyInforBtnClick()
        {
            UIManager.Instance.OpenWindow("UI_personalBattleInfo");
        }

        private void OnCloseBtnClick()
        {
            UIManager.Instance.OpenWindow("UI_zhuye_win");
        }

        /// <summary>
        /// Each click shows the clicked tab: m_n14 the personal report (controller page 0), m_n13
        /// the other report (page 1).
        /// </summary>
        private void OnReportBtnClick(EventContext context)
        {
            isShowPersonReport = context.sender == m_n14;
            (m_n14 as GButton).selected = isShowPersonReport;
            (m_n13 as GButton).selected = !isShowPersonReport;
            m_c1.SetSelectedIndex(isShowPersonReport ? 0 : 1);
        }

        private void OnHelpBtnClick()
        {

        }
    }
}
