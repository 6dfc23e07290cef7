/*
 * CommonUI button with no title text. After the base GButton setup, ConstructFromXML binds only
 * the first controller and two images by index. CreateInstance creates it from the package and
 * casts it.
 */
using UnityEngine;
using FairyGUI;

namespace UI.CommonUI
{
    public class UI_HuangSeZuiDaChongZhi : GButton
    {
        public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

        public const string URL = "ui://2281r6gsm9ds5g";

		public static UI_HuangSeZuiDaChongZhi CreateInstance()
		{
			return (UI_HuangSeZuiDaChongZhi)UIPackage.CreateObject("CommonUI", "黄色最大充值");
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
