/*
 * A window that shows either a list of help lines or a single notice, and the controller m_c1
 * switches between the two views. ConstructFromXML binds the fields to children by position.
 * OnInit sets the localized titles, subscribes ShowHelpBuffer to the BangZuHelper event and wires
 * m_n5 and m_n9 to close the window; Dispose undoes both. Whoever raises the event passes a
 * BangZhuList and a flag that chooses the notice view (controller index 1, list m_n15) or the help
 * view (index 0, list m_n13).
 */
namespace UI.bangzhu
{
	using System.Collections.Generic;
	using Welrovo.Util;
	using UnityEngine;
	using FairyGUI;
	using FairyGUI.Utils;
	using DG.Tweening;
    using Welrovo.Game;

	public class UI_bangzhu : WindowEx 
	{
		public const string URL = "ui://iomv3ab7jh1j0";

		public FairyGUI.Controller m_c1;
		public FairyGUI.GImage m_n0;
		public FairyGUI.GImage m_n1;
		public FairyGUI.GImage m_n2;
		public FairyGUI.GTextField m_n3;
		public FairyGUI.GComponent m_n5;
		public FairyGUI.GComponent m_n9;
		public FairyGUI.GTextField m_n10;
		public FairyGUI.GImage m_n11;
		public FairyGUI.GList m_n13;
		public FairyGUI.GTextField m_n14;
		public FairyGUI.GList m_n15;

		public UI_bangzhu()
		{
		}

		public static UI_bangzhu CreateInstance()
		{
			return (UI_bangzhu)UIPackage.CreateObject("bangzhu","bangzhu");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			// Children are bound by index, not by the number in the field name (m_n5 is child 4,
			// m_n13 is child 8), so reordering children in the package breaks these casts.
			m_c1 = GetControllerAt(0);
			m_n0 = (FairyGUI.GImage)GetChildAt(0);
			m_n1 = (FairyGUI.GImage)GetChildAt(1);
			m_n2 = (FairyGUI.GImage)GetChildAt(2);
			m_n3 = (FairyGUI.GTextField)GetChildAt(3);
			m_n5 = (FairyGUI.GComponent)GetChildAt(4);
			m_n9 = (FairyGUI.GComponent)GetChildAt(5);
			m_n10 = (FairyGUI.GTextField)GetChildAt(6);
			m_n11 = (FairyGUI.GImage)GetChildAt(7);
			m_n13 = (FairyGUI.GList)GetChildAt(8);
			m_n14 = (FairyGUI.GTextField)GetChildAt(9);
			m_n15 = (FairyGUI.GList)GetChildAt(10);
		}

        protected override void OnInit()
        {
            base.OnInit();
            m_n3.text = common.getLanguageString("@bangzhu");
            m_n10.text = common.getLanguageString("@Confirmation");
			m_n14.text = common.getLanguageString("@AnnouncementTitle");
			
			// The listener is removed only in Dispose, so the window keeps receiving help and
			// notice data while it is hidden.
			EventDispatcher.AddEventListener<BangZhuList, bool>(Welrovo.Util.Events.ArenaEvents.BangZuHelper, ShowHelpBuffer);
			m_n5.onClick.Add (OnClose);
			m_n9.onClick.Add (OnClose);

        }

        protected override void OnShown()
        {
            base.OnShown();
        }

		public override void Dispose ()
		{
			base.Dispose ();

			EventDispatcher.RemoveEventListener<BangZhuList, bool>(Welrovo.Util.Events.ArenaEvents.BangZuHelper, ShowHelpBuffer);

			m_n5.onClick.Remove (OnClose);
			m_n9.onClick.Remove (OnClose);
		}

		/// <summary>
		/// Both views are rebuilt from scratch on each event, so a second event replaces the
		/// earlier content rather than adding to it.
		/// </summary>
		public void ShowHelpBuffer(BangZhuList list, bool isNotice = false)
		{
			if(isNotice)
			{
				m_n15.RemoveChildrenToPool();
				// Needs at least one string; only the first entry becomes the notice, and any
				// further strings are ignored.
				var notice = list.BufferList[0]; 
				var noticeItem = (UI_noticeItem)m_n15.AddItemFromPool();
				noticeItem.m_n1.text = notice;
				// Switches the page only after the list is filled, so the notice view never shows
				// stale rows.
				m_c1.SetSelectedIndex (1);
			}
			else
			{
				// The old rows go back to the pool before the new ones are drawn from it; an empty
				// BufferList leaves the help list blank but still selects page 0.
				m_n13.RemoveChildrenToPool();
				foreach(var str in list.BufferList)
				{
					// The cast holds only if the list's default item resource is helpItem.
					var item = (UI_helpItem)m_n13.AddItemFromPool();
					item.m_n1.text = str;
				}
				m_c1.SetSelectedIndex (0);
			}
		}

		void OnClose()
		{
			UIManager.Instance.CloseWindow("UI_bangzhu");
		}
	}
}
