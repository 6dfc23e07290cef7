/*
 * A FairyGUI button created from the xuanzezhiye package item named in CreateInstance;
 * ConstructFromXML binds controller 0 and two images by index after the base call.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.xuanzezhiye
{
	public class UI_CiKeNan : GButton
	{
		public const string URL = "ui://zjcigvbzgzj919";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

		public UI_CiKeNan()
		{
		}

		public static UI_CiKeNan CreateInstance()
		{
			return (UI_CiKeNan)UIPackage.CreateObject("xuanzezhiye","刺客男");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n1 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
		}
	}
}
