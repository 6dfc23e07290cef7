/*
 * GButton subclass bound to an "Activity" package component. ConstructFromXML runs the base setup
 * first and then caches the first controller and the first four children by index: two images, a
 * text field and another image.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.Activity;

namespace UI.Activity
{
	public class UI_JiuGuanAnNiu : GButton
	{
        public const string URL = "ui://s0o96h62k0jn1i";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;
		public static UI_JiuGuanAnNiu CreateInstance()
		{
			return (UI_JiuGuanAnNiu)UIPackage.CreateObject("Activity","酒馆按钮");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n1 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
			m_tt = (GTextField)GetChildAt(2);
			m_red = (GImage)GetChildAt(3);
		}
	}
}
