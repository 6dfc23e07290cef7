/*
 * Emoji list entry button from the emoji package that caches its button-state controller, a graph
 * child and an icon loader when it is built.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.emoji
{
	public class UI_faceSub : GButton
	{
		public const string URL = "ui://xuagq0r3j9myi";

		public Controller m_button;
		public GGraph m_n3;
		public GLoader m_icon;

		public static UI_faceSub CreateInstance()
		{
			return (UI_faceSub)UIPackage.CreateObject("emoji", "faceSub");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Controller 0 is the GButton state controller; the graph and loader are children 0
			// and 1.
			m_button = this.GetControllerAt(0);
			m_n3 = (GGraph)this.GetChildAt(0);
			m_icon = (GLoader)this.GetChildAt(1);
		}
	}
}
