/*
 * Wraps a CommonUI button, caching its first controller, two images and an icon loader by child
 * index; the field order must match the package's children.
 */
using FairyGUI;
namespace UI.CommonUI
{
	/// <summary>
	/// UI_YeQian
	/// </summary>
	public class UI_YeQian : GButton
	{
		public const string URL = "ui://2281r6gsgux43a";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GLoader m_icon;

		public static UI_YeQian CreateInstance()
		{
			return (UI_YeQian)UIPackage.CreateObject("CommonUI", "页签");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n1 = (GImage)(GetChildAt(0));
			m_n2 = (GImage)(GetChildAt(1));
			m_icon = (GLoader)(GetChildAt(2));
		}
	}
}
