using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page rank gift button; UI_zhuye_win shows it while the rank gift is open.
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_xianli : GButton
    {
        public const string URL = "ui://jmbowqrcgvmn3e";
        public Controller m_button;
        public static UI_xianli CreateInstance()
        {
            return (UI_xianli)UIPackage.CreateObject("zhuye", "xianli");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
        }
    }
}
