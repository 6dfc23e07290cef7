/*
 * Button from the CommonUI package. ConstructFromXML binds the first controller, two images and
 * the text field at index 2 to m_n6. CreateInstance returns it cast to this type.
 */
using UnityEngine;
using FairyGUI;

namespace UI.CommonUI
{
    public class UI_KaiShiYouXi : GButton
    {
        public Controller m_button;
		public GImage m_n2;
		public GImage m_n7;
		public GTextField m_n6;

        public const string URL = "ui://2281r6gsgzj95i";

        public static UI_KaiShiYouXi CreateInstance()
		{
			return (UI_KaiShiYouXi)UIPackage.CreateObject("CommonUI", "开始游戏");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_button = GetControllerAt(0);
			m_n2 = (GImage)GetChildAt(0);
			m_n7 = (GImage)GetChildAt(1);
			m_n6 = (GTextField)GetChildAt(2);
		}
    }
}
