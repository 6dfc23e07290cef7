/*
 * Typed wrapper for an "Activity" package component made of two images and a list. CreateInstance
 * builds it by name, and ConstructFromXML caches the three children by index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.Activity;

namespace UI.Activity
{
	public class UI_HuoDongTuBiaoXiaLan : GComponent
	{
        public const string URL = "ui://s0o96h62wug6n";

		public GImage m_n24;
		public GImage m_n36;
		public GList m_n49;
		public static UI_HuoDongTuBiaoXiaLan CreateInstance()
		{
			return (UI_HuoDongTuBiaoXiaLan)UIPackage.CreateObject("Activity","活动图标下栏");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n24 = (GImage)GetChildAt(0);
			m_n36 = (GImage)GetChildAt(1);
			m_n49 = (GList)GetChildAt(2);
		}
	}
}
