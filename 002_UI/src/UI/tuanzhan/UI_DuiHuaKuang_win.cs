/*
 * The window form of the dialog, created from "对话框_win". It binds the first controller and
 * thirteen children by index, with the same types in the same order as UI_DuiHuaKuang, and adds no
 * behaviour.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.tuanzhan
{
    public class UI_DuiHuaKuang_win : WindowEx
    {
        public const string URL = "ui://tx5uplpbkktp9";

        public Controller m_c1;
        public GImage m_n13;
        public GImage m_n0;
        public GImage m_n2;
        public GImage m_n3;
        public GTextField m_n4;
        public GComponent m_n5;
        public GComponent m_n6;
        public GTextField m_n7;
        public GTextField m_n8;
        public GTextField m_n9;
        public GComponent m_n10;
        public GImage m_n11;
        public GTextInput m_n12;

        public static UI_DuiHuaKuang_win CreateInstance()
        {
            return (UI_DuiHuaKuang_win)UIPackage.CreateObject("tuanzhan", "对话框_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            // Child 0 is m_n13 here but m_n1 in UI_DuiHuaKuang, while indices 1 to 12 keep the
            // same names.
            m_n13 = (GImage)GetChildAt(0);
            m_n0 = (GImage)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n3 = (GImage)GetChildAt(3);
            m_n4 = (GTextField)GetChildAt(4);
            m_n5 = (GComponent)GetChildAt(5);
            m_n6 = (GComponent)GetChildAt(6);
            m_n7 = (GTextField)GetChildAt(7);
            m_n8 = (GTextField)GetChildAt(8);
            m_n9 = (GTextField)GetChildAt(9);
            m_n10 = (GComponent)GetChildAt(10);
            m_n11 = (GImage)GetChildAt(11);
            m_n12 = (GTextInput)GetChildAt(12);
        }
    }
}
