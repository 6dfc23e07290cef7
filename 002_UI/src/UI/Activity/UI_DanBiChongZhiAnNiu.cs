using FairyGUI;
using FairyGUI.Utils;

namespace UI.Activity
{
	/// <summary>
	/// Binds the button template that the activity window uses for the single recharge tab. The
	/// children cast by position are two images, the text field at index 2 and an image at 3.
	/// </summary>
	public class UI_DanBiChongZhiAnNiu : GButton
	{
		public const string URL = "ui://s0o96h62pc0u1c";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;

		public UI_DanBiChongZhiAnNiu()
		{
		}

		public static UI_DanBiChongZhiAnNiu CreateInstance()
		{
			return (UI_DanBiChongZhiAnNiu)UIPackage.CreateObject("Activity", "单笔充值按钮");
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
