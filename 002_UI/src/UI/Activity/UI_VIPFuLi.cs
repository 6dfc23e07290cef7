/*
 * Wraps an "Activity" package component whose child 0 is a UI_VIPFuLiAnNiu button and child 1 is a
 * text field. ConstructFromXML binds both by index after the base setup.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.Activity;

namespace UI.Activity
{
	public class UI_VIPFuLi : GComponent
	{
        public const string URL = "ui://s0o96h62wug67";

		public UI_VIPFuLiAnNiu m_n32;
		public GTextField m_n23;
		public static UI_VIPFuLi CreateInstance()
		{
			return (UI_VIPFuLi)UIPackage.CreateObject("Activity","VIP福利");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n32 = (UI_VIPFuLiAnNiu)GetChildAt(0);
			m_n23 = (GTextField)GetChildAt(1);
		}
	}
}
