/*
 * Binds the component's single list child, at index 0, to m_n0.
 */
using FairyGUI;

namespace UI.tiaozhanmingjiang
{
	public class UI_zuoyoufanye : GComponent
	{
		public const string URL = "ui://4fj4tevdsm2w1b";

		public GList m_n0;

		public static UI_zuoyoufanye CreateInstance()
		{
			return (UI_zuoyoufanye)UIPackage.CreateObject("tiaozhanmingjiang", "zuoyoufanye");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_n0 = (GList)GetChildAt(0);
		}
	}
}
