/*
 * Button from the CommonUI package. ConstructFromXML binds its first controller, two images and a
 * title text by index. CreateInstance returns the created object cast to this class.
 */
using UnityEngine;
using FairyGUI;

namespace UI.CommonUI
{
    public class UI_HongDa : GButton
    {
        public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_title;

        public const string URL = "ui://2281r6gsgux432";

		public static UI_HongDa CreateInstance()
		{
			return (UI_HongDa)UIPackage.CreateObject("CommonUI", "红大");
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
