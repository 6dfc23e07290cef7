namespace UI.zhuangbei
{
    using FairyGUI;
    using FairyGUI.Utils;

    /// <summary>
    /// Button of the zhuangbei package; only its button controller is bound.
    /// </summary>
    public class UI_AnNiu3 : GButton
    {
        public const string URL = "ui://lzko0cgqfnyx1b";

        public Controller m_button;

        public UI_AnNiu3()
        {
        }

        public static UI_AnNiu3 CreateInstance()
        {
            return (UI_AnNiu3)UIPackage.CreateObject("zhuangbei", "AnNiu3");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_button = this.GetControllerAt(0);
        }
    }
}
