/*
 * Binds the button template that the activity window uses for the buluojiajiang tab, caching its
 * controller and its four children by index: two images, a text field and an image.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.Activity
{
	public class UI_BuZu : GButton
	{
		public const string URL = "ui://s0o96h62qg052e";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;

		public UI_BuZu()
		{
		}

		public static UI_BuZu CreateInstance()
		{
			return (UI_BuZu)UIPackage.CreateObject("Activity", "部族");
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
