/*
 * CommonUI button component. During ConstructFromXML, after the base GButton setup, it binds
 * controller 0, images 0 and 1, and the text field at index 2. CreateInstance returns it cast to
 * this type.
 */
using UnityEngine;
using FairyGUI;

namespace UI.CommonUI
{
    public class UI_HongZhong : GButton
    {
        public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_title;

        public const string URL = "ui://2281r6gsgux434";

		public static UI_HongZhong CreateInstance()
		{
			return (UI_HongZhong)UIPackage.CreateObject("CommonUI", "红中");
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
