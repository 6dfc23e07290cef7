/*
 * Shows the guild management window. It fills itself when the RefreshManageInfo event fires,
 * setting the explanation text, a join-condition line built from
 * AllianceInfo.commonInfo.BattleLimit, and a list holding a single notice entry. The set button
 * opens UI_RuTuanTiaoJian_win only when the local member's Postion is 2, and shows a message
 * otherwise. Both m_n3 and m_n5 close the window. Every listener added in OnInit is removed in
 * Dispose.
 */
using FairyGUI;
using System.Text;
using Welrovo.Util;
using static Welrovo.Util.Events;
using Welrovo.GameData;

namespace UI.juntuan
{
	public class UI_JunTuanGuanLi_win : WindowEx
	{
		public const string URL = "ui://upo8phdpor2b6";

        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GComponent m_n3;

        public FairyGUI.GTextField m_n4;
        public FairyGUI.GComponent m_n5;
        public FairyGUI.GImage m_n8;
        public FairyGUI.GImage m_n9;
        public FairyGUI.GImage m_n19;
        public FairyGUI.GTextField m_n6;

        public FairyGUI.GImage m_n7;
        public FairyGUI.GImage m_n20;
        public FairyGUI.GImage m_n10;
        public FairyGUI.GComponent m_n11;
        public FairyGUI.GTextField m_n12;
        public FairyGUI.GTextField m_n17;
        public FairyGUI.GTextField m_n18;
        public FairyGUI.GList m_n24;


        public static UI_JunTuanGuanLi_win CreateInstance()
		{
            return (UI_JunTuanGuanLi_win)UIPackage.CreateObject("juntuan", "军团管理_win");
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
            m_n8 = (FairyGUI.GImage)this.GetChildAt(6);
            m_n9 = (FairyGUI.GImage)this.GetChildAt(7);
            m_n19 = (FairyGUI.GImage)this.GetChildAt(8);
            m_n6 = (FairyGUI.GTextField)this.GetChildAt(9);
            m_n7 = (FairyGUI.GImage)this.GetChildAt(10);
            m_n20 = (FairyGUI.GImage)this.GetChildAt(11);
            m_n10 = (FairyGUI.GImage)this.GetChildAt(12);
            m_n11 = (FairyGUI.GComponent)this.GetChildAt(13);
            m_n12 = (FairyGUI.GTextField)this.GetChildAt(14);
            m_n17 = (FairyGUI.GTextField)this.GetChildAt(15);
            m_n18 = (FairyGUI.GTextField)this.GetChildAt(16);
            m_n24 = (FairyGUI.GList)this.GetChildAt(17);

		}


        protected override void OnInit()
        {
            base.OnInit();
            EventDispatcher.AddEventListener(UIEvents.Guild.RefreshManageInfo, RefreshManageInfo);

            // Clears editor placeholders so the list holds only what RefreshManageInfo adds.
            m_n24.RemoveChildren();

            m_n11.onClick.Add(OnClickSetLimit);
            m_n3.onClick.Add(OnClickClose);
            // Two controls share the close handler, and Dispose removes it from both.
            m_n5.onClick.Add(OnClickClose);

            m_n4.text = common.getLanguageString("@Administration");
            m_n6.text = common.getLanguageString("@Close");
            m_n12.text = common.getLanguageString("@Setting");

        }

        public override void Dispose()
        {
            base.Dispose();
            EventDispatcher.RemoveEventListener(UIEvents.Guild.RefreshManageInfo, RefreshManageInfo);
            m_n11.onClick.Remove(OnClickSetLimit);
            m_n3.onClick.Remove(OnClickClose);
            m_n5.onClick.Remove(OnClickClose);
        }


        void RefreshManageInfo()
        {
            m_n17.text = common.getLanguageString("@GuildAdministrationExplain");

            StringBuilder builder = new StringBuilder();

            builder.Append(common.getLanguageString("@GuildConditions"));
            builder.Append(":");
            // BattleLimit is passed as an argument to the "@GuildJoinCondition" text. The line
            // reads as the GuildConditions text, then ":", then that formatted text.
            builder.Append(common.getLanguageString("@GuildJoinCondition", GuildDataManager.Instance.AllianceInfo.commonInfo.BattleLimit));

            m_n18.text = builder.ToString();

            // Clearing to the pool first means the list holds exactly one UI_GongGaoKuang after
            // each refresh, however often the event fires.
            m_n24.RemoveChildrenToPool();
            // This uses the list's default item, which must be a UI_GongGaoKuang, or jt is null
            // and Init throws.
            UI_GongGaoKuang jt = m_n24.AddItemFromPool() as UI_GongGaoKuang;
            jt.Init();

        }

        void OnClickSetLimit()
        {
            // Any Postion other than 2 shows the @GuildOnlyLeaderCanDo message and returns before
            // the window is opened.
            if (GuildDataManager.Instance.MyAllianceInfo.MyInfo.Postion != 2)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GuildOnlyLeaderCanDo"));
                return;
            }
            // After the centered window opens, RefreshCommonPanel is fired with the value 3 for
            // whichever listener handles it.
            UIManager.Instance.OpenWindow("UI_RuTuanTiaoJian_win", WindowType.CenterScreenWindow, () => {
                EventDispatcher.TriggerEvent<int>(UIEvents.Guild.RefreshCommonPanel, 3);
            });
        }

        void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_JunTuanGuanLi_win");
        }


	}
}
