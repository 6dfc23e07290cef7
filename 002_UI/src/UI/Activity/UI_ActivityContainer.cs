/*
 * Typed FairyGUI wrapper for a component of the Activity package: CreateInstance builds it, and
 * ConstructFromXML binds m_n0 to child 0 as a text field.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.Activity
{
	public class UI_ActivityContainer : GComponent
	{
		public const string URL = "ui://s0o96h62cd5d5";

        public GTextField m_n0;

		public static UI_ActivityContainer CreateInstance()
		{
			return (UI_ActivityContainer)UIPackage.CreateObject("Activity","ActivityContainer");
		}
		
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n0 = (GTextField)this.GetChildAt(0);
		}
	}
}
