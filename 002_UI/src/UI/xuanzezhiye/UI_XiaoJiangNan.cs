/*
 * A FairyGUI button from the xuanzezhiye package whose controller 0 and two image children are
 * bound to fields by index after the base ConstructFromXML runs.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.xuanzezhiye
{
	public class UI_XiaoJiangNan : GButton
	{
		public const string URL = "ui://zjcigvbzgzj91c";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

		public UI_XiaoJiangNan()
		{
		}

		public static UI_XiaoJiangNan CreateInstance()
		{
			return (UI_XiaoJiangNan)UIPackage.CreateObject("xuanzezhiye","骁将男");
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
