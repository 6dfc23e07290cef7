namespace UI.zhuangbei
{
    using FairyGUI;
    using FairyGUI.Utils;

    /// <summary>
    /// Button of the zhuangbei package; only its button controller is bound.
    /// </summary>
    public class UI_AnNiu1 : GButton
    {
        public const string URL = "ui://lzko0cgq8rmwf";

        public Controller m_button;

        public UI_AnNiu1()
        {
        }

        public static UI_AnNiu1 CreateInstance()
        {
            return (UI_AnNiu1)UIPackage.CreateObject("zhuangbei", "AnNiu1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_button = this.GetControllerAt(0);
        }
    }
}
