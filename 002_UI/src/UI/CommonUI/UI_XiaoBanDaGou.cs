/*
 * Wraps a CommonUI button, caching its first controller and two image children by index; the casts
 * throw if the package's child order changes.
 */
using FairyGUI;
namespace UI.CommonUI
{
	/// <summary>
	/// UI_XiaoBanDaGou
	/// </summary>
	public class UI_XiaoBanDaGou : GButton
	{
		public const string URL = "ui://2281r6gspqiv4m";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

		public static UI_XiaoBanDaGou CreateInstance()
		{
			return (UI_XiaoBanDaGou)UIPackage.CreateObject("CommonUI", "小版打勾");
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
