/*
 * The window that UI_tuanzhan01_win opens once its cross-server level gate passes. OnInit
 * localizes the title, rule, sign-up, reward, ranking and worship labels and wires seven click
 * handlers, and every OnShown asks CSManager for the current war state. Sign-up is forwarded to
 * CSManager.requireSignUp, and worship opens UI_tuanzhan02_win and then requests the worship
 * state.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.tuanzhan_a
{
    /// <summary>
    /// Generated from FairyGUI Editor.
    /// 
    /// Window Name: 跨服战竞猜
    /// </summary>
    public class UI_tuaqnzhan03_win : WindowEx
    {
        public const string URL = "ui://zk8hnj1ijr7m4";

        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GTextField m_n3;
        public GImage m_n4;
        public GComponent m_n5;
        public GTextField m_n6;
        public GComponent m_n7;
        public GTextField m_n8;
        public GComponent m_n9;
        public GImage m_n15;
        public GImage m_n17;
        public GImage m_n18;
        public GTextField m_n10;
        public GTextField m_n11;
        public GTextField m_n12;
        public GTextField m_n13;
        public GComponent m_n19;
        public GComponent m_n20;
        public GTextField m_n21;
        public GTextField m_n23;
        public GComponent m_n24;
        public GTextField m_n25;
        public GComponent m_n28;
        public GTextField m_n27;
        public GImage m_n29;
        public GTextInput m_n30;
        public GTextInput m_n31;
        public GTextInput m_n32;

        public static UI_tuaqnzhan03_win CreateInstance()
        {
            return (UI_tuaqnzhan03_win)UIPackage.CreateObject("tuanzhan_a", "tuaqnzhan03_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Bound by child position: m_n15 is child 10, and m_n28 sits at 23 ahead of m_n27 at
            // 24. Any layout change must be mirrored here, or a cast throws.
            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n3 = (GTextField)GetChildAt(3);
            m_n4 = (GImage)GetChildAt(4);
            m_n5 = (GComponent)GetChildAt(5);
            m_n6 = (GTextField)GetChildAt(6);
            m_n7 = (GComponent)GetChildAt(7);
            m_n8 = (GTextField)GetChildAt(8);
            m_n9 = (GComponent)GetChildAt(9);
            m_n15 = (GImage)GetChildAt(10);
            m_n17 = (GImage)GetChildAt(11);
            m_n18 = (GImage)GetChildAt(12);
            m_n10 = (GTextField)GetChildAt(13);
            m_n11 = (GTextField)GetChildAt(14);
            m_n12 = (GTextField)GetChildAt(15);
            m_n13 = (GTextField)GetChildAt(16);
            m_n19 = (GComponent)GetChildAt(17);
            m_n20 = (GComponent)GetChildAt(18);
            m_n21 = (GTextField)GetChildAt(19);
            m_n23 = (GTextField)GetChildAt(20);
            m_n24 = (GComponent)GetChildAt(21);
            m_n25 = (GTextField)GetChildAt(22);
            m_n28 = (GComponent)GetChildAt(23);
            m_n27 = (GTextField)GetChildAt(24);
            m_n29 = (GImage)GetChildAt(25);
            m_n30 = (GTextInput)GetChildAt(26);
            m_n31 = (GTextInput)GetChildAt(27);
            m_n32 = (GTextInput)GetChildAt(28);
        }

        protected override void OnInit()
        {
            // Labels and handlers are set once per window instance here. Doing this in OnShown
            // would add a duplicate handler on each show.
            base.OnInit();
            m_n21.text = common.getLanguageString("@Rule");
            m_n23.text = common.getLanguageString("@CSSignUp");
            m_n3.text = common.getLanguageString("@CSBattleTitle");
            m_n25.text = common.getLanguageString("@FightGetReward");
            // The three ranking captions go to m_n13, m_n11 and m_n12 for first, second and third
            // respectively, not in numeric field order.
            m_n13.text = common.getLanguageString("@CSBattleChampion");
            m_n11.text = common.getLanguageString("@CSBattleSecond");
            m_n12.text = common.getLanguageString("@CSBattleThird");
            m_n27.text = common.getLanguageString("@WorshipTheKing");
            // Rule clicks go to m_n20 and sign-up clicks to m_n19, while their captions were
            // written to m_n21 and m_n23.
            m_n20.onClick.Add(OnRuleClick);
            m_n19.onClick.Add(OnSignUpClick);
            m_n24.onClick.Add(OnGetRewardClick);
            m_n28.onClick.Add(OnWorShipClick);
            m_n5.onClick.Add(OnFirstClick);
            m_n7.onClick.Add(OnSecondClick);
            m_n9.onClick.Add(OnThirdClick);
        }

        protected override void OnShown()
        {
            base.OnShown();
            // Runs on every show, so the war state is requested again each time the window
            // reappears.
            CSManager.instance.requireWarState();
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        private void OnGetRewardClick()
        {
        }

        private void OnRuleClick()
        {
        }

        private void OnWorShipClick()
        {
            // The worship window is opened before the state request is sent.
            UIManager.Instance.OpenWindow("UI_tuanzhan02_win");
            CSManager.instance.requireWorshipState();
        }

        private void OnSignUpClick()
        {
            // No local checks; the sign-up request goes straight to CSManager.
            CSManager.instance.requireSignUp();
        }

        private void OnThirdClick()
        {
        }

        private void OnSecondClick()
        {
        }

        private void OnFirstClick()
        {
        }
    }
}
