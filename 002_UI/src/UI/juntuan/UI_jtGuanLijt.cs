/*
 * Button type used as m_n2 of UI_ZhengChangZhuangTaiXiaLan, where a click opens the manage window.
 * It binds its controller and two images by position.
 */
using FairyGUI;

namespace UI.juntuan
{
    public class UI_jtGuanLijt : GButton
    {

        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;
        public const string URL = "ui://upo8phdpotiz1r";

        public static UI_jtGuanLijt CreateInstance()
        {
            return (UI_jtGuanLijt)UIPackage.CreateObject("juntuan", "jt管理jt");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The casts succeed only while the package keeps these children at positions 0 and 1.
            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
        }
    }
}
