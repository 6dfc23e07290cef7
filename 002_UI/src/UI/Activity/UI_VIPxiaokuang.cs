/*
 * Wraps an "Activity" package component made of one loader and five images. ConstructFromXML binds
 * all six by index after the base setup.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.Activity;

namespace UI.Activity
{
	public class UI_VIPxiaokuang : GComponent
	{
        public const string URL = "ui://s0o96h62usyi19";

		public GLoader m_n6;
		public GImage m_n11;
		public GImage m_n7;
		public GImage m_n8;
		public GImage m_n9;
		public GImage m_n10;
		public static UI_VIPxiaokuang CreateInstance()
		{
			return (UI_VIPxiaokuang)UIPackage.CreateObject("Activity","VIPxiaokuang");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n6 = (GLoader)GetChildAt(0);
			// Field names do not follow child order: m_n11 is at index 1, ahead of m_n7 at index
			// 2.
			m_n11 = (GImage)GetChildAt(1);
			m_n7 = (GImage)GetChildAt(2);
			m_n8 = (GImage)GetChildAt(3);
			m_n9 = (GImage)GetChildAt(4);
			m_n10 = (GImage)GetChildAt(5);
		}
	}
}
