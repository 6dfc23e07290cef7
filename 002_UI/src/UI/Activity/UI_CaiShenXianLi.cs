/*
 * Binds an Activity package component and caches its children by index. Child 0 must be the
 * matching button class and child 1 a text field, or the casts throw.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.Activity
{
	public class UI_CaiShenXianLi : GComponent
	{
		public const string URL = "ui://s0o96h62wug6f";

		public UI_CaiShenXianLiAnNiu m_n28;
		public GTextField m_n23;

		public UI_CaiShenXianLi()
		{
		}

		public static UI_CaiShenXianLi CreateInstance()
		{
			return (UI_CaiShenXianLi)UIPackage.CreateObject("Activity", "财神献礼");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n28 = (UI_CaiShenXianLiAnNiu)GetChildAt(0);
			m_n23 = (GTextField)GetChildAt(1);
		}
	}
}
