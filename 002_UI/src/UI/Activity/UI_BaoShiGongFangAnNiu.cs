/*
 * Binds a tab button template that the activity window uses for the gem compound tab. The casts
 * fix the layout order: images at 0 and 1, text at 2 and an image at 3.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.Activity
{
	public class UI_BaoShiGongFangAnNiu : GButton
	{
		public const string URL = "ui://s0o96h62wug6c";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;

		public UI_BaoShiGongFangAnNiu()
		{
		}

		public static UI_BaoShiGongFangAnNiu CreateInstance()
		{
			return (UI_BaoShiGongFangAnNiu)UIPackage.CreateObject("Activity", "宝石工坊按钮");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n1 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
			m_tt = (GTextField)GetChildAt(2);
			m_red = (GImage)GetChildAt(3);
		}
	}
}
