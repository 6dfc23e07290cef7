using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page building: the team battle.
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_DianJiangTai : GButton
    {
        public const string URL = "ui://jmbowqrc81gh1x";
        public Controller m_button;
        public static UI_DianJiangTai CreateInstance()
        {
            return (UI_DianJiangTai)UIPackage.CreateObject("zhuye", "DianJiangTai");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
        }
    }
}
