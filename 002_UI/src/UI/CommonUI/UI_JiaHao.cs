/*
 * Button created from the CommonUI package. Once the base GButton is built, ConstructFromXML
 * caches its controller, two images and title text by child index. The casts expect exactly that
 * child order.
 */
using UnityEngine;
using FairyGUI;

namespace UI.CommonUI
{
    public class UI_JiaHao : GButton
    {
        public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_title;

        public const string URL = "ui://2281r6gsgux435";

		public static UI_JiaHao CreateInstance()
		{
			return (UI_JiaHao)UIPackage.CreateObject("CommonUI", "加号");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_button = GetControllerAt(0);
			m_n1 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
			m_title = (GTextField)GetChildAt(2);
		}
    }
}
