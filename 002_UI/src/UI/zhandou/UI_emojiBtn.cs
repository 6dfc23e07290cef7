/*
 * Button from the zhandou package that binds a single image at child index 0. CreateInstance casts
 * whatever UIPackage creates to this type.
 */
using UnityEngine;
using Welrovo.Util;
using FairyGUI;

namespace UI.zhandou{
    public class UI_emojiBtn : GButton {
        public const string URL = "ui://iode2at5n9pe2e";

        public FairyGUI.GImage m_n0;

        public static UI_emojiBtn CreateInstance() {
            return (UI_emojiBtn)UIPackage.CreateObject("zhandou", "emojiBtn");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml) {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
