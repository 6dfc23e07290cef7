/*
 * Button component that binds its first controller and its first child image after
 * ConstructFromXML and adds no behaviour beyond the base GButton.
 */
using FairyGUI;

namespace UI.juntuan
{
    public class UI_Trophy : GButton
    {
        public const string URL = "ui://upo8phdpmxbi2k";

        public Controller m_button;
        public GImage m_n1;

        public UI_Trophy()
        {
        }

        public static UI_Trophy CreateInstance()
        {
            return (UI_Trophy)UIPackage.CreateObject("juntuan", "Trophy");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            // Both are taken at index 0 of their lists, so the package must keep them first.
            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
        }
    }
}
