/*
 * Binds the "对话框" component's first controller and thirteen children by index, with no behaviour
 * of its own. The order and types of the GetChildAt casts must match the package's children, or an
 * InvalidCastException is thrown during construction.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.CommonUI;

namespace UI.tuanzhan
{
    public class UI_DuiHuaKuang : GComponent
    {
        /// <summary>
        /// UI_DuiHuaKuang_win declares this same URL string.
        /// </summary>
        public const string URL = "ui://tx5uplpbkktp9";
        public Controller m_c1;
        public GImage m_n1;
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

        public static UI_DuiHuaKuang CreateInstance()
        {
            return (UI_DuiHuaKuang)UIPackage.CreateObject("tuanzhan", "对话框");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_c1 = this.GetControllerAt(0);
            // Field numbers do not match child indices: m_n1 is child 0 and m_n0 is child 1, so go
            // by the index when rebinding.
            this.m_n1 = (GImage)this.GetChildAt(0);
            this.m_n0 = (GImage)this.GetChildAt(1);
            this.m_n2 = (GImage)this.GetChildAt(2);
            this.m_n3 = (GImage)this.GetChildAt(3);
            this.m_n4 = (GTextField)this.GetChildAt(4);
            this.m_n5 = (GComponent)this.GetChildAt(5);
            this.m_n6 = (GComponent)this.GetChildAt(6);
            this.m_n7 = (GTextField)this.GetChildAt(7);
            this.m_n8 = (GTextField)this.GetChildAt(8);
            this.m_n9 = (GTextField)this.GetChildAt(9);
            this.m_n10 = (GComponent)this.GetChildAt(10);
            this.m_n11 = (GImage)this.GetChildAt(11);
            this.m_n12 = (GTextInput)this.GetChildAt(12);
        }
    }
}
