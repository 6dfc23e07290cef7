/*
 * Binds a component of the Activity package to this class and, after XML construction, caches its
 * button at child index 0 and its text field at index 1.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.Activity
{
	public class UI_BaoShiGongFang : GComponent
	{
		public const string URL = "ui://s0o96h62wug6b";

		public UI_BaoShiGongFangAnNiu m_n29;
		public GTextField m_n23;

		public UI_BaoShiGongFang()
		{
		}

		public static UI_BaoShiGongFang CreateInstance()
		{
			return (UI_BaoShiGongFang)UIPackage.CreateObject("Activity", "宝石工坊");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n29 = (UI_BaoShiGongFangAnNiu)GetChildAt(0);
			m_n23 = (GTextField)GetChildAt(1);
		}
	}
}
