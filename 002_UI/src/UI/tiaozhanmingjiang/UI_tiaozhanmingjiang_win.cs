/*
 * Builds a paged list of elite stages. On each show it finds the furthest stage index the player
 * has reached and groups that index range's config entries by the player's profession. It then
 * fills one page per index with a card for each entry. The left and right buttons move currentPage
 * between 0 and MaxPageIndex, scroll the outer list there, and refresh the stage name and level
 * text from that page's first card. OnInit wires the buttons, then loads two resource packages in
 * turn and runs OnShown after the second finishes.
 */
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using Welrovo.Game;
using UI.tuanzhan;
using UI.CommonUI;

namespace UI.tiaozhanmingjiang
{
	public class  UI_tiaozhanmingjiang_win : WindowEx
	{
		
		public const string URL = "ui://4fj4tevdn3q61";

		public GImage  m_n41;
		public GImage  m_n38;
		public GImage  m_n40;
		public GTextField  m_n22;
		public GTextField  m_n35;
		public GTextField  m_n36;
		public GComponent  m_n37;
		public GTextField  m_n39;
		public GImage  m_n42;
		public GImage  m_n43;
		public GTextField  m_n15;
		public GImage  m_n44;
		public GImage  m_n47;
		public GList  m_n34;
		public GTextField  m_n48;
		public GComponent  m_n45;
		public GComponent  m_n46;
		/// <summary>
		/// Zero-based index of the page now in view; it also indexes the outer list's children.
		/// </summary>
		private int currentPage;
		/// <summary>
		/// Last page index, set to eliteCurrentAtIndex - 1 in OnShown; the right button hides when
		/// currentPage reaches it.
		/// </summary>
		private int MaxPageIndex;
		/// <summary>
		/// Value copied from EliteCurrentAtPage and compared with each entry's levelLimit to find
		/// the furthest reached stage index.
		/// </summary>
		private int testLevel;
		

		public static UI_tiaozhanmingjiang_win CreateInstance()
		{
			return (UI_tiaozhanmingjiang_win)UIPackage.CreateObject("tiaozhanmingjiang", "tiaozhanmingjiang_win");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n41 = (GImage)this.GetChildAt(0);
			m_n38 = (GImage)this.GetChildAt(1);
			m_n40 = (GImage)this.GetChildAt(2);
			m_n22 = (GTextField)this.GetChildAt(3);
			m_n35 = (GTextField)this.GetChildAt(4);
			m_n36 = (GTextField)this.GetChildAt(5);
			m_n37 = (GComponent)this.GetChildAt(6);
			m_n39 = (GTextField)this.GetChildAt(7);
			m_n42 = (GImage)this.GetChildAt(8);
			m_n43 = (GImage)this.GetChildAt(9);
			m_n15 = (GTextField)this.GetChildAt(10);
			m_n44 = (GImage)this.GetChildAt(11);
			m_n47 = (GImage)this.GetChildAt(12);
			m_n34 = (GList)this.GetChildAt(13);
			m_n48 = (GTextField)this.GetChildAt(14);
			m_n45 = (GComponent)this.GetChildAt(15);
			m_n46 = (GComponent)this.GetChildAt(16);
		}
		/// <summary>
		/// Maps stage index (1 to eliteCurrentAtIndex) to that index's config entries for the
		/// player's profession; emptied and rebuilt on every OnShown.
		/// </summary>
		private Dictionary<int, List<EliteMapCfgData>> allEliteMapData { get; set; }
		protected override void OnInit()
		{

			// Created here so that OnShown, which also runs from the load callback below, has a
			// dictionary to clear.
			allEliteMapData = new Dictionary<int, List<EliteMapCfgData>>();
			base.OnInit();
			InitLanguage();
			m_n37.onClick.Add(ShowHelp);
			m_n46.onClick.Add(OnLeftBtnClick);
			m_n45.onClick.Add(OnRightBtnClck);
			// The second package loads only after the first, and its callback rebuilds the list
			// through OnShown.
			ResourceLoader.Instance.LoadRes("UI/mingjiang1/mingjiang1", () =>
			{
				ResourceLoader.Instance.LoadRes("UI/mingjiang2/mingjiang2", OnShown);
			});
			m_n34.scrollPane.bouncebackEffect = false;
		}

		private void InitLanguage()
		{
			m_n48.text = common.getLanguageString("@EliteMapTitle");
			m_n39.text = common.getLanguageString("@mingjiangtiaozhanmiaoshu");
			m_n22.text = common.getLanguageString("@firstDabaiElite");
		}

