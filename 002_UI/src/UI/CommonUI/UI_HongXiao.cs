/*
 * Small variant of the CommonUI red button. After the GButton setup, its controller, two images
 * and title text are bound by child position. CreateInstance casts the package object to this
 * type.
 */
using UnityEngine;
using FairyGUI;

namespace UI.CommonUI
{
    public class UI_HongXiao : GButton
    {
        public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_title;

        public const string URL = "ui://2281r6gsgux433";

		public static UI_HongXiao CreateInstance()
		{
			return (UI_HongXiao)UIPackage.CreateObject("CommonUI", "红小");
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
