using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page building: the government house (player info).
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_FuYa : GButton
    {
        public const string URL = "ui://jmbowqrc81gh23";
        public Controller m_button;
        public static UI_FuYa CreateInstance()
        {
            return (UI_FuYa)UIPackage.CreateObject("zhuye", "FuYa");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
        }
    }
}
