/*
 * Binds the ten children of the tiejiangpu3 package component, including the GList m_n28, to typed
 * fields by child index. It has no logic of its own, so any change to the child order in the UI
 * package must be mirrored in ConstructFromXML, where a wrong cast throws.
 */
using FairyGUI;
using FairyGUI.Utils;
using Assets.Scripts.GameLogic;
using UnityEngine;

namespace UI.tiejiangpu
{
    public class UI_tiejiangpu3 : GComponent
    {
        public const string URL = "ui://hzncre6enrip6";

        public GImage m_n1;
        public GImage m_n2;
        public GImage m_n3;
        public GComponent m_n4;
        public GTextField m_n5;
        public GImage m_n13;
        public GImage m_n6;
        public GComponent m_n8;
        public GTextField m_n9;
        public GList m_n28;


        public static UI_tiejiangpu3 CreateInstance()
        {
            return (UI_tiejiangpu3)UIPackage.CreateObject("tiejiangpu", "tiejiangpu3");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Field numbers differ from child indices; for example, m_n13 is child 5 and m_n28 is
            // child 9.
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
            m_n3 = (GImage)GetChildAt(2);
            m_n4 = (GComponent)GetChildAt(3);
            m_n5 = (GTextField)GetChildAt(4);
            m_n13 = (GImage)GetChildAt(5);
            m_n6 = (GImage)GetChildAt(6);
            m_n8 = (GComponent)GetChildAt(7);
            m_n9 = (GTextField)GetChildAt(8);
            m_n28 = (GList)GetChildAt(9);
        }
    }
}
