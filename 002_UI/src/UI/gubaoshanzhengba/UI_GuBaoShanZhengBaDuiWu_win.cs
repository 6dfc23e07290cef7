/*
 * Team-management window for 古宝山争霸. OnInit sets the labels, wires the refresh and close buttons,
 * subscribes to the team-member sync event and then sends an HPManageMember request. Each
 * HPTeamMemberSyncS that arrives is stored and drives RefreshUi. RefreshUi shows the team name,
 * the total fight value and the member count, and rebuilds the member list from pooled
 * UI_XiaoKuang rows. Each row calls back into KickPlayer, which prices the kick from
 * TeamBattleKickData by the current kick count, checks gold and asks for confirmation before
 * sending HPKickMember.
 */
namespace UI.gubaoshanzhengba
{
	using Welrovo.Util;
	using Welrovo.Game;

	public class UI_GuBaoShanZhengBaDuiWu_win : WindowEx
	{
		public const string URL = "ui://df9qqww1hggf2";
		public FairyGUI.GImage m_n1;
		public FairyGUI.GImage m_n6;
		public FairyGUI.GImage m_n36;
		public FairyGUI.GImage m_n2;
		public FairyGUI.GImage m_n37;
		public FairyGUI.GTextField m_n38;
		public FairyGUI.GImage m_n40;
		public FairyGUI.GImage m_n39;
		public FairyGUI.GTextField m_n42;
		public FairyGUI.GTextField m_n43;
		public FairyGUI.GTextField m_n44;
		public FairyGUI.GImage m_n45;
		public FairyGUI.GComponent m_n47;
		public FairyGUI.GTextField m_n22;
		public FairyGUI.GTextField m_n48;
		public FairyGUI.GTextField m_n49;
		public FairyGUI.GList m_n50;
		public FairyGUI.GComponent m_n51;

		public UI_GuBaoShanZhengBaDuiWu_win()
		{
		}

		/// <summary>
		/// Upper bound on the key used to look up TeamBattleKickData. Any kick count above 10
		/// reuses entry 10's diamond cost.
		/// </summary>
		public static readonly int MAX_KICK_COUNT = 10;

		public static UI_GuBaoShanZhengBaDuiWu_win CreateInstance()
		{
			return (UI_GuBaoShanZhengBaDuiWu_win)FairyGUI.UIPackage.CreateObject("gubaoshanzhengba", "古宝山争霸DuiWu_win");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n1 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n6 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n36 = (FairyGUI.GImage)this.GetChildAt(2);
			m_n2 = (FairyGUI.GImage)this.GetChildAt(3);
			m_n37 = (FairyGUI.GImage)this.GetChildAt(4);
			m_n38 = (FairyGUI.GTextField)this.GetChildAt(5);
			m_n40 = (FairyGUI.GImage)this.GetChildAt(6);
			m_n39 = (FairyGUI.GImage)this.GetChildAt(7);
			m_n42 = (FairyGUI.GTextField)this.GetChildAt(8);
			m_n43 = (FairyGUI.GTextField)this.GetChildAt(9);
			m_n44 = (FairyGUI.GTextField)this.GetChildAt(10);
			m_n45 = (FairyGUI.GImage)this.GetChildAt(11);
			m_n47 = (FairyGUI.GComponent)this.GetChildAt(12);
			m_n22 = (FairyGUI.GTextField)this.GetChildAt(13);
			m_n48 = (FairyGUI.GTextField)this.GetChildAt(14);
			m_n49 = (FairyGUI.GTextField)this.GetChildAt(15);
			m_n50 = (FairyGUI.GList)this.GetChildAt(16);
			m_n51 = (FairyGUI.GComponent)this.GetChildAt(17);
		}

		/// <summary>
		/// Latest member sync. It stays null until the first TeamMemberSyncS event. The methods
		/// that read it are only reached from that event or from rows built by it.
		/// </summary>
		private ProtoFiles.HPTeamMemberSyncS _teamMemberSync { get; set; }

		protected override void OnInit()
		{
			base.OnInit();

			InitLanguage();

			m_n47.onClick.Add(OnRefreshTeamBtnClick);
			m_n51.onClick.Add(OnCloseBtnClick);
			// The listener is added before the HPManageMember request below is sent, so the
			// reply's sync event has a handler waiting for it.
			EventDispatcher.AddEventListener<ProtoFiles.HPTeamMemberSyncS>(Welrovo.Util.Events.UIEvents.MultiEliteEvents.TeamMemberSyncS, OnTeamMemberSyncS);

			var req = new ProtoFiles.HPManageMember();
			ServerProxy.Instance.SendPakcet(req);
		}

