using FairyGUI;

namespace UI.zhuye
{
    /// <summary>
    /// Main page beast gift button; UI_zhuye_win hides it once the beast is bought.
    /// Child indices must match the component's layout in the zhuye package.
    /// </summary>
    public class UI_ShenShouJiangLin : GButton
    {
        public const string URL = "ui://jmbowqrck7kp3a";
        public Controller m_button;
        public static UI_ShenShouJiangLin CreateInstance()
        {
            return (UI_ShenShouJiangLin)UIPackage.CreateObject("zhuye", "ShenShouJiangLin");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
        }
    }
}
