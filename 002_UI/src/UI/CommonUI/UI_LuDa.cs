/*
 * Binds a CommonUI button to typed fields: a button controller, two images and a title text field.
 * All are fetched by position once the base class has built the component from the package.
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
    public class UI_LuDa : GButton
    {
        public const string URL = "ui://2281r6gsgux436";

        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;
        public GTextField m_title;

        public UI_LuDa()
        {
        }

        public static UI_LuDa CreateInstance()
        {
            return (UI_LuDa)UIPackage.CreateObject("CommonUI", "绿大");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Positions 0 to 2 must match the layout order; a child of another type at an index
            // makes its cast throw.
            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
            m_title = (GTextField)GetChildAt(2);
        }
    }
}
