/*
 * Drives the camp-war preparation window. OnInit wires its buttons, asks the server for camp-war
 * info, and listens for HPCampWarInfoSyncS events. Each sync is stored on CampWarManager.instance,
 * and RefreshUI then reads it back, together with the manager's separately held state sync, to set
 * the countdown, camp badge, HP bar, bonus, camp scores, kill ranking and report lists. While the
 * battle state is 3, a one-second TimerHeap timer counts the remaining time down. A pending
 * inspire flag makes the next sync leave the shown HP unchanged, and the report tab buttons switch
 * pages through a second controller.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Game;
using ProtoFiles;
using Welrovo.Util;
using Welrovo.GameData;
using Assets.Scripts.GameLogic;

namespace UI.chibiaozhan
{
    public class UI_BeiZhanJieMian_win : WindowEx
    {
        public const string URL = "ui://3vke29njxi1p3";

        /// <summary>
        /// m_c1 picks the kill-ranking page, 0 with no entries and 1 with some, as
        /// RefreshCampWarRank sets it; m_c2 follows the report tab, 0 for personal and 1 for all.
        /// </summary>
        public Controller m_c1;
        public Controller m_c2;
        public GImage m_n39;
        public GImage m_n66;
        public GImage m_n24;
        public GImage m_n10;
        public GImage m_n11;
        public GImage m_n7;
        public GComponent m_n2;
        public GComponent m_n3;
        public GImage m_n9;
        public GComponent m_n35;
        public GTextField m_n37;
        public GComponent m_n40;
        public GTextField m_n41;
        public GImage m_n61;
        public GTextField m_n59;
        public GImage m_n62;
        public GImage m_n69;
        public GImage m_n71;
        public GTextField m_n72;
        public GTextField m_n73;
        public GImage m_n78;
        public GImage m_n74;
        public GImage m_n79;
        public GTextField m_n80;
        public GComponent m_n81;
        public GTextField m_n82;
        public UI_DangQianZhenYing m_n87;
        public GImage m_n88;
        public GImage m_n89;
        public UI_JinDuTiaoHong m_n90;
        public UI_JinDuTiaoLan m_n91;
        public GTextField m_n93;
        public GTextField m_n94;
        public GTextField m_n95;
        public UI_JinDuTiaoHong2 m_n96;
        public GComponent m_n97;
        public GTextField m_n98;
        public GTextField m_n100;
        public GTextField m_n101;
        public GList m_n103;
        public GList m_n145;
        public GList m_n142;
        public UI_DangQianZhenYing m_n143;
        public GTextField m_n146;

        public static UI_BeiZhanJieMian_win CreateInstance()
        {
            return (UI_BeiZhanJieMian_win)UIPackage.CreateObject("chibiaozhan", "备战界面_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Fields are bound by child index after base construction, so the order below must
            // match the component's child order or a cast throws InvalidCastException.
            base.ConstructFromXML(xml);

            m_c1 = this.GetControllerAt(0);
            m_c2 = this.GetControllerAt(1);
            m_n39 = (GImage)this.GetChildAt(0);
            m_n66 = (GImage)this.GetChildAt(1);
            m_n24 = (GImage)this.GetChildAt(2);
            m_n10 = (GImage)this.GetChildAt(3);
            m_n11 = (GImage)this.GetChildAt(4);
            m_n7 = (GImage)this.GetChildAt(5);
            m_n2 = (GComponent)this.GetChildAt(6);
            m_n3 = (GComponent)this.GetChildAt(7);
            m_n9 = (GImage)this.GetChildAt(8);
            m_n35 = (GComponent)this.GetChildAt(9);
            m_n37 = (GTextField)this.GetChildAt(10);
            m_n40 = (GComponent)this.GetChildAt(11);
            m_n41 = (GTextField)this.GetChildAt(12);
            m_n61 = (GImage)this.GetChildAt(13);
            m_n59 = (GTextField)this.GetChildAt(14);
            m_n62 = (GImage)this.GetChildAt(15);
            m_n69 = (GImage)this.GetChildAt(16);
            m_n71 = (GImage)this.GetChildAt(17);
            m_n72 = (GTextField)this.GetChildAt(18);
            m_n73 = (GTextField)this.GetChildAt(19);
            m_n78 = (GImage)this.GetChildAt(20);
            m_n74 = (GImage)this.GetChildAt(21);
            m_n79 = (GImage)this.GetChildAt(22);
            m_n80 = (GTextField)this.GetChildAt(23);
            m_n81 = (GComponent)this.GetChildAt(24);
            m_n82 = (GTextField)this.GetChildAt(25);
            m_n87 = (UI_DangQianZhenYing)this.GetChildAt(26);
            m_n88 = (GImage)this.GetChildAt(27);
            m_n89 = (GImage)this.GetChildAt(28);
            m_n90 = (UI_JinDuTiaoHong)this.GetChildAt(29);
            m_n91 = (UI_JinDuTiaoLan)this.GetChildAt(30);
            m_n93 = (GTextField)this.GetChildAt(31);
            m_n94 = (GTextField)this.GetChildAt(32);
            m_n95 = (GTextField)this.GetChildAt(33);
            m_n96 = (UI_JinDuTiaoHong2)this.GetChildAt(34);
            m_n97 = (GComponent)this.GetChildAt(35);
            m_n98 = (GTextField)this.GetChildAt(36);
            m_n100 = (GTextField)this.GetChildAt(37);
            m_n101 = (GTextField)this.GetChildAt(38);
            m_n103 = (GList)this.GetChildAt(39);
            m_n145 = (GList)this.GetChildAt(40);
            m_n142 = (GList)this.GetChildAt(41);
            m_n143 = (UI_DangQianZhenYing)this.GetChildAt(42);
            m_n146 = (GTextField)this.GetChildAt(43);
        }

        /// <summary>
        /// Max HP from the last sync. RefreshUI assigns it before CurRemainBlood because that
        /// setter divides by it, so it must be nonzero by then.
        /// </summary>
        private int _curMaxBlood { get; set; }

        /// <summary>
        /// True while the personal report tab is selected; InitUI and OnReportBtnClick set it.
        /// </summary>
        private bool isShowPersonReport { get; set; }

        private int _leftTime { get; set; }
        /// <summary>
        /// Remaining seconds, which the RefreshUI timer lowers by one per tick. Setting it also
        /// shows m_n80: a fixed zero string for 0, and ShowTimerHelper's format for any other
        /// value, such as 1800 while matching.
        /// </summary>
        public int LeftTime
        {
            set
            {
                _leftTime = value;
                m_n80.visible = true;
                if (_leftTime == 0)
                {
                    m_n80.text = "00:00:00";
                }
                else
                {
                    m_n80.text = ShowTimerHelper.instance.ShowTimerStr(value);
                }
            }
            get { return _leftTime; }
        }

        /// <summary>
        /// Id of the countdown timer. RefreshUI deletes it before adding a new one, so a resync
        /// replaces the running countdown instead of starting a second one.
        /// </summary>
        private uint _preTimerID { get; set; }


        private int _campId { get; set; }
        /// <summary>
        /// Camp 1 shows the m_n143 badge and any other id shows m_n87, so exactly one badge is
        /// visible after a sync.
        /// </summary>
        public int CampId
        {
            set
            {
                _campId = value;
                m_n143.visible = value == 1 ? true : false;
                m_n87.visible = !m_n143.visible;
            }
            get { return _campId; }
        }

        private int _curRemainBlood { get; set; }
        /// <summary>
        /// Writes "label   current/max" and sets the bar as an integer percentage; for example, 450
        /// of 1200 gives 45000 / 1200 = 37.
        /// </summary>
        public int CurRemainBlood
        {
            set
            {
                _curRemainBlood = value;

                m_n100.visible = true;
                m_n100.text = string.Format("{0}   {1}/{2}", common.getLanguageString("@MyHp"), value, _curMaxBlood);
                m_n96.visible = true;
                m_n96.asProgress.value = (value * 100) / _curMaxBlood;
            }
            get { return _curRemainBlood; }
        }

        private int _bonuses { get; set; }
        /// <summary>
        /// Shown as a plus-prefixed percent, so 15 appears as +15%.
        /// </summary>
        public int Bonuses
        {
            set
            {
                _bonuses = value;
                m_n101.text = "+" + value + "%";
            }
            get { return _bonuses; }
        }

        /// <summary>
        /// Inspire count that OnInspireBtnClick checks against its limit of 10.
        /// </summary>
        private int _inspireTime { get; set; }

        /// <summary>
        /// Set when an inspire request is confirmed; the next RefreshUI consumes it and skips that
        /// one HP update.
        /// </summary>
        private bool _isInspire { get; set; }

        protected override void OnInit()
        {
            base.OnInit();
            InitLanguage();
            this.m_n2.onClick.Add(OnHelpBtnClick);//帮助按钮
            this.m_n3.onClick.Add(OnCloseBtnClick);//关闭按钮
            this.m_n97.onClick.Add(OnInspireBtnClick);//鼓舞按钮
            this.m_n40.onClick.Add(OnCampWarMyInforBtnClick);//各人统计
            // Both report buttons share OnReportBtnClick, which tells them apart by sender.
            this.m_n35.onClick.Add(OnReportBtnClick);//总战报按钮
            this.m_n81.onClick.Add(OnReportBtnClick);//个人战报按钮

            // Registered before the request below is sent, so a sync that answers it finds a
            // listener.
            EventDispatcher.AddEventListener<HPCampWarInfoSyncS>(Welrovo.Util.Events.UIEvents.MultiEliteEvents.CampWarInfoSyncS, OnCampWarInfoSyncS);

            InitUI();

            // Asks for the current camp-war info; the window's values are filled in only when a
            // sync event arrives.
            ServerProxy.Instance.SendEmptyPakcet(code.CAMPWAR_INFO_C);
        }

        /// <summary>
        /// Both camp badges get the same label, so only the visibility that CampId sets tells them
        /// apart.
        /// </summary>
        private void InitLanguage()
        {
            m_n72.text = common.getLanguageString("@wushu");
            m_n73.text = common.getLanguageString("@wei");
            m_n143.m_n86.text = common.getLanguageString("@dangqianzhengy");
            m_n87.m_n86.text = common.getLanguageString("@dangqianzhengy");
            m_n93.text = common.getLanguageString("@NowIntegral");
            m_n59.text = common.getLanguageString("@CampPrepareTex");
            m_n98.text = common.getLanguageString("@CampWarInspriteTitle");
            m_n41.text = common.getLanguageString("@CampWarMyInfor");
            m_n146.text = common.getLanguageString("@ActivityRebateClose");
            m_n37.text = common.getLanguageString("@AllReport");
            m_n82.text = common.getLanguageString("@PersonalReport");
        }

        /// <summary>
        /// Stores the sync on CampWarManager first, because RefreshUI and the personal-stats window
        /// read it from there rather than from this argument.
        /// </summary>
        void OnCampWarInfoSyncS(HPCampWarInfoSyncS obj)
        {
            CampWarManager.instance.CampWarInfoSyncS = obj;
            RefreshUI();
        }

        /// <summary>
        /// Hides the value widgets until a sync fills them and clears the kill ranking; the report
        /// tab starts on personal and no inspire is pending.
        /// </summary>
        void InitUI()
        {
            m_n143.visible = false;
            m_n87.visible = false;
            m_n80.visible = false;
            m_n95.visible = false;
            m_n94.visible = false;

            m_n142.RemoveChildrenToPool();
            m_n100.visible = false;

            // The personal report tab starts selected, as the button state set below shows.
            isShowPersonReport = true;

            _isInspire = false;
            (m_n81 as GButton).selected = true;

        }

        void RefreshUI()
        {
            // The synced time is kept only in state 3; the branches below overwrite it with 0 or
            // 1800 in other states.
            LeftTime = CampWarManager.instance.CampWarInfoSyncS.CampRemainTime;
            // Any running countdown is stopped before the state decides whether to start a new
            // one.
            TimerHeap.DelTimer(_preTimerID);
            // The state comes from CampWarStateSyncS, a separate message held by the manager,
            // which must already be set when an info sync arrives.
            if (CampWarManager.instance.CampWarStateSyncS.MainInfo.State == 3)//战斗开始
            {
                // A countdown starts only when time is left. For example, 90 ticks down to 0 over
                // about 90 seconds, and then the timer deletes itself.
                if (LeftTime > 0)
                {
                    TimerHeap.DelTimer(_preTimerID);
                    _preTimerID = TimerHeap.AddTimer(1000, 1000, () =>
                    {
                        // The timer removes itself once LeftTime reaches 0.
                        LeftTime -= 1;
                        if (LeftTime <= 0)
                        {
                            TimerHeap.DelTimer(_preTimerID);
                        }
                    });
                }
                m_n146.visible = false;
            }
            else if (CampWarManager.instance.CampWarStateSyncS.MainInfo.State == 4)//战斗结束
            {
                LeftTime = 0;
                // After the battle the m_n146 closing label is shown and the clock reads zero.
                m_n146.visible = true;
            }
            else//匹配中
            {
                // While matching, the clock shows a fixed 1800 instead of the synced value and
                // does not count down.
                LeftTime = 1800;
                m_n146.visible = false;
            }
            CampId = CampWarManager.instance.CampWarInfoSyncS.PersonalState.CampId;


            _curMaxBlood = CampWarManager.instance.CampWarInfoSyncS.PersonalState.CurMaxBlood;
            // After a confirmed inspire, the first sync leaves the HP text and bar as they were
            // and clears the flag; max HP above is still updated.
            if (_isInspire)
            {
                _isInspire = false;
            }
            else
            {
                CurRemainBlood = CampWarManager.instance.CampWarInfoSyncS.PersonalState.CurRemainBlood;
            }
            Bonuses = CampWarManager.instance.CampWarInfoSyncS.PersonalState.Bonuses;

            // Scores, ranking and reports are all rebuilt from the same stored sync.
            RefreshCampTotalScore();
            RefreshCampWarRank();
            RefreshCampReport();

        }

        /// <summary>
        /// Writes camp 1's score to m_n95 and camp 2's to m_n94 only when the sync holds exactly
        /// two camps. Otherwise it only logs, and both fields keep whatever visibility and text
        /// they had.
        /// </summary>
        void RefreshCampTotalScore()
        {
            if (CampWarManager.instance.CampWarInfoSyncS.CampInfo.Count == 2)
            {
                foreach (var i in CampWarManager.instance.CampWarInfoSyncS.CampInfo)
                {
                    if (i.CampId == 1)
                    {
                        m_n95.visible = true;
                        m_n95.text = i.TotalScore.ToString();
                    }
                    else if (i.CampId == 2)
                    {
                        m_n94.visible = true;
                        m_n94.text = i.TotalScore.ToString();
                    }
                }
            }
            else
            {
                LoggerHelper.Debug("Error in RefreshCampTotalScore!");
            }
        }

        /// <summary>
        /// Appends one pooled chat item per report: types 3 and 4 go to m_n145 and every other type
        /// to m_n103. The lists are emptied only in OnShown, so each sync adds its reports to what
        /// is already listed while the window stays open.
        /// </summary>
        void RefreshCampReport()
        {
            foreach (var i in CampWarManager.instance.CampWarInfoSyncS.CampReportInfo)
            {
                if (i.ReportType == 3 || i.ReportType == 4) // 个人胜利和个人失败，不加入聊天
                {
                    UI_liaotian report = (UI_liaotian)m_n145.AddItemFromPool();
                    report.m_n1.text = GenerateHtmlReport(i);
                }
                else
                {
                    UI_liaotian report = (UI_liaotian)m_n103.AddItemFromPool();
                    report.m_n1.text = GenerateHtmlReport(i);
                }
            }
        }

        /// <summary>
        /// Returns all report items to the pool before showing, so each opening starts with empty
        /// report lists.
        /// </summary>
        protected override void OnShown()
        {
            m_n103.RemoveChildrenToPool();
            m_n145.RemoveChildrenToPool();

            base.OnShown();
        }

        /// <summary>
        /// Stops with a message at 10 or more inspires, checks gold against the configured
        /// CampInspire cost, and sends the request only after the player confirms. The flag is set
        /// on confirm, so the HP skip applies to whichever sync arrives next.
        /// </summary>
        void OnInspireBtnClick()
        {
            if (_inspireTime >= 10)
            {

                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@InspireTimesEnough"));
                return;
            }
            if (ServerDataManager.instance.IsGoldEnough(GameConfig.Cost["CampInspire"]))
            {
                UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@CampWarInspriteTitle"), common.getLanguageString("@CampWarFightInspirationHint"),
                    () =>
                    {
                        ServerProxy.Instance.SendEmptyPakcet(code.CAMPWAR_INSPIRE_C);
                        _isInspire = true;
                    }, null);
                return;
            }
            UIManager.Instance.ShowFixText(common.getLanguageString("@GoldNotEnough"));
        }

        /// <summary>
        /// Rebuilds the kill ranking from scratch. Each item gets its 0-based position, which
        /// UI_LianSha later uses to look the entry up again through the manager.
        /// </summary>
        void RefreshCampWarRank()
        {
            m_n142.RemoveChildrenToPool();
            if (CampWarManager.instance.CampWarInfoSyncS.RankInfo.Count > 0)
            {
                m_c1.SetSelectedIndex(1);
                for (int i = 0; i < CampWarManager.instance.CampWarInfoSyncS.RankInfo.Count; i++)
                {
                    UI_LianSha item = (UI_LianSha)m_n142.AddItemFromPool();
                    item.InitItemUi(CampWarManager.instance.CampWarInfoSyncS.RankInfo[i], i);
                }
            }
            else
            {
                m_c1.SetSelectedIndex(0);
            }
        }

        /// <summary>
        /// Opens the personal-stats window centered; that window reads the stored sync itself when
        /// shown.
        /// </summary>
        void OnCampWarMyInforBtnClick()
        {
            UIManager.Instance.OpenWindow("UI_GeRenTongJiJieMian_win", WindowType.CenterScreenWindow);

        }

        /// <summary>
        /// Builds a report line from a FightLogData template chosen by type and, for types 1 and 2,
        /// by camp (1 is blue, any other is red). Type 1 passes ArgString[0..9] and so needs ten
        /// entries, type 3 needs nine and type 4 needs four, while type 2 hands over the whole
        /// array. An unknown type, or an ArgsNum of 0, logs and yields string.Empty, and that line
        /// is still added as a list item.
        /// </summary>
        string GenerateHtmlReport(CampReportInfo report)
        {
            if (report.ReportType == 1)
            {
                if (report.ArgsNum > 0)
                {
                    if (report.CampId == 1)
                    {
                        return FightLogData.GetContent("CampReportContinueBlue",
                                                        report.ArgString[0],
                                                        report.ArgString[1],
                                                        report.ArgString[2],
                                                        report.ArgString[3],
                                                        report.ArgString[4],
                                           report.ArgString[5],
                                           report.ArgString[6],
                                           report.ArgString[7],
                                                        report.ArgString[8],
                                                        report.ArgString[9]
                                   );
                    }
                    else
                    {
                        return FightLogData.GetContent("CampReportContinueRed",
                                                        report.ArgString[0],
                                                        report.ArgString[1],
                                                        report.ArgString[2],
                                                        report.ArgString[3],
                                                        report.ArgString[4],
                                           report.ArgString[5],
                                           report.ArgString[6],
                                           report.ArgString[7],
                                                        report.ArgString[8],
                                                        report.ArgString[9]);
                    }
                }
            }
            else if (report.ReportType == 2)
            {
                if (report.ArgsNum > 0)
                {
                    if (report.CampId == 1)
                    {
                        return FightLogData.GetContent("CampReportEndWinBlue", report.ArgString);
                    }
                    else
                    {
                        return FightLogData.GetContent("CampReportEndWinRed", report.ArgString);
                    }
                }
            }
            else if (report.ReportType == 3)
            {
                if (report.ArgsNum > 0)
                {
                    return FightLogData.GetContent("CampReportPersonalWin", report.ArgString[0],
                                                                            report.ArgString[1],
                                                                            report.ArgString[2],
                                                                            report.ArgString[3],
                                                                            report.ArgString[4],
                                                                            report.ArgString[5],
                                                                            report.ArgString[6],
                                                                            report.ArgString[7],
                                                                            report.ArgString[8]);
                }
            }
            else if (report.ReportType == 4)
            {
                if (report.ArgsNum > 0)
                {
                    return FightLogData.GetContent("CampReportPersonalLose", report.ArgString[0],
                                                                report.ArgString[1],
                                                                report.ArgString[2],
                                                                report.ArgString[3]);
                }
            }

            LoggerHelper.Debug("Error in GenerateHtmlReport!");
            return string.Empty;
        }

        /// <summary>
        /// Goes to the UI_tuanzhan01_win window through UIManager.
        /// </summary>
        void OnCloseBtnClick()
        {
            UIManager.Instance.OpenWindow("UI_tuanzhan01_win");
        }

        /// <summary>
        /// Shows the clicked tab, keeps both buttons in opposite selection states, and sets the
        /// controller to 0 for personal or 1 for all.
        /// </summary>
        void OnReportBtnClick(EventContext context)
        {
            // Only a click from m_n81 means personal; any other sender, here m_n35, selects the
            // all-reports tab.
            isShowPersonReport = context.sender == m_n81;
            (m_n81 as GButton).selected = isShowPersonReport;
            (m_n35 as GButton).selected = !isShowPersonReport;
            m_c2.SetSelectedIndex(isShowPersonReport ? 0 : 1);
        }

        /// <summary>
        /// The help text comes from HelpCampData and is displayed through PageManager.
        /// </summary>
        void OnHelpBtnClick()
        {
            PageManager.ShowHelpWindow(HelpCampData.GetContent());
        }
    }
}
