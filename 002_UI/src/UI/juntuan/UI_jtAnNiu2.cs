/*
 * Button from the juntuan package. Its build step stores controller 0 and the two image children
 * at positions 0 and 1.
 */
using FairyGUI;

namespace UI.juntuan
{
    public class UI_jtAnNiu2 : GButton
    {

        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;
        public const string URL = "ui://upo8phdpotiz16";

        public static UI_jtAnNiu2 CreateInstance()
        {
            return (UI_jtAnNiu2)UIPackage.CreateObject("juntuan", "jt按钮2");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The layout must hold images at these two positions, or the GImage casts throw.
            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
        }
    }
}
