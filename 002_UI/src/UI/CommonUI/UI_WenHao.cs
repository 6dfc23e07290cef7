/*
 * Wraps a CommonUI button, caching its first controller and its two images and title text by
 * index; the field order must match the package's child order.
 */
using FairyGUI;
namespace UI.CommonUI
{
	/// <summary>
	/// UI_WenHao
	/// </summary>
	public class UI_WenHao : GButton
	{
		public const string URL = "ui://2281r6gsgux43f";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_title;

		public static UI_WenHao CreateInstance()
		{
			return (UI_WenHao)UIPackage.CreateObject("CommonUI", "问号");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n1 = (GImage)(GetChildAt(0));
			m_n2 = (GImage)(GetChildAt(1));
			m_title = (GTextField)(GetChildAt(2));
		}
	}
}
