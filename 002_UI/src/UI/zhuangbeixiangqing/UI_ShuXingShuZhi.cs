/*
 * Binds the thirty children of the "属性数值" package item to typed fields by position: images, text
 * fields, components, one list and four loaders. The class only exposes them; it sets no text and
 * wires no handlers.
 */
namespace UI.zhuangbeixiangqing
{
    using FairyGUI;

    public class UI_ShuXingShuZhi : GComponent
    {
        public const string URL = "ui://38nsven696ky4";

        public GImage m_n20;
        public GImage m_n1;
        public GImage m_n2;
        public GImage m_n3;
        public GTextField m_n4;
        public GTextField m_n5;
        public GTextField m_n6;
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public GImage m_n10;
        public GComponent m_n11;
        public GComponent m_n12;
        public GComponent m_n13;
        public GComponent m_n14;
        public GTextField m_n15;
        public GTextField m_n16;
        public GTextField m_n17;
        public GTextField m_n18;
        public GImage m_n19;
        public GList m_n21;
        public GLoader m_n24;
        public GLoader m_n25;
        public GLoader m_n26;
        public GLoader m_n27;
        public GTextField m_n28;
        public GComponent m_n29;
        public GComponent m_n30;
        public GTextField m_n31;
        public GTextField m_n32;

        /// <summary>
        /// Creates the component from the package; the cast needs that item to be bound to this
        /// class.
        /// </summary>
        public static UI_ShuXingShuZhi CreateInstance()
        {
            return (UI_ShuXingShuZhi) UIPackage.CreateObject("zhuangbeixiangqing", "属性数值");
        }

        /// <summary>
        /// Each explicit cast throws InvalidCastException if the child at that position has another
        /// type, so the layout's child order must match these indices.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            // Child 0 is bound to m_n20, and children 1 to 19 then match their field numbers.
            this.m_n20 = (GImage) base.GetChildAt(0);
            this.m_n1 = (GImage) base.GetChildAt(1);
            this.m_n2 = (GImage) base.GetChildAt(2);
            this.m_n3 = (GImage) base.GetChildAt(3);
            this.m_n4 = (GTextField) base.GetChildAt(4);
            this.m_n5 = (GTextField) base.GetChildAt(5);
            this.m_n6 = (GTextField) base.GetChildAt(6);
            this.m_n7 = (GImage) base.GetChildAt(7);
            this.m_n8 = (GImage) base.GetChildAt(8);
            this.m_n9 = (GImage) base.GetChildAt(9);
            this.m_n10 = (GImage) base.GetChildAt(10);
            this.m_n11 = (GComponent) base.GetChildAt(11);
            this.m_n12 = (GComponent) base.GetChildAt(12);
            this.m_n13 = (GComponent) base.GetChildAt(13);
            this.m_n14 = (GComponent) base.GetChildAt(14);
            this.m_n15 = (GTextField) base.GetChildAt(15);
            this.m_n16 = (GTextField) base.GetChildAt(16);
            this.m_n17 = (GTextField) base.GetChildAt(17);
            this.m_n18 = (GTextField) base.GetChildAt(18);
            this.m_n19 = (GImage) base.GetChildAt(19);
            // The list m_n21 is child 20. From here field numbers run three ahead of positions:
            // the hex indices 0x15 to 0x1d are children 21 to 29.
            this.m_n21 = (GList) base.GetChildAt(20);
            this.m_n24 = (GLoader) base.GetChildAt(0x15);
            this.m_n25 = (GLoader) base.GetChildAt(0x16);
            this.m_n26 = (GLoader) base.GetChildAt(0x17);
            this.m_n27 = (GLoader) base.GetChildAt(0x18);
            this.m_n28 = (GTextField) base.GetChildAt(0x19);
            this.m_n29 = (GComponent) base.GetChildAt(0x1a);
            this.m_n30 = (GComponent) base.GetChildAt(0x1b);
            this.m_n31 = (GTextField) base.GetChildAt(0x1c);
            this.m_n32 = (GTextField) base.GetChildAt(0x1d);
        }
    }
}
