/*
 * Binds a "zhandou" button component to its one controller and single image by index. The class
 * adds no behaviour: m_button is controller 0 and m_n1 is child 0.
 */
using FairyGUI;
using Welrovo.Util;
using Welrovo.GameData;
using UI;
using UI.CommonUI;

namespace UI.zhandou
{
    public class UI_TaiTouAnNiu1 : FairyGUI.GButton
    {
        public const string URL = "ui://iode2at5maow1y";

        public FairyGUI.Controller m_button;
        public FairyGUI.GImage m_n1;

        public static UI_TaiTouAnNiu1 CreateInstance()
        {
            return (UI_TaiTouAnNiu1)UIPackage.CreateObject("zhandou", "抬头按钮1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
