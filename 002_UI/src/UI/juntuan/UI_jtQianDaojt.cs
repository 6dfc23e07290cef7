/*
 * Button type used as m_n3 of UI_ZhengChangZhuangTaiXiaLan, where a click raises the sign-in
 * request. On construction it stores controller 0 and two images.
 */
using FairyGUI;

namespace UI.juntuan
{
    public class UI_jtQianDaojt : GButton
    {

        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;
        public const string URL = "ui://upo8phdpotiz1o";

        public static UI_jtQianDaojt CreateInstance()
        {
            return (UI_jtQianDaojt)UIPackage.CreateObject("juntuan", "jt签到jt");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Index-based binding, so the order of children in the layout must not change.
            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
        }
    }
}
