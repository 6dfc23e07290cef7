/*
 * Shows a battle-victory report window. OnInit copies the report from UI_youjian.reportInfo into
 * ReportInfo, wires both close buttons to one handler and fills the fixed labels with localized
 * text. OnShown then calls refresh, which writes the report's numbers and award icons. Because the
 * report is copied in OnInit rather than read in refresh, UI_youjian.reportInfo must already be
 * set when the window initializes. Every handler works through the child fields bound in
 * ConstructFromXML, and Dispose detaches the click handlers that OnInit added.
 */
using System.Collections.Generic;
using FairyGUI;
using Welrovo.Util;
using Welrovo.GameData;
using UI;
using UI.CommonUI;
using UI.youjian;

using Welrovo.Game;

namespace UI.youjian
{
    public class UI_youjian_zandoushengli : WindowEx
    {
        public const string URL = "ui://ihiuyiaoijxl4";        

        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GImage m_n11;
        public FairyGUI.GTextField m_n3;
        public FairyGUI.GComponent m_n4;
        public FairyGUI.GComponent m_n5;
        public FairyGUI.GTextField m_n6;
        public FairyGUI.GImage m_n8;
        public FairyGUI.GImage m_n9;
        public FairyGUI.GTextField m_n12;
        public FairyGUI.GTextField m_n14;
        public FairyGUI.GTextField m_n15;
        public FairyGUI.GTextField m_n16;
        public FairyGUI.GTextField m_n17;
        public FairyGUI.GTextField m_n18;
        public FairyGUI.GTextField m_n19;
        public FairyGUI.GTextField m_n20;
        public FairyGUI.GTextField m_n21;
        public FairyGUI.GTextField m_n22;
        public FairyGUI.GTextField m_n23;
        public FairyGUI.GTextField m_n24;
        public FairyGUI.GImage m_n31;
        public FairyGUI.GTextField m_n25;
        public FairyGUI.GTextField m_n26;
        public FairyGUI.GImage m_n30;
        public FairyGUI.GList m_n28;
        public FairyGUI.GTextField m_n29;

        /// <summary>
        /// Report rendered by refresh. It is assigned only in OnInit from UI_youjian.reportInfo, so
        /// a later change to that static is not shown unless this field is reassigned.
        /// </summary>
        public ProtoFiles.HPMultiEliteBattleReportRet ReportInfo;

        public static UI_youjian_zandoushengli CreateInstance()
        {
            // Builds the component from the "youjian" package; the explicit cast throws if the
            // created object is not of this class.
            return (UI_youjian_zandoushengli)UIPackage.CreateObject("youjian", "youjian_zandoushengli");
        }

