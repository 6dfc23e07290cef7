/*
 * Binds a button component from the zhandou package: its first controller as m_button and its two
 * images by child index. CreateInstance casts the created object, so the package item must use
 * this class.
 */
using UnityEngine;
using Welrovo.Util;
using FairyGUI;

namespace UI.zhandou{
    public class UI_ZhanDou_TiaoZhanboss : GButton {
        public const string URL = "ui://iode2at5kdg8i";

        public Controller m_button;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;

        public static UI_ZhanDou_TiaoZhanboss CreateInstance() {
            return (UI_ZhanDou_TiaoZhanboss)UIPackage.CreateObject("zhandou", "战斗_挑战boss");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml) {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(0);
            m_n2 = (FairyGUI.GImage)GetChildAt(1);
        }
    }
}
