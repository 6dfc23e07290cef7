/*
 * Wraps a CommonUI component with a single image child, which ConstructFromXML caches from index
 * 0.
 */
using FairyGUI;
namespace UI.CommonUI
{
	/// <summary>
	/// UI_XingXing
	/// </summary>
	public class UI_XingXing : GComponent
	{
		public const string URL = "ui://2281r6gsgux42w";

		public GImage m_n2;

		public static UI_XingXing CreateInstance()
		{
			return (UI_XingXing)UIPackage.CreateObject("CommonUI", "星星");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n2 = (GImage)(GetChildAt(0));
		}
	}
}
