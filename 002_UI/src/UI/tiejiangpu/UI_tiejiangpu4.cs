/*
 * Binds the twelve children of the tiejiangpu4 package component to typed fields by child
 * position. It does nothing beyond creation and binding, so its one rule is that the indices and
 * casts in ConstructFromXML follow the child order in the UI package.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.tiejiangpu
{
    public class UI_tiejiangpu4 : GComponent
    {
        public const string URL = "ui://hzncre6enrip8";

        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GComponent m_n4;
        public GImage m_n5;
        public GTextField m_n6;
        public GTextField m_n7;
        public GTextField m_n8;
        public GTextField m_n9;
        public GTextField m_n10;
        public GTextField m_n11;
        public GComponent m_n12;


        public static UI_tiejiangpu4 CreateInstance()
        {
            return (UI_tiejiangpu4)UIPackage.CreateObject("tiejiangpu", "tiejiangpu4");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // From child 3 on, field numbers run one ahead of the index, so m_n4 is child 3 and
            // m_n12 is child 11. A child of the wrong type makes its cast throw.
            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n4 = (GComponent)GetChildAt(3);
            m_n5 = (GImage)GetChildAt(4);
            m_n6 = (GTextField)GetChildAt(5);
            m_n7 = (GTextField)GetChildAt(6);
            m_n8 = (GTextField)GetChildAt(7);
            m_n9 = (GTextField)GetChildAt(8);
            m_n10 = (GTextField)GetChildAt(9);
            m_n11 = (GTextField)GetChildAt(10);
            m_n12 = (GComponent)GetChildAt(11);
        }
    }
}
