/*
 * Wraps an "Activity" package component with a UI_LeiJiDengLuAnNiu button at child 0 and a text
 * field at child 1. ConstructFromXML binds both by index once the base has built them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.Activity;

namespace UI.Activity
{
	public class UI_LeiJiDengLu : GComponent
	{
        public const string URL = "ui://s0o96h62wug6t";

		public UI_LeiJiDengLuAnNiu m_n27;
		public GTextField m_n23;
		public static UI_LeiJiDengLu CreateInstance()
		{
			return (UI_LeiJiDengLu)UIPackage.CreateObject("Activity","累计登录");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n27 = (UI_LeiJiDengLuAnNiu)GetChildAt(0);
			m_n23 = (GTextField)GetChildAt(1);
		}
	}
}
