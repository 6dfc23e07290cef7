/*
 * Shows a centered window that lists players who can be hired for a multi-elite run, with close
 * and refresh buttons. OnInit sets the labels from language keys, wires the buttons and subscribes
 * to the RefreshHireList event. The list is rebuilt only in that event's handler, from the hire
 * list held by MultiEliteDataManger. The refresh button only calls getHirePlayerList on the
 * manager and never touches the list itself. Dispose removes every subscription that OnInit made.
 */
using System.Collections.Generic;
using System.Collections;
using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.Game;
using ProtoBuf;
using ProtoFiles;
using LitJson;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;

namespace UI.tuanzhan
{
	public class UI_GuYongWanJia_win : WindowEx
	{
		public const string URL = "ui://tx5uplpbkktp3";
		public GImage m_n0;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_n3;
		public GImage m_n4;
		public GImage m_n5;
		public GTextField m_n6;
		public GImage m_n7;
		public GTextField m_n8;
		public GComponent m_n14;
		public GComponent m_n10;
		public GTextField m_n11;
		public GTextField m_n12;
		public GList m_n13;
		public GComponent m_n15;	
		public UI_GuYongWanJia_win()
		{
		}
		public static UI_GuYongWanJia_win CreateInstance()
		{
			return (UI_GuYongWanJia_win)UIPackage.CreateObject("tuanzhan","雇佣玩家_win");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			// Children are taken by display index, and the field names don't follow that index
			// (m_n14 is child 9), so reordering the component in the editor breaks these casts.
			m_n0 = (GImage)this.GetChildAt(0);
			m_n1 = (GImage)this.GetChildAt(1);
			m_n2 = (GImage)this.GetChildAt(2);
			m_n3 = (GTextField)this.GetChildAt(3);
			m_n4 = (GImage)this.GetChildAt(4);
			m_n5 = (GImage)this.GetChildAt(5);
			m_n6 = (GTextField)this.GetChildAt(6);
			m_n7 = (GImage)this.GetChildAt(7);
			m_n8 = (GTextField)this.GetChildAt(8);
			m_n14 = (GComponent)this.GetChildAt(9);
			m_n10 = (GComponent)this.GetChildAt(10);
			m_n11 = (GTextField)this.GetChildAt(11);
			m_n12 = (GTextField)this.GetChildAt(12);
			m_n13 = (GList)this.GetChildAt(13);
			m_n15 = (GComponent)this.GetChildAt(14);
		}
		protected override void OnInit()
		{
			this.Center();
			m_n3.text = common.getLanguageString("@MultiEliteHireTitle");
			m_n11.text = common.getLanguageString("@Return");
			m_n12.text = common.getLanguageString("@Brush");
			m_n8.text = common.getLanguageString("@HirePlayersRefreshPrompt");
			m_n6.text = common.getLanguageString("@HirePlayerPrompt");
			m_n15.onClick.Add(OnCloseClick);
			m_n10.onClick.Add(OnCloseClick);
			m_n14.onClick.Add(OnRefreshClick);
			m_n13.scrollPane.bouncebackEffect = false;
			// This stays registered until Dispose removes it.
			EventDispatcher.AddEventListener<string>(Events.UIEvents.MultiEliteEvents.RefreshHireList, OnRefreshHireList);
		}


		void OnRefreshHireList(string val)
		{
			// Pooled rows are cleared first, so a repeated event replaces the rows instead of
			// appending to them, and an empty hire list leaves the list empty. The string argument
			// is not read.
			m_n13.RemoveChildrenToPool();
			IList<RoomMember> members = MultiEliteDataManger.instance.hireMembersList.HireMembers;
			foreach (var member in members)
			{
				UI_YiPai item = m_n13.AddItemFromPool(UI_YiPai.URL) as UI_YiPai;
				item.setData(member);
			}
		}

		void OnCloseClick()
		{
			// The name must match the one the window was opened under in UIManager.
			UIManager.Instance.CloseWindow("UI_GuYongWanJia_win");
		}

		void OnRefreshClick()
		{
			MultiEliteDataManger.instance.getHirePlayerList(1);
		}

		protected override void OnShown()
		{
			base.OnShown();
		}

		public override void Dispose()
		{
			m_n15.onClick.Remove(OnCloseClick);
			m_n10.onClick.Remove(OnCloseClick);
			m_n14.onClick.Remove(OnRefreshClick);
			EventDispatcher.RemoveEventListener<string>(Events.UIEvents.MultiEliteEvents.RefreshHireList, OnRefreshHireList);
			base.Dispose();
		}
	}
}
