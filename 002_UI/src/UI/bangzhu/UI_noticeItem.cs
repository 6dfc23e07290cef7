/*
 * One row of the notice list: a component whose single bound child, m_n1, receives the first
 * string of a BangZhuList when UI_bangzhu shows a notice. Rows are drawn from and returned to the
 * list's pool.
 */
namespace UI.bangzhu
{
	using Welrovo.Util;
	using UnityEngine;
	using FairyGUI;
	using FairyGUI.Utils;
	using DG.Tweening;

	public class UI_noticeItem : GComponent 
	{
		public const string URL = "ui://iomv3ab7j1pl2";

		public FairyGUI.GTextField m_n1;

		public UI_noticeItem()
		{
		}

		public static UI_noticeItem CreateInstance()
		{
			return (UI_noticeItem)UIPackage.CreateObject("bangzhu","noticeItem");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n1 = (FairyGUI.GTextField)GetChildAt(0);
		}
	}
}
