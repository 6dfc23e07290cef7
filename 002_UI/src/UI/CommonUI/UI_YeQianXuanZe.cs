/*
 * Wraps a CommonUI button, caching its first controller, two images and a text field by child
 * index; the field order must match the package's children.
 */
using FairyGUI;
namespace UI.CommonUI
{
	/// <summary>
	/// UI_YeQianXuanZe
	/// </summary>
	public class UI_YeQianXuanZe : GButton
	{
		public const string URL = "ui://2281r6gsfgkh5t";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_n3;

		public static UI_YeQianXuanZe CreateInstance()
		{
			return (UI_YeQianXuanZe)UIPackage.CreateObject("CommonUI", "页签选择");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n1 = (GImage)(GetChildAt(0));
			m_n2 = (GImage)(GetChildAt(1));
			m_n3 = (GTextField)(GetChildAt(2));
		}
	}
}
