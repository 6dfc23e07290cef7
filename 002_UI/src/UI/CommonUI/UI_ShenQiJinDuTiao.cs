/*
 * Subclasses GProgressBar for a CommonUI bar and exposes its two image children. Display of the
 * value is left to the base class.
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
    public class UI_ShenQiJinDuTiao : GProgressBar
    {
        public const string URL = "ui://2281r6gspcgq58";

        public GImage m_n3;
        public GImage m_bar;

        public UI_ShenQiJinDuTiao()
        {
        }

        public static UI_ShenQiJinDuTiao CreateInstance()
        {
            return (UI_ShenQiJinDuTiao)UIPackage.CreateObject("CommonUI", "神器进度条");
        }

        public override void ConstructFromXML(XML xml)
        {
            // The base call creates the children that the two index lookups below depend on, so it
            // has to run first.
            base.ConstructFromXML(xml);

            m_n3 = (GImage)GetChildAt(0);
            m_bar = (GImage)GetChildAt(1);
        }
    }
}
