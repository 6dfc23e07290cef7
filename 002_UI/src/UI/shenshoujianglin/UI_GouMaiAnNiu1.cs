/** Auto Generated */

using FairyGUI;
using FairyGUI.Utils;

namespace UI.shenshoujianglin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_GouMaiAnNiu1 : GButton
	{
		public const string URL = "ui://xu7r35l3r0xsi";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

		public static UI_GouMaiAnNiu1 CreateInstance()
		{
			return (UI_GouMaiAnNiu1)UIPackage.CreateObject("shenshoujianglin", "购买按钮1");
		}

		/// <summary>
		/// Binds controller 0 and the first two image children by display order, so it must stay in
		/// step with the 购买按钮1 layout in the package.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n1 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
		}
	}
}
