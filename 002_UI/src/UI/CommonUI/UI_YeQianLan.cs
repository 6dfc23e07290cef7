/*
 * Wraps a CommonUI button, caching its first controller and two image children by index; the casts
 * throw if the package's child order changes.
 */
using FairyGUI;
namespace UI.CommonUI
{
	/// <summary>
	/// UI_YeQianLan
	/// </summary>
	public class UI_YeQianLan : GButton
	{
		public const string URL = "ui://2281r6gspovx5q";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

		public static UI_YeQianLan CreateInstance()
		{
			return (UI_YeQianLan)UIPackage.CreateObject("CommonUI", "页签蓝");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n1 = (GImage)(GetChildAt(0));
			m_n2 = (GImage)(GetChildAt(1));
		}
	}
}
