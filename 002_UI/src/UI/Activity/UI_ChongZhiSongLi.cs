using FairyGUI;
using FairyGUI.Utils;

namespace UI.Activity
{
	/// <summary>
	/// Binds the button template that the activity window uses for the zhouka tab. It caches one
	/// controller and four children, whose positional casts fail if the item is reordered.
	/// </summary>
	public class UI_ChongZhiSongLi : GButton
	{
		public const string URL = "ui://s0o96h62gxb41r";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;

		public UI_ChongZhiSongLi()
		{
		}

		public static UI_ChongZhiSongLi CreateInstance()
		{
			return (UI_ChongZhiSongLi)UIPackage.CreateObject("Activity", "充值送礼");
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
