/*
 * Renders one row of a match list as a clickable button and sends its clicks to the matching
 * action. Three Init overloads pick a layout through controller m_c1: index 0 for a section title,
 * 1 for a match that is open or being fought, and 2 for a finished match or a single fight detail.
 * Each overload saves its proto data in the private fields so the click handlers can read it
 * later. Each overload also clears the row's onClick first, because the list takes rows from a
 * pool and reuses them. Clicks either raise events through EventDispatcher or open a page or
 * window through PageManager and UIManager.
 */
using ProtoBuf;
using FairyGUI;
using Welrovo.Util;
using Welrovo.GameData;
using UI.CommonUI;

namespace UI.juntuan
{
    public class UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi : FairyGUI.GButton
	{
		public const string URL = "ui://upo8phdpfyxz2c";

		public FairyGUI.Controller m_c1;
		public FairyGUI.GImage m_n6;
		public FairyGUI.GImage m_n9;
		public FairyGUI.GImage m_n7;
		public FairyGUI.GTextField m_n2;
		public FairyGUI.GComponent m_n13;
		public FairyGUI.GTextField m_n14;
		public FairyGUI.GTextField m_n15;
		public FairyGUI.GComponent m_n16;
		public FairyGUI.GComponent m_n17;
		public FairyGUI.GTextField m_n18;
		public FairyGUI.GTextField m_n19;

        /// <summary>
        /// Match data from the last Init(AFUnit, bool) call, read by the invest, fighting and
        /// report click handlers.
        /// </summary>
        ProtoFiles.AFUnit _info;
        /// <summary>
        /// Set only by the detail overload and passed on unchanged by OnClickEachBattleDetail.
        /// </summary>
        ProtoFiles.HPAllianceTeamFightRet _baseInfo;
        ProtoFiles.AFDetailUnit _detailInfo;
        /// <summary>
        /// Travels with the match id so the bet page and event listeners get the same
        /// current-or-last list flag the window used to build this row.
        /// </summary>
        bool _isLast;

		public UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi() : base()
		{
		}

		public static UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi CreateInstance()
		{
			return (UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi)UIPackage.CreateObject("juntuan","战报列表一排三控制器");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			// Children are bound by position, so this order must match the child order of the
			// package component; reordering children in the editor breaks these casts.
			m_c1 = GetControllerAt(0);
			m_n6 = (FairyGUI.GImage)GetChildAt(0);
			m_n9 = (FairyGUI.GImage)GetChildAt(1);
			m_n7 = (FairyGUI.GImage)GetChildAt(2);
			m_n2 = (FairyGUI.GTextField)GetChildAt(3);
			m_n13 = (FairyGUI.GComponent)GetChildAt(4);
			m_n14 = (FairyGUI.GTextField)GetChildAt(5);
			m_n15 = (FairyGUI.GTextField)GetChildAt(6);
			m_n16 = (FairyGUI.GComponent)GetChildAt(7);
			m_n17 = (FairyGUI.GComponent)GetChildAt(8);
			m_n18 = (FairyGUI.GTextField)GetChildAt(9);
			m_n19 = (FairyGUI.GTextField)GetChildAt(10);
		}

        public void Init(string title)
        {
            // Index 0 is the title layout; clearing onClick means a header row does nothing when
            // clicked, even if this pooled object was a match row before.
            m_c1.SetSelectedIndex(0);
            m_n2.text = title;
            onClick.Clear();
        }

        public void Init(ProtoFiles.HPAllianceTeamFightRet baseInfo, ProtoFiles.AFDetailUnit info)
        {
            _detailInfo = info;
            _baseInfo = baseInfo;

            // Detail rows reuse the finished-match layout and show a VS label between the two team
            // names.
            m_c1.SetSelectedIndex(2);
            ((m_n13 as UI_GuaQiDuanHuang).m_n1 as GTextField).text = common.getLanguageString("@VS");
            // The FreeTypeData templates 116 and 117 swap sides on WinId: with WinId 3 the left
            // name gets 116 and the right gets 117, and with WinId 4 the left gets 117 and the
            // right gets 116.
            if (info.WinId <= 3)
            {
                m_n14.text = FreeTypeData.GetContent(116, common.getLanguageString("@ABTeamName" + info.LeftTeamIndex));
                m_n15.text = FreeTypeData.GetContent(117, common.getLanguageString("@ABTeamName" + info.RightTeamIndex));
            }
            else
            {
                m_n14.text = FreeTypeData.GetContent(117, common.getLanguageString("@ABTeamName" + info.LeftTeamIndex));
                m_n15.text = FreeTypeData.GetContent(116, common.getLanguageString("@ABTeamName" + info.RightTeamIndex));
            }

            // Replaces any handler left from an earlier use of this pooled row before adding the
            // detail click.
            onClick.Clear();
            onClick.Add(OnClickEachBattleDetail);
            m_n19.text = common.getLanguageString("@CampWarInspriteTitle");
        }

