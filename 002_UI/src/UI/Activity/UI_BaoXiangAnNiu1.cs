/*
 * Binds the button template that the activity window uses for the holiday tab. A reordered package
 * item would make its index casts throw InvalidCastException.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.Activity
{
	public class UI_BaoXiangAnNiu1 : GButton
	{
		public const string URL = "ui://s0o96h62k0jn1o";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;

		public UI_BaoXiangAnNiu1()
		{
		}

		public static UI_BaoXiangAnNiu1 CreateInstance()
		{
			return (UI_BaoXiangAnNiu1)UIPackage.CreateObject("Activity", "宝箱按钮1");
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
