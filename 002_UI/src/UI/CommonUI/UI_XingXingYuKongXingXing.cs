/*
 * Wraps a CommonUI component, caching its first controller and two image children by index; the
 * casts throw if the package's child order changes.
 */
using FairyGUI;
namespace UI.CommonUI
{
	/// <summary>
	/// UI_XingXingYuKongXingXing
	/// </summary>
	public class UI_XingXingYuKongXingXing : GComponent
	{
		public const string URL = "ui://2281r6gsmdz347";

		public Controller m_c1;
		public GImage m_n0;
		public GImage m_n1;

		public static UI_XingXingYuKongXingXing CreateInstance()
		{
			return (UI_XingXingYuKongXingXing)UIPackage.CreateObject("CommonUI", "星星与空星星");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n0 = (GImage)(GetChildAt(0));
			m_n1 = (GImage)(GetChildAt(1));
		}
	}
}
