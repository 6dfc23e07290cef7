/*
 * A window whose init sets the return and once-a-day worship texts, empties its list and wires the
 * back button, which opens UI_tuanzhan01_win. It is the window opened by UI_tuaqnzhan03_win's
 * worship button.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.tuanzhan_a
{
    /// <summary>
    /// Generated from FairyGUI Editor.
    /// 
    /// Window Name: 组队PK
    /// </summary>
    public class UI_tuanzhan02_win : WindowEx
    {
        public const string URL = "ui://zk8hnj1ijr7m3";

        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GTextField m_n3;
        public GImage m_n4;
        public GList m_n5;
        public GComponent m_n6;
        public GTextField m_n7;
        public GTextField m_n8;

        public static UI_tuanzhan02_win CreateInstance()
        {
            return (UI_tuanzhan02_win)UIPackage.CreateObject("tuanzhan_a", "tuanzhan02_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n3 = (GTextField)GetChildAt(3);
            m_n4 = (GImage)GetChildAt(4);
            m_n5 = (GList)GetChildAt(5);
            m_n6 = (GComponent)GetChildAt(6);
            m_n7 = (GTextField)GetChildAt(7);
            m_n8 = (GTextField)GetChildAt(8);
        }

        protected override void OnInit()
        {
            base.OnInit();

            m_n7.text = common.getLanguageString("@Return");
            m_n8.text = common.getLanguageString("@EverydaySureWorshipOnce");
            // RemoveChildren discards the list's design-time items instead of returning them to a
            // pool, and nothing in this class adds rows afterwards.
            m_n5.RemoveChildren();
            m_n6.onClick.Add(OnBackClick);
        }

        protected override void OnShown()
        {
            base.OnShown();
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        private void OnBackClick()
        {
            // Only opens the menu window; this handler does not hide or close the current one.
            UIManager.Instance.OpenWindow("UI_tuanzhan01_win");
        }
    }
}
