/*
 * Binds a button controller and two image children. UI_treasureRaider uses this button as m_n77,
 * and clicking it opens the reward preview window with treasureRaiderModel.type set to 1, which
 * lists the box data.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.Activity_treasureRaider
{
    public class UI_ZhongJianDaFuDaiAnNiu : FairyGUI.GButton
    {
        public const string URL = "ui://sggbgvwnh1v1l";

        public FairyGUI.Controller m_button;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;

        public UI_ZhongJianDaFuDaiAnNiu()
            : base()
        {
        }

        public static UI_ZhongJianDaFuDaiAnNiu CreateInstance()
        {
            return (UI_ZhongJianDaFuDaiAnNiu)UIPackage.CreateObject("Activity_treasureRaider", "中间大福袋按钮");
        }

        /// <summary>
        /// Controller 0 and children 0 and 1 must match the component layout for these bindings and
        /// casts to hold.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = this.GetControllerAt(0);
            m_n1 = (FairyGUI.GImage)(this.GetChildAt(0));
            m_n2 = (FairyGUI.GImage)(this.GetChildAt(1));
        }
    }
}
