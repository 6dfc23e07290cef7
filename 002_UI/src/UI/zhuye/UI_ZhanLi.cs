using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page fighting power button.
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_ZhanLi : GButton
    {
        public const string URL = "ui://jmbowqrcu7fk14";
        public Controller m_button;
        public static UI_ZhanLi CreateInstance()
        {
            return (UI_ZhanLi)UIPackage.CreateObject("zhuye", "ZhanLi");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
        }
    }
}
