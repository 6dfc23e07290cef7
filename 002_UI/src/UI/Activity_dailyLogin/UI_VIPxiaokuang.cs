/*
 * Binds the VIPxiaokuang component of the Activity_dailyLogin package to typed fields.
 * CreateInstance asks UIPackage for it by name; ConstructFromXML then takes children 0 to 5 by
 * index, so each cast depends on the editor's child order.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.Activity_dailyLogin
{
	public class UI_VIPxiaokuang : GComponent
	{
		public const string URL = "ui://sa6czi3hve811";

		public GLoader m_n6;
		public GImage m_n12;
		public GImage m_n7;
		public GImage m_n8;
		public GImage m_n9;
		public GImage m_n10;

		public static UI_VIPxiaokuang CreateInstance()
		{
			return (UI_VIPxiaokuang)UIPackage.CreateObject("Activity_dailyLogin", "VIPxiaokuang");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n6 = (GLoader)GetChildAt(0);
			m_n12 = (GImage)GetChildAt(1);
			m_n7 = (GImage)GetChildAt(2);
			m_n8 = (GImage)GetChildAt(3);
			m_n9 = (GImage)GetChildAt(4);
			m_n10 = (GImage)GetChildAt(5);
		}
	}
}
