using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page first recharge gift button; UI_zhuye_win hides it once the gift is taken.
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_ShouChongZengLi : GButton
    {
        public const string URL = "ui://jmbowqrcc33v37";
        public Controller m_button;
        public static UI_ShouChongZengLi CreateInstance()
        {
            return (UI_ShouChongZengLi)UIPackage.CreateObject("zhuye", "ShouChongZengLi");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
        }
    }
}