        public void Init(ProtoFiles.AFUnit info, bool isLast)
        {
            _info = info;
            _isLast = isLast;
            onClick.Clear();
            ((m_n13 as UI_GuaQiDuanHuang).m_n1 as GTextField).text = common.getLanguageString("@VS");
            // States other than the three listed change neither the controller index nor the m_n16
            // button.
            switch (_info.State)
            {
                case ProtoFiles.AFUnitState.AF_NONE://投资
                    {
                        m_c1.SetSelectedIndex(1);
                        // The inspire button m_n17 and its label m_n19 only show for a match
                        // involving the player's own guild, and then only while SelfInspireNum is
                        // at least 0: a value of 0 shows them and -1 hides them.
                        if ((GuildDataManager.Instance.GetGuildID() == _info.LeftId || GuildDataManager.Instance.GetGuildID() == _info.RightId))
                        {
                            m_n17.visible = ABManager.Instance.SelfInspireNum >= 0;
                            m_n19.visible = m_n17.visible;

                            m_n17.onClick.Clear();
                            m_n17.onClick.Add(OnClickInspire);
                        }
                        else
                        {
                            m_n17.visible = false;
                            m_n19.visible = false;
                        }
                        // Once any bet is placed, the button stays active only on the row whose Id
                        // equals InvestId or whose InvestedId is nonzero; every other open row
                        // gets the bet label with the button disabled.
                        if (ABManager.Instance.hasBet)
                        {
                            if (ABManager.Instance.InvestId == _info.Id)
                            {
                                m_n18.text = common.getLanguageString("@ABHasBet");
                                m_n16.enabled = true;

                                m_n16.onClick.Clear();
                                m_n16.onClick.Add(OnClickInvest);
                            }
                            else if (_info.InvestedId != 0)
                            {
                                m_n18.text = common.getLanguageString("@ABHasBet");
                                m_n16.enabled = true;

                                m_n16.onClick.Clear();
                                m_n16.onClick.Add(OnClickInvest);
                            }
                            else
                            {
                                m_n18.text = common.getLanguageString("@ABBet");
                                m_n16.enabled = false;
                            }
                        }
                        else
                        {
                            // With no bet placed yet, every open match offers an active bet
                            // button.
                            m_n18.text = common.getLanguageString("@ABBet");
                            m_n16.enabled = true;

                            m_n16.onClick.Clear();
                            m_n16.onClick.Add(OnClickInvest);
                        }
                    }
                    break;
                case ProtoFiles.AFUnitState.AF_FIGHTING://战斗
                    {
                        m_c1.SetSelectedIndex(1);
                        m_n18.text = common.getLanguageString("@ABInFignt");
                        m_n16.enabled = true;

                        m_n16.onClick.Clear();
                        m_n16.onClick.Add(OnClickFighting);
                        m_n17.visible = false;
                        m_n19.visible = false;
                    }
                    break;
                case ProtoFiles.AFUnitState.AF_END://战报
                    {
                        m_c1.SetSelectedIndex(2);
                        m_n18.text = common.getLanguageString("@ABReport");
                        m_n16.enabled = true;

                        m_n16.onClick.Clear();
                        m_n16.onClick.Add(OnClickBattleReport);
                    }
                    break;
                default: break;
            }

            // A finished match with a nonzero WinId applies template 116 to the winner's name and
            // 117 to the loser's; open or undecided matches show the plain names.
            if (_info.WinId != 0 && _info.State == ProtoFiles.AFUnitState.AF_END)
            {
                if (_info.WinId == _info.LeftId)
                {
                    m_n14.text = FreeTypeData.GetContent(116, _info.LeftName);
                    m_n15.text = FreeTypeData.GetContent(117, _info.RightName);
                }
                else
                {
                    m_n14.text = FreeTypeData.GetContent(117, _info.LeftName);
                    m_n15.text = FreeTypeData.GetContent(116, _info.RightName);
                }
            }
            else
            {
                m_n14.text = _info.LeftName;
                m_n15.text = _info.RightName;
            }
        }

        /// <summary>
        /// Clears the handlers Init attached to the row and to its m_n16 and m_n17 children.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            m_n17.onClick.Clear();
            m_n16.onClick.Clear();
            onClick.Clear();
        }

        void RefreshBattleListItem(int id)
        {
            if (id != _info.Id && _info.State == ProtoFiles.AFUnitState.AF_NONE)
            {
                m_n16.enabled = false;
            }            
        }

        void OnClickInspire()
        {
            EventDispatcher.TriggerEvent(Events.GuildEvents.GuildBattle.InspireTeam);
        }

        void OnClickInvest()
        {
            // Re-checks the state saved at Init, so the bet page opens only for a match that was
            // open when the row was built.
            if (_info.State == ProtoFiles.AFUnitState.AF_NONE)
            {
                PageManager.ViewBetPage(_info.Id, _isLast);
            }
        }

        void OnClickFighting()
        {
            if (_info.State == ProtoFiles.AFUnitState.AF_FIGHTING)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@ABFightNoFinish"));
            }
        }

        void OnClickBattleReport()
        {
            if (_info.State == ProtoFiles.AFUnitState.AF_END)
            {
                // Sends the report request before the window opens; the callback passed to
                // OpenWindow then raises RefreshBattleDetail with the same id and flag.
                EventDispatcher.TriggerEvent<int, bool>(Events.GuildEvents.GuildBattle.ReqTeamFightInfo, _info.Id, _isLast);
                UIManager.Instance.OpenWindow("UI_ZhanBaoJieMian_win", WindowType.CenterScreenWindow, () =>
                {
                    EventDispatcher.TriggerEvent<int, bool>(Events.UIEvents.Guild.RefreshBattleDetail, _info.Id, _isLast);
                }, false, false, false);
            }
        }

        void OnClickEachBattleDetail()
        {
            // Passes the round result and the detail unit saved by the detail overload to any
            // ReqFightReport listener.
            EventDispatcher.TriggerEvent<ProtoFiles.HPAllianceTeamFightRet,ProtoFiles.AFDetailUnit>(Events.GuildEvents.GuildBattle.ReqFightReport, _baseInfo, _detailInfo);
        }
    }
}
