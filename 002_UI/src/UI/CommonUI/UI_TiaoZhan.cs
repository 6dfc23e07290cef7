/*
 * Binds a CommonUI button to typed fields. CreateInstance builds it from the package, and
 * ConstructFromXML then assigns the button controller and two image children by position.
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
    public class UI_TiaoZhan : GButton
    {
        public const string URL = "ui://2281r6gsork953";

        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;

        public UI_TiaoZhan()
        {
        }

        public static UI_TiaoZhan CreateInstance()
        {
            return (UI_TiaoZhan)UIPackage.CreateObject("CommonUI", "挑战");
        }

        public override void ConstructFromXML(XML xml)
        {
            // The base call builds the children first; a layout reorder that puts another type at
            // index 0 or 1 makes the casts throw.
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
        }
    }
}
