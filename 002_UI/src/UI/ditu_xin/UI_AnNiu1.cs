/*
 * Binds the 按钮1 button resource from the ditu_xin package to a GButton subclass. ConstructFromXML
 * stores its first controller in m_button and its first child image in m_n1.
 */
using FairyGUI;
using Welrovo.Util;

namespace UI.ditu_xin
{
    public class UI_AnNiu1 : FairyGUI.GButton
    {
        public const string URL = "ui://fad7tbvmovug3";

        public FairyGUI.Controller m_button;
        public FairyGUI.GImage m_n1;

        public UI_AnNiu1()
        {
        }

        public static UI_AnNiu1 CreateInstance()
        {
            return (UI_AnNiu1)UIPackage.CreateObject("ditu_xin", "按钮1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = this.GetControllerAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
