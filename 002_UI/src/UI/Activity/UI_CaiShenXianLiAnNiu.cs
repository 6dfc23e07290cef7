using FairyGUI;
using FairyGUI.Utils;

namespace UI.Activity
{
	/// <summary>
	/// Binds the button template that the activity window uses for the mammon gift tab. Its
	/// controller is at index 0; images are at 0 and 1, text at 2 and an image at 3.
	/// </summary>
	public class UI_CaiShenXianLiAnNiu : GButton
	{
		public const string URL = "ui://s0o96h62wug6g";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;

		public UI_CaiShenXianLiAnNiu()
		{
		}

		public static UI_CaiShenXianLiAnNiu CreateInstance()
		{
			return (UI_CaiShenXianLiAnNiu)UIPackage.CreateObject("Activity", "财神献礼按钮");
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
