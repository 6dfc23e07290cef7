/*
 * Progress-bar component from the same package. It binds its two image children by position, with
 * m_bar at index 1 and m_n1 at index 0.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.wanjiaxinxi
{
	public class UI_JinDuTiaoHong : GProgressBar
	{
		public const string URL = "ui://ctaxpj6pqqkf2";

		public GImage m_n1;
		public GImage m_bar;

		public static UI_JinDuTiaoHong CreateInstance()
		{
			return (UI_JinDuTiaoHong)UIPackage.CreateObject("wanjiaxinxi", "进度条红");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n1 = (GImage)this.GetChildAt(0);
			m_bar = (GImage)this.GetChildAt(1);
		}
	}
}
