using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page rebate button; UI_zhuye_win sets its title text m_n55 and shows the red dot
    /// through GetChild("red").
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_FanLi : GButton
    {
        public const string URL = "ui://jmbowqrcuecs2m";
        public GTextField m_n55;
        public GImage m_red;
        public Controller m_button;
        public static UI_FanLi CreateInstance()
        {
            return (UI_FanLi)UIPackage.CreateObject("zhuye", "FanLi");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
            m_n55 = (GTextField)GetChildAt(0);
            m_red = (GImage)GetChildAt(1);
        }
    }
}
