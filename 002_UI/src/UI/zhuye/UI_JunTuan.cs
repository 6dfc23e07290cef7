using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page building: the guild.
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_JunTuan : GButton
    {
        public const string URL = "ui://jmbowqrc81gh20";
        public Controller m_button;
        public static UI_JunTuan CreateInstance()
        {
            return (UI_JunTuan)UIPackage.CreateObject("zhuye", "JunTuan");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
        }
    }
}
