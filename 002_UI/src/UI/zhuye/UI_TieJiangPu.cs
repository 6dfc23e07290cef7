using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page building: the smithy.
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_TieJiangPu : GButton
    {
        public const string URL = "ui://jmbowqrc81gh1r";
        public Controller m_button;
        public static UI_TieJiangPu CreateInstance()
        {
            return (UI_TieJiangPu)UIPackage.CreateObject("zhuye", "TieJiangPu");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
        }
    }
}
