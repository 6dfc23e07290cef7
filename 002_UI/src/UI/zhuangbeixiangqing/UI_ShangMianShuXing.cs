/*
 * Binds the seven children of the "上面属性" package item to typed fields by position, without any
 * behaviour of its own.
 */
namespace UI.zhuangbeixiangqing
{
    using FairyGUI;
    using UI;

    public class UI_ShangMianShuXing : GComponent
    {
        public const string URL = "ui://38nsven696ky6";

        public GImage m_n0;
        public GTextField m_n1;
        public GTextField m_n2;
        public GComponent m_n3;
        public GComponent m_n7;
        public GTextField m_n5;
        public GTextField m_n6;

        /// <summary>
        /// The cast succeeds only if the package item is bound to this class.
        /// </summary>
        public static UI_ShangMianShuXing CreateInstance()
        {
            return (UI_ShangMianShuXing) UIPackage.CreateObject("zhuangbeixiangqing", "上面属性");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_n0 = (GImage) base.GetChildAt(0);
            this.m_n1 = (GTextField) base.GetChildAt(1);
            this.m_n2 = (GTextField) base.GetChildAt(2);
            this.m_n3 = (GComponent) base.GetChildAt(3);
            // m_n7 is child 4, and m_n5 and m_n6 then match their positions, so field numbers do
            // not always equal child indices.
            this.m_n7 = (GComponent) base.GetChildAt(4);
            this.m_n5 = (GTextField) base.GetChildAt(5);
            this.m_n6 = (GTextField) base.GetChildAt(6);
        }
    }
}
