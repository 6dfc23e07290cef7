using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page friends button; UI_zhuye_win sets its title text m_n55.
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_HaoYou : GButton
    {
        public const string URL = "ui://jmbowqrcu7fk11";
        public GTextField m_n55;
        public Controller m_button;
        public static UI_HaoYou CreateInstance()
        {
            return (UI_HaoYou)UIPackage.CreateObject("zhuye", "HaoYou");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
            m_n55 = (GTextField)GetChildAt(0);
        }
    }
}
