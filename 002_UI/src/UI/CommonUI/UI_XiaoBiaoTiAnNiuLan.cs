/*
 * Wraps a CommonUI button whose ConstructFromXML caches its first controller, two images and title
 * field by child index, so the component's child order must stay the same.
 */
using FairyGUI;
namespace UI.CommonUI
{
	/// <summary>
	/// UI_XiaoBiaoTiAnNiuLan
	/// </summary>
	public class UI_XiaoBiaoTiAnNiuLan : GButton
	{
		public const string URL = "ui://2281r6gsgux43g";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_title;

		public static UI_XiaoBiaoTiAnNiuLan CreateInstance()
		{
			return (UI_XiaoBiaoTiAnNiuLan)UIPackage.CreateObject("CommonUI", "小标题按钮蓝");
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
