/*
 * Lists donation options in a window. OnInit subscribes InitUi to ShowCostByExpedition, takes
 * DonationItem from the expedition model, wires the close button and builds the list. Each later
 * event rebuilds the list, and Dispose removes the listener.
 */
using System;
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.Util;

namespace UI.Activity_expeditionMatColl
{
	public class UI_JuanXianWuZi_win : WindowEx
	{
		public const string URL = "ui://s4rq4p7xw5ou8";

		public GImage m_n120;
		public GImage m_n105;
		public GImage m_n106;
		public GImage m_n107;
		public GTextField m_n113;
		public GList m_n195;
		public GComponent m_n196;


		public static UI_JuanXianWuZi_win CreateInstance()
		{
			return (UI_JuanXianWuZi_win)UIPackage.CreateObject("Activity_expeditionMatColl", "捐献物资_win");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n120 = (GImage)GetChildAt(0);
			m_n105 = (GImage)GetChildAt(1);
			m_n106 = (GImage)GetChildAt(2);
			m_n107 = (GImage)GetChildAt(3);
			m_n113 = (GTextField)GetChildAt(4);
			m_n195 = (GList)GetChildAt(5);
			m_n196 = (GComponent)GetChildAt(6);
		}

		private List<string> ExpeditionMater { get; set; }

		protected override void OnInit()
		{
			base.OnInit();
			Welrovo.Util.EventDispatcher.AddEventListener(Welrovo.Util.Events.ArenaEvents.ShowCostByExpedition, InitUi);
			ExpeditionMater = new List<string>();
			ExpeditionMater = ActivityModel.instance.expeditionMatCollModel.DonationItem;
			m_n196.onClick.Add(OnCloseBtnClick);
			InitUi();
		}
		
		private void InitUi()
		{
			m_n195.RemoveChildrenToPool();
			foreach (string item in ExpeditionMater)
			{
				// Each entry is comma-separated: field 0 is the row id, field 2 the item id and
				// field 3 the argument for @Getgongxian. For example, "5,x,2001,30" gives id 5,
				// item 2001 and text argument 30.
				string[] str = item.Split(',');
				UI_JuanXianWuZiKuang item1 = (UI_JuanXianWuZiKuang)m_n195.AddItemFromPool();
				// The owned count stays 0 when the server data has no ItemInfo for the item, which
				// also grays the row's icon.
				int num = 0;
				ProtoFiles.ItemInfo info = Welrovo.Game.ServerDataManager.instance.getItemInfoByItemId(int.Parse(str[2]));
				if (info != null)
				{
					num = info.Count;
				}
				item1.InitUI(int.Parse(str[0]), num);
				item1.m_n138.text = common.getLanguageString("@Getgongxian",str[3]);
				// The same owned count feeds both the row's spend check and the icon display.
				PageManager.ShowGoods(item1.m_n184, int.Parse(str[2]), num, true, true);
			}
		}

		private void OnCloseBtnClick()
		{
			UIManager.Instance.CloseWindow("UI_JuanXianWuZi_win");
		}

		public override void Dispose()
		{
			Welrovo.Util.EventDispatcher.RemoveEventListener(Welrovo.Util.Events.ArenaEvents.ShowCostByExpedition, InitUi);
			base.Dispose();
		}
	}
}
