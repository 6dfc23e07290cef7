using FairyGUI;
using FairyGUI.Utils;

namespace UI.Activity
{
	/// <summary>
	/// Binds a button template that the activity window uses for two tabs, treasure raider and
	/// zhongqiu. Its controller and four children are cached by position in ConstructFromXML.
	/// </summary>
	public class UI_DuoBaoQiBingAnNiu : GButton
	{
		public const string URL = "ui://s0o96h62wug6k";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;

		public UI_DuoBaoQiBingAnNiu()
		{
		}

		public static UI_DuoBaoQiBingAnNiu CreateInstance()
		{
			return (UI_DuoBaoQiBingAnNiu)UIPackage.CreateObject("Activity", "夺宝奇兵按钮");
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
