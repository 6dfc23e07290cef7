/*
 * Binds the twenty child widgets of the tuanzhan04_win package component to typed fields and
 * creates instances by package and item name. The class only does this binding and attaches no
 * handlers or text.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.tuanzhan_a
{
    /// <summary>
    /// Generated from FairyGUI Editor.
    /// 
    /// Window Name: 跨服战
    /// </summary>
    public class UI_tuanzhan04_win : WindowEx
    {
        public const string URL = "ui://zk8hnj1ifgkh6";

        public GImage m_n0;
        public GImage m_n32;
        public GImage m_n9;
        public GComponent m_n14;
        public GComponent m_n15;
        public GTextField m_n12;
        public GTextField m_n13;
        public GImage m_n1;
        public GImage m_n2;
        public GImage m_n30;
        public GTextField m_n3;
        public GList m_n5;
        public GTextField m_n8;
        public GComponent m_n16;
        public GTextField m_n17;
        public GTextField m_n19;
        /// <summary>
        /// Typed as UI_FuXuanAnNiu, so the child at index 16, like the one at index 18, must be a
        /// UI_FuXuanAnNiu instance at runtime or the cast in ConstructFromXML throws.
        /// </summary>
        public UI_FuXuanAnNiu m_n24;
        public GTextField m_n25;
        public UI_FuXuanAnNiu m_n26;
        public GTextField m_n27;

        /// <summary>
        /// The explicit cast requires that the package item tuanzhan04_win be created as this
        /// class, or it throws InvalidCastException.
        /// </summary>
        public static UI_tuanzhan04_win CreateInstance()
        {
            return (UI_tuanzhan04_win)UIPackage.CreateObject("tuanzhan_a", "tuanzhan04_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Binding is by position, and the numbers in the field names do not follow it: m_n32
            // is child 1 and m_n14 is child 3. Inserting or reordering children in the package
            // therefore shifts every later cast.
            m_n0 = (GImage)GetChildAt(0);
            m_n32 = (GImage)GetChildAt(1);
            m_n9 = (GImage)GetChildAt(2);
            m_n14 = (GComponent)GetChildAt(3);
            m_n15 = (GComponent)GetChildAt(4);
            m_n12 = (GTextField)GetChildAt(5);
            m_n13 = (GTextField)GetChildAt(6);
            m_n1 = (GImage)GetChildAt(7);
            m_n2 = (GImage)GetChildAt(8);
            m_n30 = (GImage)GetChildAt(9);
            m_n3 = (GTextField)GetChildAt(10);
            m_n5 = (GList)GetChildAt(11);
            m_n8 = (GTextField)GetChildAt(12);
            m_n16 = (GComponent)GetChildAt(13);
            m_n17 = (GTextField)GetChildAt(14);
            m_n19 = (GTextField)GetChildAt(15);
            m_n24 = (UI_FuXuanAnNiu)GetChildAt(16);
            m_n25 = (GTextField)GetChildAt(17);
            m_n26 = (UI_FuXuanAnNiu)GetChildAt(18);
            m_n27 = (GTextField)GetChildAt(19);
        }
    }
}
