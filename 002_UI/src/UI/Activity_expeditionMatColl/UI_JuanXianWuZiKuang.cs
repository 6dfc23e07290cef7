/*
 * One donation row. InitUI stores an item id and the owned count, grays the m_n184 goods slot when
 * nothing is owned, and hooks the two buttons; each button asks SendPakcetToCost to spend 1 or 10.
 * A spend is refused with a localized message when the stored count is short. Otherwise it sends
 * HPExpeditionArmoryItemUse and then an HPExpeditionArmoryInfo request.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.Util;
using Welrovo.Task;
using Welrovo.Game;

namespace UI.Activity_expeditionMatColl
{
	public class UI_JuanXianWuZiKuang : GComponent
	{
		public const string URL = "ui://s4rq4p7xw5ou9";

		public GImage m_n137;
		public GImage m_n128;
		public GImage m_n136;
		public GTextField m_n138;
		public GComponent m_n184;
		public GComponent m_n189;
		public GTextField m_n190;
		public GComponent m_n191;
		public GTextField m_n192;
		public GTextField m_n193;

		public static UI_JuanXianWuZiKuang CreateInstance()
		{
			return (UI_JuanXianWuZiKuang)UIPackage.CreateObject("Activity_expeditionMatColl", "捐献物资框");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n137 = (GImage)GetChildAt(0);
			m_n128 = (GImage)GetChildAt(1);
			m_n136 = (GImage)GetChildAt(2);
			m_n138 = (GTextField)GetChildAt(3);
			m_n184 = (GComponent)GetChildAt(4);
			m_n189 = (GComponent)GetChildAt(5);
			m_n190 = (GTextField)GetChildAt(6);
			m_n191 = (GComponent)GetChildAt(7);
			m_n192 = (GTextField)GetChildAt(8);
			m_n193 = (GTextField)GetChildAt(9);
		}

		/// <summary>
		/// Set only by InitUI and not lowered after a send, so every check uses the count from the
		/// last InitUI.
		/// </summary>
		private int _count { get; set; }
		private int _id { get; set; }

		public void InitUI(int id, int count)
		{
			_id = id;
			_count = count;
			if (_count > 0)
			{
				m_n184.grayed = false;
			}
			else
			{
				m_n184.grayed = true;
			}
			m_n189.onClick.Add(OnCostOneBtnClick);
			m_n191.onClick.Add(OnCostTenBtnClick);
		}

		private void OnCostTenBtnClick(EventContext context)
		{
			SendPakcetToCost(10);
		}

		private void OnCostOneBtnClick(EventContext context)
		{
			SendPakcetToCost(1);
		}

		private void SendPakcetToCost(int cost)
		{
			// Example: with _count 7, cost 1 passes, while cost 10 shows
			// @ExpeditionContributeNotEnough and sends nothing.
			if (_count < cost)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@ExpeditionContributeNotEnough"));
				return;
			}

			ProtoFiles.HPExpeditionArmoryItemUse pck = new ProtoFiles.HPExpeditionArmoryItemUse();
			pck.id = _id;
			pck.count = cost;

			ServerProxy.Instance.SendPakcet(pck, false);
			// Follows the use packet with an info request carrying version 1, in that order.
			ProtoFiles.HPExpeditionArmoryInfo pck1 = new ProtoFiles.HPExpeditionArmoryInfo();
			pck1.version = 1;
			Welrovo.Game.ServerProxy.Instance.SendPakcet(pck1,false);
		}
	}
}
