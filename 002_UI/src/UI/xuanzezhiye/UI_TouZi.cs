/*
 * A FairyGUI button from the xuanzezhiye package; ConstructFromXML lets the base build it, then
 * binds controller 0 and two images by index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.xuanzezhiye
{
	public class UI_TouZi : GButton
	{
		public const string URL = "ui://zjcigvbzok223";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

		public UI_TouZi()
		{
		}

		public static UI_TouZi CreateInstance()
		{
			return (UI_TouZi)UIPackage.CreateObject("xuanzezhiye","骰子");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n1 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
		}
	}
}
