/*
 * CommonUI button with no text field. ConstructFromXML binds its first controller and the images
 * at indices 0 and 1. CreateInstance casts the package object to this class.
 */
using UnityEngine;
using FairyGUI;

namespace UI.CommonUI
{
    public class UI_JiuGuanAnNiu : GButton
    {
        public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

        public const string URL = "ui://2281r6gsb9wvm63";

        public static UI_JiuGuanAnNiu CreateInstance()
		{
			return (UI_JiuGuanAnNiu)UIPackage.CreateObject("CommonUI", "酒馆按钮");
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
