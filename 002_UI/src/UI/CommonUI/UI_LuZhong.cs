/*
 * Binds a CommonUI button with a controller, two images and a title text field. CreateInstance
 * creates the package item, and ConstructFromXML then fetches the children by position.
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
    public class UI_LuZhong : GButton
    {
        public const string URL = "ui://2281r6gsgux438";

        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;
        public GTextField m_title;

        public UI_LuZhong()
        {
        }

        public static UI_LuZhong CreateInstance()
        {
            return (UI_LuZhong)UIPackage.CreateObject("CommonUI", "绿中");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Each index must keep pointing at a child of the cast type, or InvalidCastException
            // is thrown when the component is built.
            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
            m_title = (GTextField)GetChildAt(2);
        }
    }
}
