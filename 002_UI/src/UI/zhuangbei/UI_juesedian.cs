namespace UI.zhuangbei
{
    using FairyGUI;
    using FairyGUI.Utils;

    /// <summary>
    /// Component of the zhuangbei package bound by UIBinder; the code takes none of its children.
    /// </summary>
    public class UI_juesedian : GComponent
    {
        public const string URL = "ui://lzko0cgqig191r";

        public UI_juesedian()
        {
        }

        public static UI_juesedian CreateInstance()
        {
            return (UI_juesedian)UIPackage.CreateObject("zhuangbei", "juesedian");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
        }
    }
}
