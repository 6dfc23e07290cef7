/*
 * Binds a CommonUI button to its controller and two image children. ConstructFromXML takes them by
 * position after the base class has built the component.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.CommonUI;

namespace UI.CommonUI
{
    /// <summary>
    /// Generated from FairyGUI Editor. DON'T EDIT IT BY HAND!!!
    /// </summary>
    public class UI_Suo : GButton
    {
        public const string URL = "ui://2281r6gskg7658";

        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;

        public UI_Suo()
        {
        }

        public static UI_Suo CreateInstance()
        {
            return (UI_Suo)UIPackage.CreateObject("CommonUI", "锁");
        }

        public override void ConstructFromXML(XML xml)
        {
            // The children exist only after this call, and indices 0 and 1 must keep matching the
            // layout order.
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
        }
    }
}
