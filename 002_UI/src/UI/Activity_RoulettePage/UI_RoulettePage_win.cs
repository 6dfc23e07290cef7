/*
 * Binds the window version of the roulette layout. CreateInstance builds the RoulettePage_win
 * object from the Activity_RoulettePage package, and ConstructFromXML maps each of its 26 children
 * to a typed field by position.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.Activity_RoulettePage
{
    public class UI_RoulettePage_win : WindowEx
    {
        public const string URL = "ui://uusplsdtrd173";

        public GTextField m_n2;
        public GImage m_n3;
        public GImage m_n4;
        public GImage m_n5;
        public GTextField m_n6;
        public GImage m_n12;
        public GTextField m_n13;
        public GTextField m_n14;
        public GTextField m_n20;
        public GTextField m_n21;
        public UI_zhuanpan m_n1;
        public GTextField m_n36;
        public GTextField m_n37;
        public GTextField m_n38;
        public GTextField m_n39;
        public GTextField m_n40;
        public GComponent m_n41;
        public GTextField m_n42;
        public GComponent m_n43;
        public GTextField m_n44;
        public GComponent m_n45;
        public GTextField m_n46;
        public GComponent m_n47;
        public GTextField m_n48;
        public GTextField m_n49;
        public GTextField m_n50;

        /// <summary>
        /// The cast only succeeds if the package object is bound to this class; otherwise the
        /// created object has another type and the cast throws.
        /// </summary>
        public static UI_RoulettePage_win CreateInstance()
        {
            return (UI_RoulettePage_win)UIPackage.CreateObject("Activity_RoulettePage", "RoulettePage_win");
        }

        /// <summary>
        /// Fields are filled from child indexes 0–25, so this order must match the layout's child
        /// order. Here the wheel sits at index 10, not at index 9 as in UI_RoulettePage.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n2 = (GTextField)this.GetChildAt(0);
            m_n3 = (GImage)this.GetChildAt(1);
            m_n4 = (GImage)this.GetChildAt(2);
            m_n5 = (GImage)this.GetChildAt(3);
            m_n6 = (GTextField)this.GetChildAt(4);
            m_n12 = (GImage)this.GetChildAt(5);
            m_n13 = (GTextField)this.GetChildAt(6);
            m_n14 = (GTextField)this.GetChildAt(7);
            m_n20 = (GTextField)this.GetChildAt(8);
            m_n21 = (GTextField)this.GetChildAt(9);
            // Typed as UI_zhuanpan so that the wheel's slots, highlight images and pointer can be
            // reached through it.
            m_n1 = (UI_zhuanpan)this.GetChildAt(10);
            m_n36 = (GTextField)this.GetChildAt(11);
            m_n37 = (GTextField)this.GetChildAt(12);
            m_n38 = (GTextField)this.GetChildAt(13);
            m_n39 = (GTextField)this.GetChildAt(14);
            m_n40 = (GTextField)this.GetChildAt(15);
            m_n41 = (GComponent)this.GetChildAt(16);
            m_n42 = (GTextField)this.GetChildAt(17);
            m_n43 = (GComponent)this.GetChildAt(18);
            m_n44 = (GTextField)this.GetChildAt(19);
            m_n45 = (GComponent)this.GetChildAt(20);
            m_n46 = (GTextField)this.GetChildAt(21);
            m_n47 = (GComponent)this.GetChildAt(22);
            m_n48 = (GTextField)this.GetChildAt(23);
            m_n49 = (GTextField)this.GetChildAt(24);
            m_n50 = (GTextField)this.GetChildAt(25);
        }
    }
}
