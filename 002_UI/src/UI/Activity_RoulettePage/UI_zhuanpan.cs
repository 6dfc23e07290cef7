/*
 * Binds the roulette wheel's 20 children to fields by position. Among them are the images
 * m_n35–m_n42, which UI_RoulettePage shows one at a time as highlights, the goods slots m_n1–m_n8,
 * and the pointer m_n26. The page reads these fields to fill the slots, switch highlights and
 * rotate the pointer.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.Activity_RoulettePage
{
    public class UI_zhuanpan : GComponent
    {
        public const string URL = "ui://uusplsdtcni30";

        public GImage m_n51;
        public GImage m_n35;
        public GImage m_n36;
        public GImage m_n37;
        public GImage m_n38;
        public GImage m_n39;
        public GImage m_n40;
        public GImage m_n41;
        public GImage m_n42;
        public GImage m_n52;
        /// <summary>
        /// The slots are stored in child order m_n1, m_n2, m_n8, m_n7 … m_n3, but UI_RoulettePage
        /// lists them by field name from m_n1 to m_n8, so slot numbering follows the names, not the
        /// display order.
        /// </summary>
        public GComponent m_n1;
        public GComponent m_n2;
        public GComponent m_n8;
        public GComponent m_n7;
        public GComponent m_n6;
        public GComponent m_n5;
        public GComponent m_n4;
        public GComponent m_n3;
        /// <summary>
        /// Typed as UI_ZhiZhenZuJian so the page can set its rotation directly.
        /// </summary>
        public UI_ZhiZhenZuJian m_n26;
        public GImage m_n62;


        public static UI_zhuanpan CreateInstance()
        {
            return (UI_zhuanpan)UIPackage.CreateObject("Activity_RoulettePage", "zhuanpan");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n51 = (GImage)this.GetChildAt(0);
            m_n35 = (GImage)this.GetChildAt(1);
            m_n36 = (GImage)this.GetChildAt(2);
            m_n37 = (GImage)this.GetChildAt(3);
            m_n38 = (GImage)this.GetChildAt(4);
            m_n39 = (GImage)this.GetChildAt(5);
            m_n40 = (GImage)this.GetChildAt(6);
            m_n41 = (GImage)this.GetChildAt(7);
            m_n42 = (GImage)this.GetChildAt(8);
            m_n52 = (GImage)this.GetChildAt(9);
            m_n1 = (GComponent)this.GetChildAt(10);
            m_n2 = (GComponent)this.GetChildAt(11);
            m_n8 = (GComponent)this.GetChildAt(12);
            m_n7 = (GComponent)this.GetChildAt(13);
            m_n6 = (GComponent)this.GetChildAt(14);
            m_n5 = (GComponent)this.GetChildAt(15);
            m_n4 = (GComponent)this.GetChildAt(16);
            m_n3 = (GComponent)this.GetChildAt(17);
            m_n26 = (UI_ZhiZhenZuJian)this.GetChildAt(18);
            m_n62 = (GImage)this.GetChildAt(19);
        }
    }
}
