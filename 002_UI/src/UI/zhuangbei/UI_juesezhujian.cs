namespace UI.zhuangbei
{
    using FairyGUI;
    using FairyGUI.Utils;

    /// <summary>
    /// Holder of the character model on the equipment page: six child components, one per
    /// profession, bound by index 0 to 5. UI_zhuangbei1.InitMode adds the model to one of them.
    /// </summary>
    public class UI_juesezhujian : GComponent
    {
        public const string URL = "ui://lzko0cgqji581q";

        public GComponent m_n0;
        public GComponent m_n1;
        public GComponent m_n2;
        public GComponent m_n3;
        public GComponent m_n4;
        public GComponent m_n5;

        public UI_juesezhujian()
        {
        }

        public static UI_juesezhujian CreateInstance()
        {
            return (UI_juesezhujian)UIPackage.CreateObject("zhuangbei", "juesezhujian");
        }

        /// <summary>
        /// Children are taken by index, so this order must match the child order of "juesezhujian"
        /// in the package.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_n0 = (GComponent)this.GetChildAt(0);
            this.m_n1 = (GComponent)this.GetChildAt(1);
            this.m_n2 = (GComponent)this.GetChildAt(2);
            this.m_n3 = (GComponent)this.GetChildAt(3);
            this.m_n4 = (GComponent)this.GetChildAt(4);
            this.m_n5 = (GComponent)this.GetChildAt(5);
        }
    }
}
