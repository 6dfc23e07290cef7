/*
 * Binds the two children of a progress bar from the zhandou package. UI_jueseyou holds one as m_n8
 * and tweens it to the MP percentage.
 */
using UnityEngine;
using Welrovo.Util;
using FairyGUI;

namespace UI.zhandou{
    public class UI_ZhanDou_JinDuTiao2 : GProgressBar {
        public const string URL = "ui://iode2at5ikd610";

        public FairyGUI.GGraph m_n1;
        public FairyGUI.GImage m_bar;

        public static UI_ZhanDou_JinDuTiao2 CreateInstance() {
            return (UI_ZhanDou_JinDuTiao2)UIPackage.CreateObject("zhandou", "战斗_进度条2");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml) {
            base.ConstructFromXML(xml);

            // The graph and bar image are taken by child index.
            m_n1 = (FairyGUI.GGraph)GetChildAt(0);
            m_bar = (FairyGUI.GImage)GetChildAt(1);
        }
    }
}
