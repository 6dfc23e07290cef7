/** Auto Generated */

using FairyGUI;
using FairyGUI.Utils;

namespace UI.taozhuang
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_AttrDesc : GComponent
	{
		public const string URL = "ui://lwkhk522tnnm4";

		public GTextField m_n0;

		public static UI_AttrDesc CreateInstance()
		{
			return (UI_AttrDesc)UIPackage.CreateObject("taozhuang", "AttrDesc");
		}

		/// <summary>
		/// Binds its only child, a text field at display index 0. The component has no logic of its
		/// own and is filled through m_n0.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GTextField)GetChildAt(0);
		}
	}
}
