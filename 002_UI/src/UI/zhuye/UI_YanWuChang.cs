using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page building: the arena.
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_YanWuChang : GButton
    {
        public const string URL = "ui://jmbowqrc81gh1u";
        public Controller m_button;
        public static UI_YanWuChang CreateInstance()
        {
            return (UI_YanWuChang)UIPackage.CreateObject("zhuye", "YanWuChang");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
        }
    }
}
