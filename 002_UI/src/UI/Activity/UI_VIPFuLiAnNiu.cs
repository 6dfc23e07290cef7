/*
 * GButton subclass used as child 0 of UI_VIPFuLi and as child 4 of each of the four GeTuBiao
 * containers. ConstructFromXML caches its first controller and its four children, binding them by
 * position rather than by name.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.Activity;

namespace UI.Activity
{
	public class UI_VIPFuLiAnNiu : GButton
	{
        public const string URL = "ui://s0o96h62wug68";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;
		public static UI_VIPFuLiAnNiu CreateInstance()
		{
			return (UI_VIPFuLiAnNiu)UIPackage.CreateObject("Activity","VIP福利按钮");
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
