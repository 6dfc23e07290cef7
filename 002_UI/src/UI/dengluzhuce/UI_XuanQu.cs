/*
 * Binds a button component's first controller and its first child image; the button is created by
 * package and item name.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.dengluzhuce
{
    public class UI_XuanQu : GButton
    {
        public const string URL = "ui://i8bhc4ghgzj9o";

        public FairyGUI.Controller m_button;
        public FairyGUI.GImage m_n1;

        public UI_XuanQu() : base()
        { }
        public static UI_XuanQu CreateInstance()
        {
            return (UI_XuanQu)UIPackage.CreateObject("dengluzhuce", "选区");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Both lookups use index 0, so the package must keep this controller and this image
            // first.
            m_button = base.GetControllerAt(0);
            m_n1 = (FairyGUI.GImage)base.GetChildAt(0);
        }
    }
}
