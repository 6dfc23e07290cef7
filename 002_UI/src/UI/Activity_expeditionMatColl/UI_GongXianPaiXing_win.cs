/*
 * Shows a ranking window with two pages switched by controller m_c1: ShowRankList selects page 0
 * and ShowRewardList page 1. OnInit wires the tab and close buttons, subscribes RefreshUi to
 * ExpeditionArmoryRanking and sends an HPExpeditionArmoryRanking request; OnShown sends another
 * each time the window is shown. When the event arrives, RefreshUi rebuilds the rank rows from the
 * expedition model and then the reward rows from expeditionArmoryRankingData. Dispose removes the
 * listener.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.CommonUI;
using Welrovo.Task;

namespace UI.Activity_expeditionMatColl
{
	public class UI_GongXianPaiXing_win : WindowEx
	{
		public const string URL = "ui://s4rq4p7xw5ou1";

		public Controller m_c1;
		public GImage m_n2;
		public GImage m_n4;
		public GImage m_n0;
		public GTextField m_n1;
		public GComponent m_n5;
		public GImage m_n6;
		public GList m_n19;
		public GList m_n25;
		public GComponent m_n7;
		public GTextField m_n8;
		public GComponent m_n9;
		public GTextField m_n10;
		public GImage m_n11;
		public GTextField m_n12;
		public GTextField m_n13;
		public GImage m_n14;
		public GTextField m_n15;
		public GTextField m_n16;
		public GTextField m_n17;
		public GTextField m_n18;
		/// <summary>
		/// Reassigned from ActivityModel on every RefreshUi; its RankInfo supplies the rank rows
		/// and the self total.
		/// </summary>
		public ExpeditionMaterialCollectionModel model { get; set; }

		public static UI_GongXianPaiXing_win CreateInstance()
		{
			return (UI_GongXianPaiXing_win)UIPackage.CreateObject("Activity_expeditionMatColl", "贡献排行_win");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n2 = (GImage)GetChildAt(0);
			m_n4 = (GImage)GetChildAt(1);
			m_n0 = (GImage)GetChildAt(2);
			m_n1 = (GTextField)GetChildAt(3);
			m_n5 = (GComponent)GetChildAt(4);
			m_n6 = (GImage)GetChildAt(5);
			m_n19 = (GList)GetChildAt(6);
			m_n25 = (GList)GetChildAt(7);
			m_n7 = (GComponent)GetChildAt(8);
			m_n8 = (GTextField)GetChildAt(9);
			m_n9 = (GComponent)GetChildAt(10);
			m_n10 = (GTextField)GetChildAt(11);
			m_n11 = (GImage)GetChildAt(12);
			m_n12 = (GTextField)GetChildAt(13);
			m_n13 = (GTextField)GetChildAt(14);
			m_n14 = (GImage)GetChildAt(15);
			m_n15 = (GTextField)GetChildAt(16);
			m_n16 = (GTextField)GetChildAt(17);
			m_n17 = (GTextField)GetChildAt(18);
			m_n18 = (GTextField)GetChildAt(19);
		}

		protected override void OnInit()
		{
			base.OnInit();
			((UI_YeQianXuanZe)m_n7).m_n3.text = string.Empty;
			((UI_YeQianXuanZe)m_n9).m_n3.text = string.Empty;

			// The two tabs are cast to UI_YeQianXuanZe to blank their m_n3 labels. InitUi then
			// empties the rank list and selects m_n7 before any handler is attached.
			InitUi();

			m_n7.onClick.Add(ShowRankList);
			m_n9.onClick.Add(ShowRewardList);

			m_n5.onClick.Add(OnCloseBtnClick);
			// The listener is added before the request is sent, so the reply's event reaches
			// RefreshUi.
			Welrovo.Util.EventDispatcher.AddEventListener(Welrovo.Util.Events.ActivityEvents.ExpeditionArmoryRanking, RefreshUi);
			ProtoFiles.HPExpeditionArmoryRanking pCK = new ProtoFiles.HPExpeditionArmoryRanking();
			Welrovo.Game.ServerProxy.Instance.SendPakcet(pCK, false);
		}
		protected override void OnShown()
		{
			// Re-requests rankings on every show, so a reopened window gets current data through
			// RefreshUi.
			ProtoFiles.HPExpeditionArmoryRanking pCK = new ProtoFiles.HPExpeditionArmoryRanking();
			Welrovo.Game.ServerProxy.Instance.SendPakcet(pCK, false);
			base.OnShown();
		}

		private void ShowRewardList(EventContext context)
		{
			// The controller switches pages, and the button selected states are set by hand to
			// match; the as-casts require m_n7 and m_n9 to be GButtons.
			m_c1.SetSelectedIndex(1);
			(m_n7 as GButton).selected = false;
			(m_n9 as GButton).selected = true;
		}

		private void ShowRankList(EventContext context)
		{
			m_c1.SetSelectedIndex(0);
			(m_n7 as GButton).selected = true;
			(m_n9 as GButton).selected = false;
		}

		public override void Dispose()
		{
			// Removing the listener before base.Dispose keeps RefreshUi from running on a disposed
			// window.
			Welrovo.Util.EventDispatcher.RemoveEventListener(Welrovo.Util.Events.ActivityEvents.ExpeditionArmoryRanking, RefreshUi);
			base.Dispose();
		}

		private void OnCloseBtnClick(EventContext context)
		{
			UIManager.Instance.CloseWindow("UI_GongXianPaiXing_win");
		}

		private void RefreshUi()
		{
			m_n19.RemoveChildrenToPool();
			model = ActivityModel.instance.expeditionMatCollModel;
			m_n13.text = ItemManager.getChangeNum_W(model.RankInfo.selfTotalExp);
			foreach (ProtoFiles.ExpeditionArmoryRankItem item in model.RankInfo.rankItem)
			{
				UI_yipaimingzi listItem = (UI_yipaimingzi)m_n19.AddItemFromPool(); ;
				listItem.m_n0.text = item.rank.ToString();
				listItem.m_n1.text = item.name;
				listItem.m_n3.text = ItemManager.getChangeNum_W(item.exp);
				listItem.initUi(item.playerId);
			}

			// Reward rows are rebuilt on every ranking update, from config rather than from the
			// reply.
			GetRewardInfo();
		}

		private void InitUi()
		{
			m_n19.RemoveChildrenToPool();
			(m_n7 as GButton).selected = true;
		}

		private void GetRewardInfo()
		{
			m_n25.RemoveChildrenToPool();
			foreach (var info in Welrovo.GameData.GameData<expeditionArmoryRankingData>.dataMap)
			{
				UI_PaiMingJiangLiKuang listItem = (UI_PaiMingJiangLiKuang)m_n25.AddItemFromPool();
				// Config ids 1, 2 and 3 get the di1, di2 and di3 images. Any other id clears the
				// loader, so a pooled row keeps no old image.
				if (info.Value.id == 1)
				{
					listItem.m_n22.url = UIPackage.GetItemURL("Activity_expeditionMatColl", "di1");
				}
				else if (info.Value.id == 2)
				{
					listItem.m_n22.url = UIPackage.GetItemURL("Activity_expeditionMatColl", "di2");
				}
				else if (info.Value.id == 3)
				{
					listItem.m_n22.url = UIPackage.GetItemURL("Activity_expeditionMatColl", "di3");
				}
				else
				{
					listItem.m_n22.url = string.Empty;
				}
				listItem.m_n23.text = info.Value.minRank;

				// awards is a comma list of underscore-separated entries. The second and third
				// fields of each are parsed as ints for ShowGoods, so "a_1001_5" passes 1001 and
				// 5. An entry with fewer than three fields, or with non-numeric values, throws.
				string[] items = info.Value.awards.Split(',');

				listItem.m_n21.RemoveChildrenToPool();

				listItem.m_n21.scrollPane.touchEffect = false;

				foreach (string item in items)
				{
					string[] Id_N = item.Split('_');
					UI.CommonUI.UI_TuBiaoKuang2 item2 = (UI.CommonUI.UI_TuBiaoKuang2)listItem.m_n21.AddItemFromPool();
					PageManager.ShowGoods(item2, int.Parse(Id_N[1]), int.Parse(Id_N[2]), true, true);
				}
			}
		}
	}
}
