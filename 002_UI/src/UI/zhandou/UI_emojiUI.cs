/*
 * Component from the zhandou package that binds an image at child index 0 and a list at index 1.
 * This class only binds them and does not fill m_list.
 */
using UnityEngine;
using Welrovo.Util;
using FairyGUI;

namespace UI.zhandou{
    public class UI_emojiUI : GComponent {
        public const string URL = "ui://iode2at5n9pe2f";

        public FairyGUI.GImage m_n1;
        public FairyGUI.GList m_list;

        public static UI_emojiUI CreateInstance() {
            return (UI_emojiUI)UIPackage.CreateObject("zhandou", "emojiUI");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml) {
            base.ConstructFromXML(xml);

            m_n1 = (FairyGUI.GImage)GetChildAt(0);
            m_list = (FairyGUI.GList)GetChildAt(1);
        }
    }
}
