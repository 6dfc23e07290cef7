/*
 * Binds a CommonUI button with a controller, two images and a title text field. CreateInstance
 * asks the package for the item, and ConstructFromXML wires the fields by index.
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
    public class UI_LuXiao : GButton
    {
        public const string URL = "ui://2281r6gsgux437";

        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;
        public GTextField m_title;

        public UI_LuXiao()
        {
        }

        public static UI_LuXiao CreateInstance()
        {
            return (UI_LuXiao)UIPackage.CreateObject("CommonUI", "绿小");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The controller index and child indices 0 to 2 follow the layout order; changing that
            // order without updating these lines makes a cast throw.
            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
            m_title = (GTextField)GetChildAt(2);
        }
    }
}
