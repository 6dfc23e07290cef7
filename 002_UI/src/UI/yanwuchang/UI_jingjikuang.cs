/*
 * Renders one arena opponent card from an ArenaItemInfo and turns clicks on it into actions.
 * ConstructFromXML binds the child widgets by index, then InitUi stores the record in info, fills
 * labels, head icons and reward texts, and registers click handlers. The head handlers and the
 * challenge lambda read info only when clicked, so InitUi has to run before any click. The
 * challenge button asks the caller-supplied HasChallengeTime delegate before sending a challenge
 * packet and opening the battle window.
 */
using System;
using System.Collections.Generic;
using FairyGUI;
using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.Game;

namespace UI.yanwuchang
{
	public  class UI_jingjikuang : GComponent
	{
		public const string URL = "ui://hnh0hmj0mstm2";

		public GImage m_n1;
		public GImage m_n5;
		public GImage m_n6;
		public GTextField m_n7;
		public GTextField m_n8;
		public GTextField m_n9;
		public GTextField m_n10;
		public GTextField m_n11;
		public GTextField m_n12;
		public GComponent m_n32;
		public GTextField m_n14;
		public GTextField m_n20;
		public GTextField m_n28;
		public GTextField m_n29;
		public GTextField m_n30;
		public GTextField m_n31;
		public GComponent m_n3;
		public GComponent m_n4;
		public GComponent m_n44;

		/// <summary>
		/// Record shown by this card; set by InitUi and read later by the click handlers.
		/// </summary>
		private ProtoFiles.ArenaItemInfo info = null;
		/// <summary>
		/// Supplied by the owner of the card; the challenge click goes ahead only when this returns
		/// true for the stored record.
		/// </summary>
		public Func<ProtoFiles.ArenaItemInfo, bool> HasChallengeTime = null;

		public static UI_jingjikuang  CreateInstance()
		{
			return (UI_jingjikuang)UIPackage.CreateObject("yanwuchang","jingjikuang");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			// Children are taken by position, so this order and each cast must match the
			// component's layout in the package; a mismatch throws InvalidCastException.
			m_n1 = (GImage)GetChildAt(0);
			m_n5 = (GImage)GetChildAt(1);
			m_n6 = (GImage)GetChildAt(2);
			m_n7 = (GTextField)GetChildAt(3);
			m_n8 = (GTextField)GetChildAt(4);
			m_n9 = (GTextField)GetChildAt(5);
			m_n10 = (GTextField)GetChildAt(6);
			m_n11 = (GTextField)GetChildAt(7);
			m_n12 = (GTextField)GetChildAt(8);
			m_n32 = (GComponent)GetChildAt(9);
			m_n14 = (GTextField)GetChildAt(10);
			m_n20 = (GTextField)GetChildAt(11);
			m_n28 = (GTextField)GetChildAt(12);
			m_n29 = (GTextField)GetChildAt(13);
			m_n30 = (GTextField)GetChildAt(14);
			m_n31 = (GTextField)GetChildAt(15);
			m_n3 = (GComponent)GetChildAt(16);
			m_n4 = (GComponent)GetChildAt(17);
			m_n44 = (GComponent)GetChildAt(18);

		}

