/*
 * CommonUI button component. ConstructFromXML binds its first controller and the two images at
 * indices 0 and 1. CreateInstance returns the package object cast to this class.
 */
using UnityEngine;
using FairyGUI;

namespace UI.CommonUI
{
    public class UI_KeDianJiWuJiangGuangHuanKuang : GButton
    {
        public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

        public const string URL = "ui://2281r6gsgkbq5e";

        public static UI_KeDianJiWuJiangGuangHuanKuang CreateInstance()
		{
			return (UI_KeDianJiWuJiangGuangHuanKuang)UIPackage.CreateObject("CommonUI", "可点击武将光环框");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_button = GetControllerAt(0);
			m_n1 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
		}
    }
}
