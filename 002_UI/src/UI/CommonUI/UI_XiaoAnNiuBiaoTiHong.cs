/*
 * Wraps a CommonUI button whose ConstructFromXML caches its first controller, two images and title
 * field by child index, so the component's child order must stay the same.
 */
using FairyGUI;
namespace UI.CommonUI
{
	/// <summary>
	/// UI_XiaoAnNiuBiaoTiHong
	/// </summary>
	public class UI_XiaoAnNiuBiaoTiHong : GButton
	{
		public const string URL = "ui://2281r6gsgux43b";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_title;

		public static UI_XiaoAnNiuBiaoTiHong CreateInstance()
		{
			return (UI_XiaoAnNiuBiaoTiHong)UIPackage.CreateObject("CommonUI", "小按钮标题红");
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
