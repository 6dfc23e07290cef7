/*
 * Typed wrapper for an "Activity" package component that holds one UI_JunBeiWuZiAnNiu button at
 * child 0 and a text field at child 1. ConstructFromXML caches both after the base builds them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.Activity;

namespace UI.Activity
{
	public class UI_JunBeiWuZi : GComponent
	{
        public const string URL = "ui://s0o96h62wug6p";

		public UI_JunBeiWuZiAnNiu m_n28;
		public GTextField m_n23;
		public static UI_JunBeiWuZi CreateInstance()
		{
			return (UI_JunBeiWuZi)UIPackage.CreateObject("Activity","军备物资");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n28 = (UI_JunBeiWuZiAnNiu)GetChildAt(0);
			m_n23 = (GTextField)GetChildAt(1);
		}
	}
}
