namespace UI.zhuangbei
{
    using FairyGUI;
    using FairyGUI.Utils;

    /// <summary>
    /// Button of the zhuangbei package; only its button controller is bound.
    /// </summary>
    public class UI_AnNiu4 : GButton
    {
        public const string URL = "ui://lzko0cgqq9jf1o";

        public Controller m_button;

        public UI_AnNiu4()
        {
        }

        public static UI_AnNiu4 CreateInstance()
        {
            return (UI_AnNiu4)UIPackage.CreateObject("zhuangbei", "AnNiu4");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_button = this.GetControllerAt(0);
        }
    }
}
