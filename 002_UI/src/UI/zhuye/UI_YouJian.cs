using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page mail button; UI_zhuye_win sets its title text m_n5.
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_YouJian : GButton
    {
        public const string URL = "ui://jmbowqrcu7fks";
        public GTextField m_n5;
        public Controller m_button;
        public static UI_YouJian CreateInstance()
        {
            return (UI_YouJian)UIPackage.CreateObject("zhuye", "YouJian");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
            m_n5 = (GTextField)GetChildAt(0);
        }
    }
}
