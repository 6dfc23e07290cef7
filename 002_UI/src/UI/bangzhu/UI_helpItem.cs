/*
 * One row of the help list: a component whose single bound child, m_n1, receives one help string
 * from UI_bangzhu.ShowHelpBuffer. Rows come from the list's pool, so ShowHelpBuffer rewrites the
 * text of a reused row each time.
 */
namespace UI.bangzhu
{
	using Welrovo.Util;
	using UnityEngine;
	using FairyGUI;
	using FairyGUI.Utils;
	using DG.Tweening;

	public class UI_helpItem : GComponent 
	{
		public const string URL = "ui://iomv3ab7nurj1";

		public FairyGUI.GTextField m_n1;

		public UI_helpItem()
		{
		}

		public static UI_helpItem CreateInstance()
		{
			return (UI_helpItem)UIPackage.CreateObject("bangzhu","helpItem");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n1 = (FairyGUI.GTextField)GetChildAt(0);
		}
	}
}
