/*
 * Title-change window. OnInit subscribes to the RefreshTitle and ChooseTitle events and wires the
 * cancel and confirm buttons, and Dispose undoes all four registrations. RefreshTitle rebuilds the
 * list from TitleManager's ordered titles, then broadcasts ChooseTitle with the equipped title, so
 * the selection starts there. Each ChooseTitle event overwrites _curTitleID, and confirm applies
 * it before closing.
 */
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Game;

namespace UI.gerenxinxi
{
	public class UI_genggaichenghao_win :WindowEx
	{
		public const string URL = "ui://j38j6kgspqiv7";

		public GImage m_n0;
		public GImage m_n3;
		public GImage m_n2;
		public GTextField m_n4;
		public GImage m_n6;
		public GComponent m_n16;
		public GComponent m_n17;
		public GTextField m_n22;
		public GTextField m_n25;
		public GTextField m_n26;
		public GImage m_n28;
		public GList m_n29;

		/// <summary>
		/// Title ids in the order returned by TitleManager.OrderTitle, one list item per id.
		/// </summary>
		private List<int> playerTitleInfo;
		/// <summary>
		/// Latest id received through ChooseTitle; 0 means nothing chosen, and confirm then skips
		/// the server call.
		/// </summary>
		private int _curTitleID;

		public static UI_genggaichenghao_win CreateInstance ()
		{
			return (UI_genggaichenghao_win)UIPackage.CreateObject ("gerenxinxi", "genggaichenghao_win");
		}

		public override void ConstructFromXML (XML xml)
		{
			base.ConstructFromXML (xml);

			m_n0 = (GImage)this.GetChildAt (0);
			m_n3 = (GImage)this.GetChildAt (1);
			m_n2 = (GImage)this.GetChildAt (2);
			m_n4 = (GTextField)this.GetChildAt (3);
			m_n6 = (GImage)this.GetChildAt (4);
			m_n16 = (GComponent)this.GetChildAt (5);
			m_n17 = (GComponent)this.GetChildAt (6);
			m_n22 = (GTextField)this.GetChildAt (7);
			m_n25 = (GTextField)this.GetChildAt (8);
			m_n26 = (GTextField)this.GetChildAt (9);
			m_n28 = (GImage)this.GetChildAt (10);
			m_n29 = (GList)this.GetChildAt (11);
		}

		protected override void OnInit ()
		{
			Welrovo.Util.EventDispatcher.AddEventListener (Welrovo.Util.Events.TitleEvents.RefreshTitle, RebuildAllItem);
			Welrovo.Util.EventDispatcher.AddEventListener<int> (Welrovo.Util.Events.TitleEvents.ChooseTitle, SetCurrentItem);
			this.Center ();
			m_n16.onClick.Add (OnClickCancel);
			m_n17.onClick.Add (OnClickConfirm);
		}

		public override void Dispose ()
		{
			base.Dispose ();
			Welrovo.Util.EventDispatcher.RemoveEventListener (Welrovo.Util.Events.TitleEvents.RefreshTitle, RebuildAllItem);
			Welrovo.Util.EventDispatcher.RemoveEventListener<int> (Welrovo.Util.Events.TitleEvents.ChooseTitle, SetCurrentItem);
			m_n16.onClick.Remove (OnClickCancel);
			m_n17.onClick.Remove (OnClickConfirm);
		}

		private void RebuildAllItem ()
		{
			playerTitleInfo = TitleManager.Instance.OrderTitle ();
			// Headline arguments are the owned count and the remainder; for example, 10 titles
			// with CurrentTitleNum 3 give 3 and 7.
			m_n22.text = common.getLanguageString ("@ChangeTitleHeadline", TitleManager.Instance.CurrentTitleNum, playerTitleInfo.Count - TitleManager.Instance.CurrentTitleNum);
			// Returns the old items to the pool so that the rebuild reuses them instead of
			// creating new ones.
			m_n29.RemoveChildrenToPool ();
			for (int i = 0; i < playerTitleInfo.Count; i++) {
				// If the list's item is not a UI_yipaichenghao, the cast gives null and Init
				// throws.
				UI_yipaichenghao tmpItem = m_n29.AddItemFromPool () as UI_yipaichenghao;
				tmpItem.Init (playerTitleInfo [i]);
			}
			// Raising ChooseTitle here also reaches SetCurrentItem, which resets the selection to
			// the equipped title after each rebuild.
			Welrovo.Util.EventDispatcher.TriggerEvent<int> (Welrovo.Util.Events.TitleEvents.ChooseTitle, TitleManager.Instance.CurrentTitleID);
		}

		private void SetCurrentItem (int title)
		{
			this._curTitleID = title;
		}

		private void OnClickCancel ()
		{
			UIManager.Instance.CloseWindow ("UI_genggaichenghao_win");
		}

		private void OnClickConfirm()
		{
			if (_curTitleID != 0)
			{
				TitleManager.Instance.SetMyNowTitle(_curTitleID);
			}
			// The window closes whether or not a title was applied.
			UIManager.Instance.CloseWindow ("UI_genggaichenghao_win");
		}
	}
}
