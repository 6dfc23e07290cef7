/*
 * Button class for the InitInfo package's GreenBtn. UI_InitConfirm_win.ShowConfirm registers it
 * with SetPackageItemExtension, which lets CreateInstance and UI_InitConfirm cast to this type.
 * ConstructFromXML binds the controller and three children by index.
 */
using FairyGUI;
using UnityEngine;
using Welrovo.Util;
using Welrovo.GameData;

namespace UI.InitInfo
{
    public class UI_GreenBtn : GButton
    {
        public const string URL = "ui://u7m6l1lvhg2ib";

        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;
        public GTextField m_title;

        public UI_GreenBtn()
        {
        }

        public static UI_GreenBtn CreateInstance()
        {
            return (UI_GreenBtn)UIPackage.CreateObject("InitInfo", "GreenBtn");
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
