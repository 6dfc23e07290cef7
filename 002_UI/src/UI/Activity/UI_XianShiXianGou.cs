/*
 * Wraps an "Activity" package component with a UI_XianShiXianGouAnNiu button at child 0 and a text
 * field at child 1. ConstructFromXML binds both by index after the base builds them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.Activity;

namespace UI.Activity
{
	public class UI_XianShiXianGou : GComponent
	{
        public const string URL = "ui://s0o96h62wug611";

		public UI_XianShiXianGouAnNiu m_n30;
		public GTextField m_n23;
		public static UI_XianShiXianGou CreateInstance()
		{
			return (UI_XianShiXianGou)UIPackage.CreateObject("Activity","限时限购");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n30 = (UI_XianShiXianGouAnNiu)GetChildAt(0);
			m_n23 = (GTextField)GetChildAt(1);
		}
	}
}
