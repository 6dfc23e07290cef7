/*
 * Binds a "zhandou" button component with one controller and two images by index. It has no
 * handlers of its own, so any clicks are wired by the code that creates it.
 */
using FairyGUI;
using Welrovo.Util;
using Welrovo.GameData;
using UI;
using UI.CommonUI;

namespace UI.zhandou
{
    public class UI_TiaoZhan : FairyGUI.GButton
    {
        public const string URL = "ui://iode2at5ya3029";

        public FairyGUI.Controller m_button;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;

        public static UI_TiaoZhan CreateInstance()
        {
            return (UI_TiaoZhan)UIPackage.CreateObject("zhandou", "挑战");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // m_button must stay the first controller, and m_n1 and m_n2 the first two children,
            // for these casts to hold.
            m_button = GetControllerAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(0);
            m_n2 = (FairyGUI.GImage)GetChildAt(1);
        }
    }
}
