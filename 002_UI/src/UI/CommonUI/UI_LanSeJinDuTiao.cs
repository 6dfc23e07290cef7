/*
 * Subclasses GProgressBar for a CommonUI progress bar and exposes its two image children. The
 * progress behaviour itself comes from the base class.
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
    public class UI_LanSeJinDuTiao : GProgressBar
    {
        public const string URL = "ui://2281r6gsjyry4w";

        public GImage m_n1;
        public GImage m_bar;

        public UI_LanSeJinDuTiao()
        {
        }

        public static UI_LanSeJinDuTiao CreateInstance()
        {
            return (UI_LanSeJinDuTiao)UIPackage.CreateObject("CommonUI", "蓝色进度条");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Builds the children first, because the positional lookups below depend on them and
            // on their order in the layout.
            base.ConstructFromXML(xml);

            m_n1 = (GImage)GetChildAt(0);
            m_bar = (GImage)GetChildAt(1);
        }
    }
}
