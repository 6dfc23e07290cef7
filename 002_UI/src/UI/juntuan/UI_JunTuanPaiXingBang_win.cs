/*
 * Shows the guild ranking window. OnInit sets the column headers and title once, and each
 * RefreshGuildRanklist event rebuilds the list with one row per
 * GuildDataManager.Instance.RankingList entry, in list order. Both m_n3 and m_n5 close the window.
 * The event listener and click handlers added in OnInit are removed in Dispose, so the window
 * stops reacting once disposed.
 */
using FairyGUI;
using Welrovo.Util;
using static Welrovo.Util.Events;
using Welrovo.GameData;
using UnityEngine;

namespace UI.juntuan
{
	public class UI_JunTuanPaiXingBang_win : WindowEx
	{
		public const string URL = "ui://upo8phdpsdxfq";

        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GComponent m_n3;

        public FairyGUI.GTextField m_n4;
        public FairyGUI.GComponent m_n5;
        public FairyGUI.GTextField m_n6;
        public FairyGUI.GImage m_n7;
        public FairyGUI.GImage m_n8;

        public FairyGUI.GImage m_n9;
        public FairyGUI.GTextField m_n10;
        public FairyGUI.GTextField m_n11;
        public FairyGUI.GTextField m_n12;
        public FairyGUI.GTextField m_n13;
        public FairyGUI.GTextField m_n14;
        public FairyGUI.GList m_n22;


        public static UI_JunTuanPaiXingBang_win CreateInstance()
		{
            return (UI_JunTuanPaiXingBang_win)UIPackage.CreateObject("juntuan", "军团排行榜_win");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
            m_n1 = (FairyGUI.GImage)this.GetChildAt(1);
            m_n2 = (FairyGUI.GImage)this.GetChildAt(2);
            m_n3 = (FairyGUI.GComponent)this.GetChildAt(3);
            m_n4 = (FairyGUI.GTextField)this.GetChildAt(4);
            m_n5 = (FairyGUI.GComponent)this.GetChildAt(5);
            m_n6 = (FairyGUI.GTextField)this.GetChildAt(6);
            m_n7 = (FairyGUI.GImage)this.GetChildAt(7);
            m_n8 = (FairyGUI.GImage)this.GetChildAt(8);
            m_n9 = (FairyGUI.GImage)this.GetChildAt(9);
            m_n10 = (FairyGUI.GTextField)this.GetChildAt(10);
            m_n11 = (FairyGUI.GTextField)this.GetChildAt(11);
            m_n12 = (FairyGUI.GTextField)this.GetChildAt(12);
            m_n13 = (FairyGUI.GTextField)this.GetChildAt(13);
            m_n14 = (FairyGUI.GTextField)this.GetChildAt(14);
            m_n22 = (FairyGUI.GList)this.GetChildAt(15);

		}
        protected override void OnInit()
        {
            base.OnInit();
            EventDispatcher.AddEventListener(UIEvents.Guild.RefreshGuildRanklist, RefreshRanklist);
            m_n3.onClick.Add(OnClickClose);
            m_n5.onClick.Add(OnClickClose);

            // Turning off bounceback makes the list stop hard at its edges instead of springing
            // back when dragged past them.
            m_n22.scrollPane.bouncebackEffect = false;

            // Removes editor placeholders so only rows from RefreshRanklist are shown.
            m_n22.RemoveChildren();

            m_n4.text = common.getLanguageString("@GuildRankingTitle");
            m_n6.text = common.getLanguageString("@Close");
            m_n10.text = common.getLanguageString("@Rank");
            m_n11.text = common.getLanguageString("@ID");
            m_n12.text = common.getLanguageString("@LevelTest");
            m_n13.text = common.getLanguageString("@NameWithoutColon");
            m_n14.text = common.getLanguageString("@LeadersName");

        }

        public override void Dispose()
        {
            base.Dispose();
            EventDispatcher.RemoveEventListener(UIEvents.Guild.RefreshGuildRanklist, RefreshRanklist);
            m_n3.onClick.Remove(OnClickClose);
            m_n5.onClick.Remove(OnClickClose);
        }

        void RefreshRanklist()
        {
            // Pooled clearing lets the following AddItemFromPool calls reuse old rows, so each
            // refresh shows only the current RankingList.
            m_n22.RemoveChildrenToPool();

            // Each row receives its zero-based index. With 3 entries the calls are Init(entry0,
            // 0), Init(entry1, 1) and Init(entry2, 2), so any 1-based rank text is up to the row's
            // Init.
            for (int i = 0; i < GuildDataManager.Instance.RankingList.Count; i++)
            {
                // The list's default item must be a UI_PaiXingLieBiao, or jt is null and Init
                // throws.
                UI_PaiXingLieBiao jt = m_n22.AddItemFromPool() as UI_PaiXingLieBiao;
                jt.Init(GuildDataManager.Instance.RankingList[i], i);
            }
        }

        void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_JunTuanPaiXingBang_win");
        }

	}
}
