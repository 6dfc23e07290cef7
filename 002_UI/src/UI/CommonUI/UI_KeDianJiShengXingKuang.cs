/*
 * Clickable CommonUI button. ConstructFromXML binds its first controller, one image and the text
 * field at index 1. CreateInstance returns it cast to this class.
 */
using UnityEngine;
using FairyGUI;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;

namespace UI.CommonUI
{
    public class UI_KeDianJiShengXingKuang : GButton
    {
        public Controller m_button;
		public GImage m_n1;
		public GTextField m_nshop_8;

        public const string URL = "ui://2281r6gsgkbq5c";

        public static UI_KeDianJiShengXingKuang CreateInstance()
		{
			return (UI_KeDianJiShengXingKuang)UIPackage.CreateObject("CommonUI", "可点击升星框");
		}

		/// <summary>
		/// The casts expect the image at index 0 and the text field at index 1.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_button = GetControllerAt(0);
			m_n1 = (GImage)GetChildAt(0);
			m_nshop_8 = (GTextField)GetChildAt(1);
		}

        public void Init(ItemData data,int count)
        {

        }
    }
}
