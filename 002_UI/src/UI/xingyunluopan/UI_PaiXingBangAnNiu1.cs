/*
 * A FairyGUI button whose controller 0 and three children, two images and a text field, are bound
 * to fields by index once the base ConstructFromXML has built them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.xingyunluopan
{
	public class UI_PaiXingBangAnNiu1 : GButton
	{
		public const string URL = "ui://8zhxzit9vqoyw";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_n3;

		public UI_PaiXingBangAnNiu1()
		{
		}

		public static UI_PaiXingBangAnNiu1 CreateInstance()
		{
			return (UI_PaiXingBangAnNiu1)UIPackage.CreateObject("xingyunluopan","排行榜按钮1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n1 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
			m_n3 = (GTextField)GetChildAt(2);
		}
	}
}
