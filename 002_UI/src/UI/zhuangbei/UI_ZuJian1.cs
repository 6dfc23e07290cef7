namespace UI.zhuangbei
{
    using FairyGUI;
    using FairyGUI.Utils;

    /// <summary>
    /// One row of the property sheet: the left attribute m_n0, the divider m_n1 and the right
    /// attribute m_n3.
    /// </summary>
    public class UI_ZuJian1 : GComponent
    {
        public const string URL = "ui://lzko0cgqfnyx15";

        public GTextField m_n0;
        public GGraph m_n1;
        public GTextField m_n3;

        public UI_ZuJian1()
        {
        }

        public static UI_ZuJian1 CreateInstance()
        {
            return (UI_ZuJian1)UIPackage.CreateObject("zhuangbei", "ZuJian1");
        }

        /// <summary>
        /// Children are taken by index, so this order must match the child order of "ZuJian1" in
        /// the package.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_n0 = (GTextField)this.GetChildAt(0);
            this.m_n1 = (GGraph)this.GetChildAt(1);
            this.m_n3 = (GTextField)this.GetChildAt(2);
        }
    }
}
