/*
 * Renders one row of the arena ranking list from an ArenaItemInfo. ConstructFromXML binds the
 * controller and children by index; InitUi stores the record in _rankArenaItemInfo, fills the
 * labels, switches the controller for ranks past the top three, sets head icons and registers
 * click handlers. OnHeadClick later reads the stored record to decide what to open, so InitUi must
 * come first.
 */
using System;
using FairyGUI;
using Welrovo.GameData;
using Welrovo.Util;

namespace UI.yanwuchang
{
	public class UI_paiming : GComponent
	{
		public const string URL = "ui://hnh0hmj0mstm5";

		public Controller m_c1;
		public GImage m_n15;
		public GImage m_n17;
		public GImage m_n3;
		public GTextField m_n4;
		public GTextField m_n5;
		public GTextField m_n6;
		public GTextField m_n7;
		public GTextField m_n8;
		public GTextField m_n9;
		public GTextField m_n14;
		public GComponent m_n1;
		public GComponent m_n2;
		public GComponent m_n22;

		public static UI_paiming CreateInstance()
		{
			return (UI_paiming)UIPackage.CreateObject("yanwuchang", "paiming");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			// The controller and children are bound by position, so this order and each cast must
			// match the package layout.
			m_c1 = GetControllerAt(0);
			m_n15 = (GImage)GetChildAt(0);
			m_n17 = (GImage)GetChildAt(1);
			m_n3 = (GImage)GetChildAt(2);
			m_n4 = (GTextField)GetChildAt(3);
			m_n5 = (GTextField)GetChildAt(4);
			m_n6 = (GTextField)GetChildAt(5);
			m_n7 = (GTextField)GetChildAt(6);
			m_n8 = (GTextField)GetChildAt(7);
			m_n9 = (GTextField)GetChildAt(8);
			m_n14 = (GTextField)GetChildAt(9);
			m_n1 = (GComponent)GetChildAt(10);
			m_n2 = (GComponent)GetChildAt(11);
			m_n22 = (GComponent)GetChildAt(12);
		}

		
		/// <summary>
		/// Kept for OnHeadClick, which runs after InitUi returns.
		/// </summary>
		ProtoFiles.ArenaItemInfo _rankArenaItemInfo { get; set; }
		public void InitUi(ProtoFiles.ArenaItemInfo rankArenaItemInfo)
		{
            // For IdentityType 1 the head icon uses Prof % 100 (Prof 312 gives role id 12); any
            // other type uses CfgItemId.
            _rankArenaItemInfo = rankArenaItemInfo;
			//玩家头像
			if (rankArenaItemInfo.IdentityType == 1)
			{

				((UI.CommonUI.UI_DaTouXiangYuanKuangZuJian)m_n1).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(rankArenaItemInfo.Prof % 100);

			}
			else
			{

				((UI.CommonUI.UI_DaTouXiangYuanKuangZuJian)m_n1).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(rankArenaItemInfo.CfgItemId);

			}
			//玩家名字
			m_n14.text = rankArenaItemInfo.Name;
			//玩家团队
						
			m_n5.text = common.getLanguageString("@GuildLabel");
			//玩家排行
			m_n4.text = common.getLanguageString("@Ranking");
			//玩家综合
			m_n9.text = common.getLanguageString("@Fight");
			//数据填入
			m_n7.text = rankArenaItemInfo.Rank.ToString();
			m_n8.text = rankArenaItemInfo.FightValue.ToString();
			// Ranks 1 to 3, and any rank of 3 or below, leave the controller on its current page;
			// rank 4 and higher select page 1.
			if (rankArenaItemInfo.Rank > 3)
			{
				m_c1.SetSelectedIndex(1); 
			}
			// A non-empty alliance name is shown in green; an empty one shows the no-alliance
			// label in red.
			if (rankArenaItemInfo.AllianceName != string.Empty)
			{
				m_n6.text = "[color=#00ff00]" + rankArenaItemInfo.AllianceName;
			}
			else
			{
				m_n6.text = "[color=#ff0000]" + common.getLanguageString("@NoAlliance");
			}
			//佣兵头像
			if (rankArenaItemInfo.ArenaMercenaryList.Count != 0)
			{
				m_n2.onClick.Add(OnHeadClick);
				((UI.CommonUI.UI_DaTouXiangYuanKuangZuJian)m_n2).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(rankArenaItemInfo.ArenaMercenaryList[0].RoleItemId);
				// The second mercenary head is filled and clickable only with two or more
				// mercenaries; with none, neither mercenary head gets an icon or a handler.
				if (rankArenaItemInfo.ArenaMercenaryList.Count >= 2)
				{
					m_n22.onClick.Add(OnHeadClick);
					((UI.CommonUI.UI_DaTouXiangYuanKuangZuJian)m_n22).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(rankArenaItemInfo.ArenaMercenaryList[1].RoleItemId);

				}
			}
			//玩家点击事件
			m_n1.onClick.Add(OnHeadClick);
		}


		/// <summary>
		/// Shared by the three head widgets and told apart by sender. For IdentityType 1 only a
		/// fixed text is shown; otherwise m_n1 opens player info, and m_n2 or m_n22 opens the
		/// mercenary at index 0 or 1.
		/// </summary>
		private void OnHeadClick(EventContext dataContext)
		{

			if (_rankArenaItemInfo.IdentityType == 1)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@CheckNPCErro"));
			}
			else
			{
				if (dataContext.sender.Equals(m_n1))
				{
					PageManager.ShowOtherPlayerInfo(_rankArenaItemInfo.PlayerId);
				}
				else if (dataContext.sender.Equals(m_n2))
				{
					PageManager.ShowOtherMercenaryInfo(_rankArenaItemInfo.PlayerId, _rankArenaItemInfo.ArenaMercenaryList[0].MercenaryId);
				}
				else if (dataContext.sender.Equals(m_n22))
				{
					PageManager.ShowOtherMercenaryInfo(_rankArenaItemInfo.PlayerId, _rankArenaItemInfo.ArenaMercenaryList[1].MercenaryId);
				}
			}
		}

	}
}
