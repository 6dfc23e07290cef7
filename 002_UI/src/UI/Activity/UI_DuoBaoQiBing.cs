using FairyGUI;
using FairyGUI.Utils;

namespace UI.Activity
{
	/// <summary>
	/// Binds an Activity package component and caches its children by index: the matching button
	/// class at index 0 and a text field at index 1.
	/// </summary>
	public class UI_DuoBaoQiBing : GComponent
	{
		public const string URL = "ui://s0o96h62wug6j";

		public UI_DuoBaoQiBingAnNiu m_n28;
		public GTextField m_n23;

		public UI_DuoBaoQiBing()
		{
		}

		public static UI_DuoBaoQiBing CreateInstance()
		{
			return (UI_DuoBaoQiBing)UIPackage.CreateObject("Activity", "夺宝奇兵");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n28 = (UI_DuoBaoQiBingAnNiu)GetChildAt(0);
			m_n23 = (GTextField)GetChildAt(1);
		}
	}
}
