using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page goals button; UI_zhuye_win sets its title text m_n55.
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_MuBiao : GButton
    {
        public const string URL = "ui://jmbowqrcei332d";
        public GTextField m_n55;
        public Controller m_button;
        public static UI_MuBiao CreateInstance()
        {
            return (UI_MuBiao)UIPackage.CreateObject("zhuye", "MuBiao");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
            m_n55 = (GTextField)GetChildAt(0);
        }
    }
}
