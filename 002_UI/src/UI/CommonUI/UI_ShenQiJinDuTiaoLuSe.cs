/*
 * Subclasses GProgressBar for a CommonUI bar and exposes the image children at positions 0 and 1;
 * the progress logic is inherited.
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
    public class UI_ShenQiJinDuTiaoLuSe : GProgressBar
    {
        public const string URL = "ui://2281r6gsuceu5a";

        public GImage m_n6;
        public GImage m_bar;

        public UI_ShenQiJinDuTiaoLuSe()
        {
        }

        public static UI_ShenQiJinDuTiaoLuSe CreateInstance()
        {
            return (UI_ShenQiJinDuTiaoLuSe)UIPackage.CreateObject("CommonUI", "神器进度条绿色");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Builds the children first. The indices below must keep matching the layout, or the
            // casts throw.
            base.ConstructFromXML(xml);

            m_n6 = (GImage)GetChildAt(0);
            m_bar = (GImage)GetChildAt(1);
        }
    }
}
