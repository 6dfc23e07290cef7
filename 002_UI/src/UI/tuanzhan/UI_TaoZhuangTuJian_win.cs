/*
 * Runs a suit catalog window with four tab buttons and one list of suit rows. Each tab handler
 * clears the list, marks its own button selected and the other three unselected, then adds one
 * UI_TaoZhuangYiPai row per entry from the matching SuitShowData getter. OnInit sets the confirm
 * label, makes both m_n22 and m_n31 close the window, wires the tabs and calls InitUi, so the
 * normal-suit tab is shown first.
 */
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
	public class UI_TaoZhuangTuJian_win : WindowEx
	{
		public const string URL = "ui://tx5uplpbkktp7";

		public GImage m_n12;
		public GImage m_n10;
		public GImage m_n3;
		public GImage m_n0;
		public GImage m_n1;
		public GImage m_n17;
		public GTextField m_n2;
		public GComponent m_n13;
		public GComponent m_n14;
		public GComponent m_n15;
		public GComponent m_n31;
		public GComponent m_n16;
		public GList m_n18;
		public GTextField m_n21;
		public GComponent m_n22;
		public GTextField m_n23;
		public GTextField m_n28;
		public GTextField m_n29;
		public GTextField m_n30;
		public UI_TaoZhuangTuJian_win()
		{
		}

		public static UI_TaoZhuangTuJian_win CreateInstance()
		{
			return (UI_TaoZhuangTuJian_win)UIPackage.CreateObject("tuanzhan","套装图鉴_win");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			// The child order here is the same as in UI_TaoZhuangTuJian.
			m_n12 = (GImage)this.GetChildAt(0);
			m_n10 = (GImage)this.GetChildAt(1);
			m_n3 = (GImage)this.GetChildAt(2);
			m_n0 = (GImage)this.GetChildAt(3);
			m_n1 = (GImage)this.GetChildAt(4);
			m_n17 = (GImage)this.GetChildAt(5);
			m_n2 = (GTextField)this.GetChildAt(6);
			m_n13 = (GComponent)this.GetChildAt(7);
			m_n14 = (GComponent)this.GetChildAt(8);
			m_n15 = (GComponent)this.GetChildAt(9);
			m_n31 = (GComponent)this.GetChildAt(10);
			m_n16 = (GComponent)this.GetChildAt(11);
			m_n18 = (GList)this.GetChildAt(12);
			m_n21 = (GTextField)this.GetChildAt(13);
			m_n22 = (GComponent)this.GetChildAt(14);
			m_n23 = (GTextField)this.GetChildAt(15);
			m_n28 = (GTextField)this.GetChildAt(16);
			m_n29 = (GTextField)this.GetChildAt(17);
			m_n30 = (GTextField)this.GetChildAt(18);
		}

		protected override void OnInit()
		{
			base.OnInit();
			m_n21.text = common.getLanguageString("@Determine");
			m_n22.onClick.Add(delegate()
			{
				// Closing goes by the registered window name, so this string must match the one
				// used to open the window.
				UIManager.Instance.CloseWindow("UI_TaoZhuangTuJian_win");
			});
			m_n31.onClick.Add(delegate()
			{
				UIManager.Instance.CloseWindow("UI_TaoZhuangTuJian_win");
			});
			// The tab buttons are declared as GComponent, and the handlers cast them to GButton to
			// set selected. That needs each one to be a button in the editor, because the as-cast
			// gives null otherwise.
			m_n13.onClick.Add(OnNormalSuitClick);
			m_n14.onClick.Add(OnZhanshiSuitClick);
			m_n15.onClick.Add(OnChikeSuitClick);
			m_n16.onClick.Add(OnArchSuitClick);
			InitUi();
		}

		void OnArchSuitClick()
		{
			// Clearing first stops rows from the previous tab from staying in the list, and the
			// loop below reuses the pooled rows.
			m_n18.RemoveChildrenToPool();
			(m_n13 as GButton).selected = false;
			(m_n14 as GButton).selected = false;
			(m_n15 as GButton).selected = false;
			(m_n16 as GButton).selected = true;
			var list = SuitShowData.GetArchSuitList();
			foreach(var data in list)
			{
				// With no URL, AddItemFromPool uses the list's default item, and this cast needs
				// that item to be a UI_TaoZhuangYiPai.
				var item = (UI_TaoZhuangYiPai)m_n18.AddItemFromPool();
				item.InitUi(data);
			}
		}

		void OnChikeSuitClick()
		{
			m_n18.RemoveChildrenToPool();
			(m_n13 as GButton).selected = false;
			(m_n14 as GButton).selected = false;
			(m_n15 as GButton).selected = true;
			(m_n16 as GButton).selected = false;
			var list = SuitShowData.GetMagicSuitList();
			foreach (var data in list)
			{
				var item = (UI_TaoZhuangYiPai)m_n18.AddItemFromPool();
				item.InitUi(data);
			}
		}

		void OnZhanshiSuitClick()
		{
			m_n18.RemoveChildrenToPool();
			(m_n13 as GButton).selected = false;
			(m_n14 as GButton).selected = true;
			(m_n15 as GButton).selected = false;
			(m_n16 as GButton).selected = false;
			var list = SuitShowData.GetSaberSuitList();
			foreach (var data in list)
			{
				var item = (UI_TaoZhuangYiPai)m_n18.AddItemFromPool();
				item.InitUi(data);
			}
		}

		void OnNormalSuitClick()
		{
			m_n18.RemoveChildrenToPool();
			(m_n13 as GButton).selected = true;
			(m_n14 as GButton).selected = false;
			(m_n15 as GButton).selected = false;
			(m_n16 as GButton).selected = false;
			var list = SuitShowData.GetNormSuitList();
			foreach (var data in list)
			{
				var item = (UI_TaoZhuangYiPai)m_n18.AddItemFromPool();
				item.InitUi(data);
			}
		}

		private void InitUi()
		{
			OnNormalSuitClick();
		}
	}
}
