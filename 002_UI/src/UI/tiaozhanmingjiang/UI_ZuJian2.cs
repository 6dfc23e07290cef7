/*
 * Binds the 34 children of a package component, by index, to typed fields: images, loaders and
 * text fields. It defines no behaviour; code that uses the component reads and sets these fields
 * directly.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
namespace UI.tiaozhanmingjiang
{
    public class UI_ZuJian2 : GComponent
    {
        /// <summary>
        /// Package resource URL of this component.
        /// </summary>
        public const string URL = "ui://4fj4tevdgqitz";

        public GImage m_n0;
        public GTextField m_n2;
        public GImage m_n3;
        public GImage m_n4;
        public GLoader m_n5;
        public GLoader m_n6;
        public GLoader m_n7;
        public GLoader m_n8;
        public GImage m_n9;
        public GImage m_n10;
        public GImage m_n11;
        public GImage m_n12;
        public GImage m_n13;
        public GImage m_n14;
        public GImage m_n15;
        public GImage m_n16;
        public GImage m_n17;
        public GImage m_n18;
        public GTextField m_n20;
        public GTextField m_n21;
        public GTextField m_n22;
        public GTextField m_n23;
        public GTextField m_n24;
        public GTextField m_n25;
        public GTextField m_n26;
        public GTextField m_n27;
        public GTextField m_n28;
        public GTextField m_n29;
        public GTextField m_n30;
        public GTextField m_n31;
        public GLoader m_n32;
        public GLoader m_n33;
        public GLoader m_n34;
        public GLoader m_n35;
        public UI_ZuJian2()
        {
        }

        public static UI_ZuJian2 CreateInstance()
        {
            return (UI_ZuJian2)UIPackage.CreateObject("tiaozhanmingjiang", "组件2");
        }

        /// <summary>
        /// Assignments go by child position, and the field numbers are not those positions: m_n2 is
        /// child 1 and m_n20 is child 18, because numbers 1 and 19 are skipped. If the layout
        /// changes order or type, the casts here fail or bind the wrong children.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GImage)GetChildAt(0);
            m_n2 = (GTextField)GetChildAt(1);
            m_n3 = (GImage)GetChildAt(2);
            m_n4 = (GImage)GetChildAt(3);
            m_n5 = (GLoader)GetChildAt(4);
            m_n6 = (GLoader)GetChildAt(5);
            m_n7 = (GLoader)GetChildAt(6);
            m_n8 = (GLoader)GetChildAt(7);
            m_n9 = (GImage)GetChildAt(8);
            m_n10 = (GImage)GetChildAt(9);
            m_n11 = (GImage)GetChildAt(10);
            m_n12 = (GImage)GetChildAt(11);
            m_n13 = (GImage)GetChildAt(12);
            m_n14 = (GImage)GetChildAt(13);
            m_n15 = (GImage)GetChildAt(14);
            m_n16 = (GImage)GetChildAt(15);
            m_n17 = (GImage)GetChildAt(16);
            m_n18 = (GImage)GetChildAt(17);
            // Twelve text fields take children 18–29 in order.
            m_n20 = (GTextField)GetChildAt(18);
            m_n21 = (GTextField)GetChildAt(19);
            m_n22 = (GTextField)GetChildAt(20);
            m_n23 = (GTextField)GetChildAt(21);
            m_n24 = (GTextField)GetChildAt(22);
            m_n25 = (GTextField)GetChildAt(23);
            m_n26 = (GTextField)GetChildAt(24);
            m_n27 = (GTextField)GetChildAt(25);
            m_n28 = (GTextField)GetChildAt(26);
            m_n29 = (GTextField)GetChildAt(27);
            m_n30 = (GTextField)GetChildAt(28);
            m_n31 = (GTextField)GetChildAt(29);
            // The last four loaders are children 30–33.
            m_n32 = (GLoader)GetChildAt(30);
            m_n33 = (GLoader)GetChildAt(31);
            m_n34 = (GLoader)GetChildAt(32);
            m_n35 = (GLoader)GetChildAt(33);
        }
    }
}