		private void InitLanguage()
		{
			m_n38.text = common.getLanguageString("@changbanqiaozhengba");
			m_n43.text = common.getLanguageString("@changbanqfafang");
			m_n48.text = common.getLanguageString("@Privilege");
			m_n49.text = common.getLanguageString("@TeamLeaderContent");
			m_n22.text = common.getLanguageString("@RefreshTeam");
		}

		/// <summary>
		/// 刷新隊伍
		/// </summary>
		private void OnRefreshTeamBtnClick()
		{
			var req = new ProtoFiles.HPRefreshMember();
			ServerProxy.Instance.SendPakcet(req);
		}

		/// <summary>
		/// 關閉
		/// </summary>
		private void OnCloseBtnClick()
		{
			// Closing opens the main window by name; nothing in this method hides or disposes this
			// window.
			UIManager.Instance.OpenWindow("UI_GuBaoShanZhengBaMain_win");
		}

		public override void Dispose()
		{
			// This must mirror the AddEventListener call in OnInit so the dispatcher stops calling
			// OnTeamMemberSyncS on a disposed window.
			EventDispatcher.RemoveEventListener<ProtoFiles.HPTeamMemberSyncS>(Welrovo.Util.Events.UIEvents.MultiEliteEvents.TeamMemberSyncS, OnTeamMemberSyncS);
			base.Dispose();
		}

		/// <summary>
		/// 成員列表
		/// </summary>
		/// <param name="obj"></param>
		private void OnTeamMemberSyncS(ProtoFiles.HPTeamMemberSyncS obj)
		{
			// Every sync replaces the stored state completely; nothing from the previous sync is
			// merged.
			_teamMemberSync = obj;
			RefreshUi();
		}

		/// <summary>
		/// 刷新界面
		/// </summary>
		private void RefreshUi()
		{
			m_n42.text = common.getLanguageString("@TeamName", ServerDataManager.instance.mUserRoleInfo.Name);
			var attack = GetSumFightValue();
			var count = GetPlayerCount();
			m_n44.text = common.getLanguageString("@TeamBattleCount", attack, count);

			// Rows go back to the pool first, so repeated syncs rebuild the list instead of
			// appending duplicates.
			m_n50.RemoveChildrenToPool();
			foreach (var tempItem in _teamMemberSync.MemberInfo)
			{
				// The cast requires the list's item resource to be UI_XiaoKuang.
				var item = (UI_XiaoKuang)m_n50.AddItemFromPool();
				// The callback is assigned before InitUi; the row reads it only when its kick
				// button is clicked.
				item.KickPlayerEvent = KickPlayer;
				item.InitUi(tempItem);
			}
		}

		/// <summary>
		/// Adds FightValue over all members; an empty member list gives 0. For example, members
		/// with 1200 and 800 give 2000.
		/// </summary>
		private int GetSumFightValue()
		{
			var sumFightValue = 0;
			foreach (var tempItem in _teamMemberSync.MemberInfo)
			{
				sumFightValue += tempItem.FightValue;
			}
			return sumFightValue;
		}

		private int GetPlayerCount()
		{
			return _teamMemberSync.MemberInfo.Count;
		}

		/// <summary>
		/// 踢人
		/// </summary>
		private void KickPlayer(ProtoFiles.MemberInfo itemInfo)
		{
			// A null member does nothing: no dialog and no request.
			if (itemInfo != null)
			{
				var dia = 0;
				// The kick count picks the price row. KickCount 3 uses entry 3, while KickCount 12
				// is capped and uses entry 10. At exactly 10, both branches read the same entry.
				if (_teamMemberSync.KickCount <= MAX_KICK_COUNT)
				{
					dia = Welrovo.GameData.GameData<Welrovo.GameData.TeamBattleKickData>.dataMap[_teamMemberSync.KickCount].costDiamond;
				}
				else
				{
					dia = Welrovo.GameData.GameData<Welrovo.GameData.TeamBattleKickData>.dataMap[MAX_KICK_COUNT].costDiamond;
				}

				// With enough gold, a confirm dialog shows the cost and the kick request is sent
				// only on confirm. Otherwise an information dialog appears and nothing is sent.
				if (ServerDataManager.instance.IsGoldEnough(dia))
				{
					UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@Kick"), common.getLanguageString("@KickPlayer", dia), () =>
					{
						SendMsgForKickPlayer(itemInfo.PlayerId);
					});
				}
				else
				{
					UIManager.Instance.ShowConfirmWin(common.getLanguageString("@Kick"), common.getLanguageString("@KickOutTeamNeedGoldNoEnough"));
				}
			}
		}

		private void SendMsgForKickPlayer(int playerId)
		{
			// Only the player id is sent; this method does not change the local list.
			var req = new ProtoFiles.HPKickMember();
			req.KickPlayerId = playerId;
			ServerProxy.Instance.SendPakcet(req);
		}
	}
}
