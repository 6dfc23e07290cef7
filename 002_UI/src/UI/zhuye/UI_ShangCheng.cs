using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page building: the shop.
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_ShangCheng : GButton
    {
        public const string URL = "ui://jmbowqrc81gh1n";
        public Controller m_button;
        public static UI_ShangCheng CreateInstance()
        {
            return (UI_ShangCheng)UIPackage.CreateObject("zhuye", "ShangCheng");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
        }
    }
}