        /// <summary>
        /// 初始化UI
        /// </summary>
        /// <param name="itemInfo"></param>
		public void InitUi(ProtoFiles.ArenaItemInfo itemInfo)
        {
            // Stored first so the handlers registered below can read it. For IdentityType 1 the
            // head icon uses Prof % 100 (Prof 205 gives role id 5); any other type uses CfgItemId.
            info = itemInfo;
			//头像数据
            if (info.IdentityType == 1) // 如果是玩家
            {
				((UI.CommonUI.UI_DaTouXiangYuanKuangZuJian)m_n3).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(itemInfo.Prof % 100);
            }
            else// 如果是NPC
            {
				((UI.CommonUI.UI_DaTouXiangYuanKuangZuJian)m_n3).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(itemInfo.CfgItemId);
            }
			//名字
            m_n20.text = info.Name;
			//排名
			m_n7.text = common.getLanguageString("@Ranking");
			m_n10.text = info.Rank.ToString();
			//综合
			m_n12.text = common.getLanguageString("@Fighting");
			m_n11.text = info.FightValue.ToString();
			//军团
			m_n8.text = common.getLanguageString("@GuildLabel");
			// An empty alliance name gets red text with the no-alliance label; any other name is
			// shown in green through the color tag.
			if (info.AllianceName.Equals(string.Empty))
			{
				m_n9.text = "[color=#ff0000]" + common.getLanguageString("@NoAlliance");
			}
			else
			{
				m_n9.text = "[color=#00ff00]" + info.AllianceName;
			}
			//挑战中
			m_n14.text = common.getLanguageString("@Challengeing");
			//奖励中
			m_n28.text = common.getLanguageString("@Rewarding");
			// Each comma-separated award entry is split on '_' and only its third part is kept,
			// e.g. "a_b_100,c_d_50,e_f_7" gives 100, 50 and 7 for gold, honor and camp prestige;
			// an entry with fewer than three parts, or fewer than three entries, throws an index
			// exception.
			string[] strs = itemInfo.RankAwardsStr.Split(',');
			List<string> valueList = new List<string>();
			foreach (string str in strs) 
			{
				string[] keyValue = str.Split('_');
				valueList.Add(keyValue[2]);
			}
			//金钱奖励
			m_n29.text = string.Format(GameData<FreeTypeData>.dataMap[123].content, common.getLanguageString("@Gold"), "*", valueList[0]);
			//荣誉奖励
			m_n30.text = string.Format(GameData<FreeTypeData>.dataMap[123].content, common.getLanguageString("@Honor"), "*", valueList[1]);

			//沙城荣誉
			m_n31.text = string.Format(GameData<FreeTypeData>.dataMap[123].content, common.getLanguageString("@CampPrestige"), "*", valueList[2]);
			//AI图标
			if (itemInfo.ArenaMercenaryList.Count != 0)
			{
				((UI.CommonUI.UI_DaTouXiangYuanKuangZuJian)m_n4).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(itemInfo.ArenaMercenaryList[0].RoleItemId);
				//AI点击事件
				m_n4.onClick.Add(OnHeadClick);
				// With two or more mercenaries the second head shows the one at index 1; any
				// beyond the second are not shown.
				if (itemInfo.ArenaMercenaryList.Count >= 2)
				{
					((UI.CommonUI.UI_DaTouXiangYuanKuangZuJian)m_n44).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(itemInfo.ArenaMercenaryList[1].RoleItemId);
					//AI点击事件
					m_n44.onClick.Add(OnHeadClick);

				}
			}
			else
			{
				((UI.CommonUI.UI_DaTouXiangYuanKuangZuJian)m_n4).m_n1.url = string.Empty;
				//AI点击事件
				m_n4.onClick.Add(OnNullHeadClick);
			}
            //挑战
            m_n32.onClick.Add(() =>
            {
				// Reads the info field at click time, so the packet uses whatever record InitUi
				// stored last.
				if (HasChallengeTime(info))
				{
					//如果有挑战次数
					ProtoFiles.HPChallengeDefender hpChallengeDefender = new ProtoFiles.HPChallengeDefender();
					hpChallengeDefender.DefendeRank = info.Rank;
					// IdentityType 1 sends CfgItemId as MonsterId; every other type sends 0.
					if (info.IdentityType == 1)
					{
						hpChallengeDefender.MonsterId = info.CfgItemId;
					}
					else
					{
						hpChallengeDefender.MonsterId = 0;
					}
					// The battle window opens right after sending, without waiting for a reply.
					ServerProxy.Instance.SendPakcet(hpChallengeDefender);
					UIManager.Instance.OpenWindow("UI_zhandou_win");
				}
			});
			//玩家点击事件
			m_n3.onClick.Add(OnHeadClick);
		}

		private void OnNullHeadClick()
		{

		}

		/// <summary>
		/// Shared by the three head widgets and told apart by sender. For IdentityType 1 only a
		/// fixed text is shown; otherwise the main head opens player info and the two mercenary
		/// heads open the mercenary at index 0 or 1.
		/// </summary>
		private void OnHeadClick(EventContext dataContext)
		{

			if (info.IdentityType == 1)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@CheckNPCErro"));
			}
			else
			{
				if (dataContext.sender.Equals(m_n3))
				{
					PageManager.ShowOtherPlayerInfo(info.PlayerId);
				}
				else if (dataContext.sender.Equals(m_n4))
				{
					PageManager.ShowOtherMercenaryInfo(info.PlayerId, info.ArenaMercenaryList[0].MercenaryId);
				}
				else if (dataContext.sender.Equals(m_n44))
				{
					PageManager.ShowOtherMercenaryInfo(info.PlayerId, info.ArenaMercenaryList[1].MercenaryId);
				}
			}
		}
	}
}
