/*
 * Entry window for the team battle signup. OnInit hides every signup control, sets the labels,
 * wires six buttons and subscribes to HPTeamBattleSyncS. Each time the window is shown it requests
 * HPTeamBattleInfo. The sync reply is kept in _pageInfo, and RefreshUi uses BattleState, IsJoin
 * and IsCaptain to choose which button-and-label pairs appear. During signup RefreshUi also runs a
 * countdown. Its timer ID lives in _preTimerID, and it is deleted on every state redraw that
 * restarts or ends it and again in Dispose. The buttons send join, create or cancel requests, or
 * open the team window, help or another window.
 */
namespace UI.gubaoshanzhengba
{
	using Welrovo.Util;
	using Welrovo.Game;
	using Welrovo.GameData;

	public class UI_GuBaoShanZhengBaMain_win : WindowEx
	{
		public const string URL = "ui://df9qqww1q8vq1";
		public FairyGUI.GImage m_n0;
		public FairyGUI.GImage m_n22;
		public FairyGUI.GImage m_n1;
		public FairyGUI.GImage m_n3;
		public FairyGUI.GImage m_n32;
		public FairyGUI.GComponent m_n18;
		public FairyGUI.GImage m_n26;
		public FairyGUI.GImage m_n27;
		public FairyGUI.GTextField m_n20;
		public FairyGUI.GTextField m_n28;
		public FairyGUI.GImage m_n29;
		public FairyGUI.GImage m_n30;
		public FairyGUI.GImage m_n31;
		public FairyGUI.GTextField m_n38;
		public FairyGUI.GTextField m_n39;
		public FairyGUI.GTextField m_n41;
		public FairyGUI.GComponent m_n42;
		public FairyGUI.GTextField m_n43;
		public FairyGUI.GTextField m_n19;
		public FairyGUI.GComponent m_n44;
		public FairyGUI.GComponent m_n45;
		public FairyGUI.GTextField m_n46;
		public FairyGUI.GTextField m_n47;
		public FairyGUI.GComponent m_n48;
		public FairyGUI.GTextField m_n49;
		public FairyGUI.GTextField m_n100;
		public FairyGUI.GTextField m_n50;
		public FairyGUI.GComponent m_n51;

		public UI_GuBaoShanZhengBaMain_win()
		{
		}

		public static UI_GuBaoShanZhengBaMain_win CreateInstance()
		{
			return (UI_GuBaoShanZhengBaMain_win)FairyGUI.UIPackage.CreateObject("gubaoshanzhengba", "古宝山争霸Main_win");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n22 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n1 = (FairyGUI.GImage)this.GetChildAt(2);
			m_n3 = (FairyGUI.GImage)this.GetChildAt(3);
			m_n32 = (FairyGUI.GImage)this.GetChildAt(4);
			m_n18 = (FairyGUI.GComponent)this.GetChildAt(5);
			m_n26 = (FairyGUI.GImage)this.GetChildAt(6);
			m_n27 = (FairyGUI.GImage)this.GetChildAt(7);
			m_n20 = (FairyGUI.GTextField)this.GetChildAt(8);
			m_n28 = (FairyGUI.GTextField)this.GetChildAt(9);
			m_n29 = (FairyGUI.GImage)this.GetChildAt(10);
			m_n30 = (FairyGUI.GImage)this.GetChildAt(11);
			m_n31 = (FairyGUI.GImage)this.GetChildAt(12);
			m_n38 = (FairyGUI.GTextField)this.GetChildAt(13);
			m_n39 = (FairyGUI.GTextField)this.GetChildAt(14);
			m_n41 = (FairyGUI.GTextField)this.GetChildAt(15);
			m_n42 = (FairyGUI.GComponent)this.GetChildAt(16);
			m_n43 = (FairyGUI.GTextField)this.GetChildAt(17);
			m_n19 = (FairyGUI.GTextField)this.GetChildAt(18);
			m_n44 = (FairyGUI.GComponent)this.GetChildAt(19);
			m_n45 = (FairyGUI.GComponent)this.GetChildAt(20);
			m_n46 = (FairyGUI.GTextField)this.GetChildAt(21);
			m_n47 = (FairyGUI.GTextField)this.GetChildAt(22);
			m_n48 = (FairyGUI.GComponent)this.GetChildAt(23);
			m_n49 = (FairyGUI.GTextField)this.GetChildAt(24);
			m_n100 = (FairyGUI.GTextField)this.GetChildAt(25);
			m_n50 = (FairyGUI.GTextField)this.GetChildAt(26);
			m_n51 = (FairyGUI.GComponent)this.GetChildAt(27);
		}

