/*
 * Binds a CommonUI button to typed fields. CreateInstance builds it from the package, and
 * ConstructFromXML assigns the button controller and two images by index.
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
    public class UI_ShuXiao : GButton
    {
        public const string URL = "ui://2281r6gsqwwb4l";

        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;

        public UI_ShuXiao()
        {
        }

        public static UI_ShuXiao CreateInstance()
        {
            return (UI_ShuXiao)UIPackage.CreateObject("CommonUI", "竖小");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Must run before the lookups; swapping the two children in the layout to other types
            // would make the casts throw.
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
        }
    }
}
