/*
 * A FairyGUI button built from the package item named in CreateInstance; after the base call,
 * ConstructFromXML binds controller 0 and two images by index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.xuanzezhiye
{
	public class UI_XiaoJiangNu : GButton
	{
		public const string URL = "ui://zjcigvbzok22l";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

		public UI_XiaoJiangNu()
		{
		}

		public static UI_XiaoJiangNu CreateInstance()
		{
			return (UI_XiaoJiangNu)UIPackage.CreateObject("xuanzezhiye","骁将女");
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
