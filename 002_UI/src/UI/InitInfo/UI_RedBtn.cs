/*
 * Button class for the InitInfo package's RedBtn, used as the cancel button m_n19 of
 * UI_InitConfirm. UI_InitConfirm_win.ShowConfirm registers it, and ConstructFromXML binds its
 * controller and three children by index.
 */
using FairyGUI;
using UnityEngine;
using Welrovo.Util;
using Welrovo.GameData;

namespace UI.InitInfo
{
    public class UI_RedBtn : GButton
    {
        public const string URL = "ui://u7m6l1lvhg2ia";

        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;
        public GTextField m_title;

        public UI_RedBtn()
        {
        }

        public static UI_RedBtn CreateInstance()
        {
            return (UI_RedBtn)UIPackage.CreateObject("InitInfo", "RedBtn");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = this.GetControllerAt(0);
            m_n1 = (GImage)this.GetChildAt(0);
            m_n2 = (GImage)this.GetChildAt(1);
            m_title = (GTextField)this.GetChildAt(2);
        }
    }
}