		/// <summary>
		/// Latest battle sync. It is null until the first TeamBattleSyncS event, which is the only
		/// caller of RefreshUi.
		/// </summary>
		private ProtoFiles.HPTeamBattleSyncS _pageInfo { get; set; }

		private int _leftTime { get; set; }

		/// <summary>
		/// Every assignment redraws m_n100 with the formatted time and makes it visible. The
		/// countdown tick updates the display through this setter.
		/// </summary>
		public int LeftTime
		{
			set
			{
				_leftTime = value;
				m_n100.visible = true;
				m_n100.text = ShowTimerHelper.instance.ShowTimerStr(value);
			}
			get
			{
				return _leftTime;
			}
		}

		/// <summary>
		/// ID of the running countdown. It is kept so a new countdown can replace the old one
		/// instead of running alongside it.
		/// </summary>
		private uint _preTimerID { get; set; }

		protected override void OnInit()
		{
			base.OnInit();
			InitUi();
			this.m_n18.onClick.Add(OnJoinTeamBtnClick);
			this.m_n42.onClick.Add(OnCreateTeamBtnClick);
			this.m_n48.onClick.Add(OnControlTeamBtnClick);
			this.m_n45.onClick.Add(OnCancleTeamBtnClick);
			this.m_n51.onClick.Add(OnCloseBtnClick);
			this.m_n44.onClick.Add(OnHelpBtnClick);
			// Subscribing happens here, once, while the request is sent in OnShown. Every showing
			// therefore refreshes through the same handler.
			EventDispatcher.AddEventListener<ProtoFiles.HPTeamBattleSyncS>(Welrovo.Util.Events.UIEvents.MultiEliteEvents.TeamBattleSyncS, OnTeamBattleSyncS);
		}

		private void OnHelpBtnClick()
		{
			// Help text comes from HelpRegimentwarData; the false argument is passed through
			// unchanged.
			PageManager.ShowHelpWindow(HelpRegimentwarData.GetContent(), false);
		}

		private void OnCloseBtnClick()
		{
			UIManager.Instance.OpenWindow("UI_tuanzhan01_win");
		}

		public override void Dispose()
		{
			EventDispatcher.RemoveEventListener<ProtoFiles.HPTeamBattleSyncS>(Welrovo.Util.Events.UIEvents.MultiEliteEvents.TeamBattleSyncS, OnTeamBattleSyncS);
			// Deleting the timer here stops its callback from writing to m_n100 after the window
			// is disposed.
			TimerHeap.DelTimer(_preTimerID);
			base.Dispose();
		}

		private void InitUi()
		{
			// All signup controls start hidden, so before the first sync only the static labels
			// are visible.
			m_n50.visible = false;
			m_n47.visible = false;
			m_n18.visible = false;
			m_n43.visible = false;
			m_n42.visible = false;
			m_n19.visible = false;
			m_n48.visible = false;
			m_n49.visible = false;
			m_n45.visible = false;
			m_n46.visible = false;
			InitLanguage();
		}

		private void InitLanguage()
		{
			m_n28.text = common.getLanguageString("@changbanqiaozhengba");
			m_n20.text = common.getLanguageString("@changbanqiaodes");
			m_n38.text = common.getLanguageString("@CaptainReward");
			m_n39.text = common.getLanguageString("@TeamReward");
			m_n47.text = common.getLanguageString("@duizhangmiaoshu");
			m_n43.text = common.getLanguageString("@JoinRanks");
			m_n46.text = common.getLanguageString("@CancleTeam");
			m_n49.text = common.getLanguageString("@ControlTeam");
			m_n19.text = common.getLanguageString("@CreateTeam");
		}

		protected override void OnShown()
		{
			base.OnShown();
			// Requesting on every OnShown re-reads the state when this window reappears, for
			// example after the team window's close button reopens it.
			SendMsgForBattleInfo();
		}

		/// <summary>
		/// 請求戰鬥信息
		/// </summary>
		private void SendMsgForBattleInfo()
		{
			var req = new ProtoFiles.HPTeamBattleInfo();
			ServerProxy.Instance.SendPakcet(req);
		}

		/// <summary>
		/// 收到戰鬥信息
		/// </summary>
		/// <param name="obj"></param>
		private void OnTeamBattleSyncS(ProtoFiles.HPTeamBattleSyncS obj)
		{
			_pageInfo = obj;
			RefreshUi();
		}

