/*
 * A dialog for creating a room. OnInit fills its labels from language keys, sets the input to "0"
 * and wires the two close controls and the create control. OnShown re-selects the auto-start
 * toggle each time the window appears. On create, the input text is parsed as a 32-bit integer and
 * checked against 0..9999999. A valid value goes with the toggle state and the manager's current
 * eliteId to createEliteRoom, and the window then closes itself by name. Dispose removes the three
 * click handlers that OnInit added.
 */
using System;
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.tuanzhan
{
	public class UI_ChuangJianFangJian_win : WindowEx
	{
		public const string URL = "ui://tx5uplpbrhxdl";

		public Controller m_c1;
		public GImage m_n1;
		public GImage m_n0;
		public GImage m_n2;
		public GImage m_n3;
		public GTextField m_n4;
		public GComponent m_n5;
		public GComponent m_n6;
		public GTextField m_n7;
		public GTextField m_n8;
		public GTextField m_n9;
		public GComponent m_n10;
		public GImage m_n11;
		public GComponent m_n14;
		public GTextInput m_n15;
		public GTextField m_n16;
		
		/// <summary>
		/// These hold the values last sent with a create request, and OnShown resets them to true
		/// and 0.
		/// </summary>
		bool autoStart;
		int inputFightValue;

		public static UI_ChuangJianFangJian_win CreateInstance()
		{
			return (UI_ChuangJianFangJian_win)UIPackage.CreateObject("tuanzhan", "创建房间_win");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n1 = (GImage)GetChildAt(0);
			m_n0 = (GImage)GetChildAt(1);
			m_n2 = (GImage)GetChildAt(2);
			m_n3 = (GImage)GetChildAt(3);
			m_n4 = (GTextField)GetChildAt(4);
			m_n5 = (GComponent)GetChildAt(5);
			m_n6 = (GComponent)GetChildAt(6);
			m_n7 = (GTextField)GetChildAt(7);
			m_n8 = (GTextField)GetChildAt(8);
			m_n9 = (GTextField)GetChildAt(9);
			m_n10 = (GComponent)GetChildAt(10);
			m_n11 = (GImage)GetChildAt(11);
			m_n14 = (GComponent)GetChildAt(12);
			m_n15 = (GTextInput)GetChildAt(13);
			m_n16 = (GTextField)GetChildAt(14);
		}

		protected override void OnInit()
		{
			Center();
			
			m_n9.text = common.getLanguageString("@EstablishRoom");
			m_n4.text = common.getLanguageString("@FightRequirement");
			m_n16.text = common.getLanguageString("@FullAutomaticOpening");
			m_n7.text = common.getLanguageString("@AKeyEvolution");
			m_n8.text = common.getLanguageString("@MultiEliteChangeToMyRoomTitle");
			m_n15.text = "0";
			
			m_n10.onClick.Add(OnCloseClick);
			m_n6.onClick.Add(OnCloseClick);
			m_n5.onClick.Add(OnCreateClick);
		}
		
		void OnCloseClick()
		{
			UIManager.Instance.CloseWindow("UI_ChuangJianFangJian_win");	
		}
		
		void OnCreateClick()
		{
			// The whole text must parse as an Int32, so "12a", an empty string or "3000000000" all
			// show this error and return without calling the manager.
			if (!isNumberic(m_n15.text))
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@MultiEliteEstablishFightValueError"));
				return;
			}
			int value = Convert.ToInt32(m_n15.text);
			// "-5" parses and passes the check above, but fails here; "10000000" fails because it
			// is one above 9999999.
			if (value >= 0 && value <= 9999999)
			{
				autoStart = (m_n14 as GButton).selected;
				inputFightValue = value;
				MultiEliteDataManger.instance.createEliteRoom(MultiEliteDataManger.instance.eliteId,inputFightValue,autoStart);
				OnCloseClick();
			}
			else
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@MultiEliteEstablishFightValueOver"));
			}
		}
		

		/// <summary>
		/// This parses only to test and throws the result away, so OnCreateClick parses the same
		/// text a second time. The bare catch turns every exception from the conversion into false.
		/// </summary>
		bool isNumberic(string value)
		{
			try
			{
				Convert.ToInt32(value);
				return true;
			}
			catch
			{
				return false;
			}
		}
		
		protected override void OnShown()
		{
			base.OnShown();
			// These run on every show, so a player who cleared the toggle last time sees it
			// selected again.
			autoStart = true;
			inputFightValue = 0;
			(m_n14 as GButton).selected = true;
		}

		public override void Dispose()
		{
			m_n10.onClick.Remove(OnCloseClick);
			m_n6.onClick.Remove(OnCloseClick);
			m_n5.onClick.Remove(OnCreateClick);
			base.Dispose();
		}
	}
}
