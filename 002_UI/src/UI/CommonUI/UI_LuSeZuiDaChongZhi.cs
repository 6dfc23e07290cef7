/*
 * Binds a CommonUI button to typed fields. CreateInstance builds it from the package, and
 * ConstructFromXML then assigns its button controller and two image children by position.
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
    public class UI_LuSeZuiDaChongZhi : GButton
    {
        public const string URL = "ui://2281r6gspcgq57";

        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;

        public UI_LuSeZuiDaChongZhi()
        {
        }

        public static UI_LuSeZuiDaChongZhi CreateInstance()
        {
            return (UI_LuSeZuiDaChongZhi)UIPackage.CreateObject("CommonUI", "绿色最大充值");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Runs before the lookups so the children exist. Reordering children in the layout
            // breaks the index-based casts below.
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
        }
    }
}
