/*
 * Binds a CommonUI button to typed fields. CreateInstance builds it from the package, and
 * ConstructFromXML then assigns its button controller and two image children by index.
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
    public class UI_LanSe : GButton
    {
        public const string URL = "ui://2281r6gssgzo5v";

        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;

        public UI_LanSe()
        {
        }

        public static UI_LanSe CreateInstance()
        {
            return (UI_LanSe)UIPackage.CreateObject("CommonUI", "蓝色");
        }

        public override void ConstructFromXML(XML xml)
        {
            // The base call builds the children first; the lookups below read them by position, so
            // the layout order must match.
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
        }
    }
}
