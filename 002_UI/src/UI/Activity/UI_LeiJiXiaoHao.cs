/*
 * Wraps an "Activity" package component. After the base builds the children, ConstructFromXML
 * binds child 0 as a UI_LeiJiXiaoHaoAnNiu button and child 1 as a text field.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.Activity;

namespace UI.Activity
{
	public class UI_LeiJiXiaoHao : GComponent
	{
        public const string URL = "ui://s0o96h62wug6x";

		public UI_LeiJiXiaoHaoAnNiu m_n31;
		public GTextField m_n23;
		public static UI_LeiJiXiaoHao CreateInstance()
		{
			return (UI_LeiJiXiaoHao)UIPackage.CreateObject("Activity","累计消耗");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n31 = (UI_LeiJiXiaoHaoAnNiu)GetChildAt(0);
			m_n23 = (GTextField)GetChildAt(1);
		}
	}
}
