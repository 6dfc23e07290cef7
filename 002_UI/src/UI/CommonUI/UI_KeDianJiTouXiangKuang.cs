/*
 * Minimal CommonUI button. After the base GButton setup, ConstructFromXML binds its first
 * controller and the single image at child index 0.
 */
using UnityEngine;
using FairyGUI;

namespace UI.CommonUI
{
    public class UI_KeDianJiTouXiangKuang : GButton
    {
        public Controller m_button;
		public GImage m_n1;

        public const string URL = "ui://2281r6gsmaow5p";

        public static UI_KeDianJiTouXiangKuang CreateInstance()
		{
			return (UI_KeDianJiTouXiangKuang)UIPackage.CreateObject("CommonUI", "可点击头像框");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_button = GetControllerAt(0);
			m_n1 = (GImage)GetChildAt(0);
		}
    }
}