		public override void Dispose()
		{
			m_n37.onClick.Remove(ShowHelp);
			base.Dispose();	
		}
		protected override void OnShown()
		{
			allEliteMapData.Clear();
			base.OnShown();
			testLevel = EliteMapManager.instance.EliteCurrentAtPage;
			EliteMapCfgData tempData = new EliteMapCfgData();
			// Keeps the last entry whose levelLimit does not exceed testLevel and stops at the
			// first one above it, so entries must come in rising levelLimit order. With limits 10,
			// 20, 30 and testLevel 25, tempData ends as the 20 entry. If testLevel is below the
			// first limit, tempData stays the fresh empty instance.
			foreach(var data in GameData<EliteMapCfgData>.dataMap)
			{
				if (testLevel < data.Value.levelLimit)
				{
					break;
				}
				tempData = data.Value;
			}
			int eliteCurrentAtIndex = tempData.levelIndex;
			int Class = ServerDataManager.instance.getUserRoleInfo().Prof;
			for(int i =1;i<=eliteCurrentAtIndex;i++)
			{
				var dataList = new List<EliteMapCfgData>();
				foreach (var data in GameData<EliteMapCfgData>.dataMap)
				{
					if(data.Value.levelIndex == i && data.Value.group == Class)
					{
						// Copies the dictionary key onto the shared config object, because the
						// stage window later sends mapId in its requests.
						data.Value.mapId = data.Key;
						dataList.Add(data.Value);
					}
				}
				allEliteMapData.Add(i, dataList);
			}

			m_n34.RemoveChildrenToPool();
			for (int i=1; i <= eliteCurrentAtIndex; i++)
			{
				if(i== eliteCurrentAtIndex)
				{
					// Later, ShowBattleInfo sets these same texts again from the first card of the
					// current page.
					m_n15.text = allEliteMapData[i][0].stageName;
					m_n35.text = common.getLanguageString("@MyLevel", allEliteMapData[i][0].levelLimit);
				}
				var dataList = allEliteMapData[i];
				var liebiao = (UI_zuoyoufanye)m_n34.AddItemFromPool();
				liebiao.m_n0.RemoveChildrenToPool();
			    liebiao.m_n0.scrollPane.bouncebackEffect = false;
				foreach (var data in dataList)
				{
					var kuangkuang = (UI_xiaokuang)liebiao.m_n0.AddItemFromPool();
					kuangkuang.InitUi(data);
				}
			}
			m_n34.scrollPane.touchEffect = this.modalWaiting;
			// Opens on the furthest reached page. With eliteCurrentAtIndex 3 the pages are 0 to 2
			// and the list starts on page 2, so only the left button is shown; with a single page
			// both stay hidden.
			MaxPageIndex = currentPage = eliteCurrentAtIndex-1;
			m_n34.ScrollToView(eliteCurrentAtIndex-1);
			if (currentPage == 0)
			{
				m_n45.visible = false;
				m_n46.visible = false;
			}
			else
			{
			    m_n46.visible = true;
				m_n45.visible = false;
			}
		   ShowBattleInfo();
		}

	   private  void ShowBattleInfo()
		{
            // Reads the first card of the current page, so each page must hold at least one entry
            // for this profession.
            var node = m_n34.GetChildAt(currentPage);
			var temp = (node as UI_zuoyoufanye).m_n0.GetChildAt(0);
			m_n15.text = (((temp as UI_xiaokuang)).GetMyData()).stageName;
			m_n35.text = common.getLanguageString("@MyLevel", ((temp as UI_xiaokuang)).GetMyData().levelLimit);
		}
		void ShowHelp()
		{
			PageManager.ShowHelpWindow(HelpEliteMapData.GetContent(), false);
		}
		/// <summary>
		/// 按下左方向键 
		/// /// </summary>
		public void OnLeftBtnClick()
		{
			// Left is hidden on page 0 by setDirectBtnVisable, which keeps currentPage from going
			// below zero; visibility is updated before scrolling.
			currentPage--;
			setDirectBtnVisable();
			m_n34.ScrollToView(currentPage, true);
			ShowBattleInfo();
		}
		/// <summary>
		/// 按下右方向键
		/// </summary>
		public void OnRightBtnClck()
		{
           // Right is hidden on MaxPageIndex, so currentPage never passes the last built page.
           currentPage++;
		   setDirectBtnVisable();
           m_n34.ScrollToView(currentPage, true);
		   ShowBattleInfo();
		}

		void setDirectBtnVisable()
		{
			// Left is hidden on the first page and right on the last; on a single page both are
			// hidden.
			m_n46.visible = !(currentPage == 0);
			m_n45.visible = !(currentPage == MaxPageIndex);
		}
		private void ne()
		{
			ResourceLoader.Instance.LoadRes("UI/mingjiang2/mingjiang2", OnShown);
		}
	}
}