        /// <summary>
        /// Fields are bound by child position, not by their numbers: m_n11 is index 3 and m_n3 is
        /// index 4. Reordering children in the package layout shifts every later cast and can make
        /// it throw.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
            m_n2 = (FairyGUI.GImage)GetChildAt(2);
            m_n11 = (FairyGUI.GImage)GetChildAt(3);
            m_n3 = (FairyGUI.GTextField)GetChildAt(4);
            m_n4 = (FairyGUI.GComponent)GetChildAt(5);
            m_n5 = (FairyGUI.GComponent)GetChildAt(6);
            m_n6 = (FairyGUI.GTextField)GetChildAt(7);
            m_n8 = (FairyGUI.GImage)GetChildAt(8);
            m_n9 = (FairyGUI.GImage)GetChildAt(9);
            m_n12 = (FairyGUI.GTextField)GetChildAt(10);
            m_n14 = (FairyGUI.GTextField)GetChildAt(11);
            m_n15 = (FairyGUI.GTextField)GetChildAt(12);
            m_n16 = (FairyGUI.GTextField)GetChildAt(13);
            m_n17 = (FairyGUI.GTextField)GetChildAt(14);
            m_n18 = (FairyGUI.GTextField)GetChildAt(15);
            m_n19 = (FairyGUI.GTextField)GetChildAt(16);
            m_n20 = (FairyGUI.GTextField)GetChildAt(17);
            m_n21 = (FairyGUI.GTextField)GetChildAt(18);
            m_n22 = (FairyGUI.GTextField)GetChildAt(19);
            m_n23 = (FairyGUI.GTextField)GetChildAt(20);
            m_n24 = (FairyGUI.GTextField)GetChildAt(21);
            m_n31 = (FairyGUI.GImage)GetChildAt(22);
            m_n25 = (FairyGUI.GTextField)GetChildAt(23);
            m_n26 = (FairyGUI.GTextField)GetChildAt(24);
            m_n30 = (FairyGUI.GImage)GetChildAt(25);
            m_n28 = (FairyGUI.GList)GetChildAt(26);
            m_n29 = (FairyGUI.GTextField)GetChildAt(27);
        }
        protected override void OnInit()
        {
            base.OnInit();
            ReportInfo = UI_youjian.reportInfo;
            // Both close buttons share OnCloseClick, and Dispose removes the same two delegates,
            // so keep these pairs in step.
            m_n4.onClick.Add(OnCloseClick);
            m_n5.onClick.Add(OnCloseClick);
            // Clears items left in the award list by the layout before refresh fills it from the
            // pool.
            m_n28.RemoveChildren();

            // Fixed captions only; "@TotalScore" is used for both m_n23 and m_n17, and the numbers
            // are written later in refresh.
            m_n3.text = common.getLanguageString("@BattleWin");
            m_n23.text = common.getLanguageString("@TotalScore");
            m_n12.text = common.getLanguageString("@MultiBattleRound");
            m_n19.text = common.getLanguageString("@GetExperience");
            m_n15.text = common.getLanguageString("@TeamBlood");
            m_n21.text = common.getLanguageString("@GetIntegral");
            m_n17.text = common.getLanguageString("@TotalScore");
            m_n26.text = common.getLanguageString("@Spoils");
            m_n29.text = common.getLanguageString("@BattleWinText");
            m_n6.text = common.getLanguageString("@Determine");
        }
        protected override void OnShown()
        {
            base.OnShown();
            // Runs on every show, so the fields always reflect the current ReportInfo.
            refresh(ReportInfo);
        }
        protected override void OnHide()
        {
            base.OnHide();
        }
        public override void Dispose()
        {
            m_n4.onClick.Remove(OnCloseClick);
            m_n5.onClick.Remove(OnCloseClick);
            base.Dispose();
        }
        private void OnCloseClick()
        {
            UIManager.Instance.CloseWindow("UI_youjian_zandoushengli");
        }
        private void refresh(ProtoFiles.HPMultiEliteBattleReportRet info)
        {
            // Each ResultShow number is written with ToString, and LeftBloodRate gets a percent
            // sign appended, so 85 is shown as "85%".
            m_n24.text = info.ResultShow.BattleScore.ToString();
            m_n14.text = info.ResultShow.BattleRound.ToString();
            m_n20.text = info.ResultShow.AddExp.ToString();
            m_n16.text = info.ResultShow.LeftBloodRate.ToString() + "%";
            m_n22.text = info.ResultShow.AddScore.ToString();
            // Earlier award icons go back to the pool first, so showing the window again does not
            // stack a second set.
            m_n28.RemoveChildrenToPool();
            List<ItemGridInfo3> list = ItemManager.getItemId_3ListByItemTotleStr(info.ResultShow.Awards);
            // A null parse result leaves the award list empty.
            if (list == null) return;
            for (int i = 0; i < list.Count; ++i)
            {
                // Awards whose id has no ItemData entry are skipped; with three parsed awards and
                // one unknown id, only two icons appear.
                if (ItemData.dataMap.ContainsKey(list[i].itemId) == false) continue;
                UI_KeDianJiTuBiaoKuang kdjitbkg = (UI_KeDianJiTuBiaoKuang)m_n28.AddItemFromPool();
                ItemData id = ItemData.dataMap[list[i].itemId];
                kdjitbkg.Init(id, list[i].count, false);
            }
        }
    }
}