		/// <summary>
		/// 界面刷新
		/// </summary>
		private void RefreshUi()
		{
			m_n50.visible = false;
			if (_pageInfo.BattleState != 0)
			{
				//如果比賽開始才通知主界面有新消息
				NotifyMainPageNews();
			}
			if (_pageInfo.BattleState == -1)	//-1為未開放
			{
				// State -1 shows m_n50, hides the timer text m_n100 and m_n3, and stops any
				// countdown.
				m_n50.visible = true;
				m_n41.text = common.getLanguageString("@BattleEnd");
				m_n50.text = common.getLanguageString("@BattleING");
				m_n100.visible = m_n3.visible = false;
				TimerHeap.DelTimer(_preTimerID);
			}
			else if (_pageInfo.BattleState == 0)	//0為可以報名狀態
			{
				// Only the value 2 counts as joined, and likewise as captain. Any other value
				// takes the not-joined or member branch.
				if (_pageInfo.IsJoin == 2)
				{
					//已報名
					if (_pageInfo.IsCaptain == 2)
					{
						//是隊長,可以點確認隊伍
						m_n47.text = common.getLanguageString("@ControlTeamTex");
						// Controls come in pairs of clickable component and label: m_n48/m_n49
						// manage the team, m_n45/m_n46 cancel, m_n18/m_n43 join and m_n42/m_n19
						// create. A captain sees only the manage pair.
						m_n48.visible = m_n49.visible = true;
						m_n45.visible = m_n46.visible = m_n18.visible = m_n19.visible = m_n42.visible = m_n43.visible = false;
					}
					else
					{
						m_n47.text = common.getLanguageString("@WaitTeam");
						// A joined non-captain sees only the cancel pair.
						m_n45.visible = m_n46.visible = true;
						m_n48.visible = m_n49.visible = m_n18.visible = m_n19.visible = m_n42.visible = m_n43.visible = false;
					}
					m_n47.visible = true;
					m_n41.text = common.getLanguageString("@BattleNextJoin");
				}
				else
				{
					//未報名
					m_n41.text = common.getLanguageString("@BattleNextJoinNo");
					// A player who has not joined sees the join and create pairs, and the
					// description m_n47 is hidden.
					m_n18.visible = m_n43.visible = m_n42.visible = m_n19.visible = true;
					m_n48.visible = m_n49.visible = false;
					m_n45.visible = m_n46.visible = false;
					m_n47.visible = false;
				}
				// Only a positive Period starts a countdown. With Period 90, the text shows 90 at
				// once, then each tick lowers it by one, and at 0 the timer deletes itself. A
				// Period of 0 or less changes no timer.
				if (_pageInfo.Period > 0)
				{
					LeftTime = _pageInfo.Period;
					// The previous timer is deleted before a new one is added, so only one
					// callback ever decrements LeftTime.
					TimerHeap.DelTimer(_preTimerID);
					_preTimerID = TimerHeap.AddTimer(1000, 1000, () =>
					{
						LeftTime = LeftTime - 1;
						if (LeftTime <= 0)
						{
							TimerHeap.DelTimer(_preTimerID);
						}
					});
				}
			}
			else if (_pageInfo.BattleState > 0)
			{
				// A positive state is passed as the round number into @BattleINGRound, and the
				// countdown stops.
				m_n41.text = common.getLanguageString("@BattleINGRound", _pageInfo.BattleState);
				TimerHeap.DelTimer(_preTimerID);
			}
		}

		private void NotifyMainPageNews()
		{
		}

		/// <summary>
		/// 取消隊伍
		/// </summary>
		private void OnCancleTeamBtnClick()
		{
			var req = new ProtoFiles.HPUndoSignUp();
			ServerProxy.Instance.SendPakcet(req);
		}

		/// <summary>
		/// 創建隊伍
		/// </summary>
		private void OnCreateTeamBtnClick()
		{
			// The same Cost["CreateRegimentTeam"] value is checked here and shown in the confirm
			// text. HPCreateTeam is sent only from the confirm callback, and a shortfall shows a
			// fixed text instead.
			if (ServerDataManager.instance.IsGoldEnough(Assets.Scripts.GameLogic.GameConfig.Cost["CreateRegimentTeam"]))
			{
				UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@CreateTeam"),
					common.getLanguageString("@CreateTeamContent", Assets.Scripts.GameLogic.GameConfig.Cost["CreateRegimentTeam"]), () =>
					{
						var req = new ProtoFiles.HPCreateTeam();
						ServerProxy.Instance.SendPakcet(req);
					});
			}
			else
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@EstablishRoomGoldNoEnough"));
			}
		}

		/// <summary>
		/// 操作隊伍
		/// </summary>
		private void OnControlTeamBtnClick()
		{
			// Opens the team-management window, whose close button reopens this window.
			UIManager.Instance.OpenWindow("UI_GuBaoShanZhengBaDuiWu_win");
		}

		/// <summary>
		/// 報名隊伍
		/// </summary>
		private void OnJoinTeamBtnClick()
		{
			// The join request carries no fields.
			var req = new ProtoFiles.HPJoinTeam();
			ServerProxy.Instance.SendPakcet(req);
		}
	}
}
