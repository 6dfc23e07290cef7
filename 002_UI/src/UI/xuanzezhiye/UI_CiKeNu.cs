/*
 * A FairyGUI button from the xuanzezhiye package; after the base ConstructFromXML builds it,
 * controller 0 and two image children are bound to fields by index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.xuanzezhiye
{
	public class UI_CiKeNu : GButton
	{
		public const string URL = "ui://zjcigvbzok229";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

		public UI_CiKeNu()
		{
		}

		public static UI_CiKeNu CreateInstance()
		{
			return (UI_CiKeNu)UIPackage.CreateObject("xuanzezhiye","刺客女");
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
