/*
 * Shows the player's personal camp-war statistics in a window opened from the preparation window.
 * Labels are set once in OnInit, and each OnShown reads the PersonalState that the last sync
 * stored on CampWarManager and fills the reward and tally fields. Base rewards come from
 * GameConfig.CampWar scaled by the player's level. Streak rewards come from the
 * campWarWinStreakData table keyed by the current streak. The confirm button closes the window by
 * name.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using Assets.Scripts.GameLogic;

namespace UI.chibiaozhan
{
	public class UI_GeRenTongJiJieMian_win : WindowEx
	{
        public const string URL = "ui://3vke29njxi1pn";

        public GImage m_n120;
        public GImage m_n105;
        public GImage m_n106;
        public GImage m_n107;
        public GTextField m_n113;
        public GImage m_n137;
        public GImage m_n128;
        public GImage m_n136;
        public GTextField m_n138;
        public GTextField m_n139;
        public GTextField m_n141;
        public GTextField m_n142;
        public GTextField m_n143;
        public GTextField m_n144;
        public GTextField m_n147;
        public GTextField m_n148;
        public GImage m_n151;
        public GImage m_n152;
        public GImage m_n176;
        public GTextField m_n153;
        public GTextField m_n156;
        public GTextField m_n158;
        public GTextField m_n159;
        public GTextField m_n162;
        public GTextField m_n163;
        public GTextField m_n168;
        public GTextField m_n169;
        public GTextField m_n172;
        public GTextField m_n173;
        public GComponent m_n179;
        public GTextField m_n180;
        public GTextField m_n181;
        public GTextField m_n182;
        public GTextField m_n183;

        public static UI_GeRenTongJiJieMian_win CreateInstance()
        {
            return (UI_GeRenTongJiJieMian_win)UIPackage.CreateObject("chibiaozhan", "个人统计界面_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Children are bound by index, so this order must match the component's child order or
            // a cast throws.
            base.ConstructFromXML(xml);

            m_n120 = (GImage)this.GetChildAt(0);
            m_n105 = (GImage)this.GetChildAt(1);
            m_n106 = (GImage)this.GetChildAt(2);
            m_n107 = (GImage)this.GetChildAt(3);
            m_n113 = (GTextField)this.GetChildAt(4);
            m_n137 = (GImage)this.GetChildAt(5);
            m_n128 = (GImage)this.GetChildAt(6);
            m_n136 = (GImage)this.GetChildAt(7);
            m_n138 = (GTextField)this.GetChildAt(8);
            m_n139 = (GTextField)this.GetChildAt(9);
            m_n141 = (GTextField)this.GetChildAt(10);
            m_n142 = (GTextField)this.GetChildAt(11);
            m_n143 = (GTextField)this.GetChildAt(12);
            m_n144 = (GTextField)this.GetChildAt(13);
            m_n147 = (GTextField)this.GetChildAt(14);
            m_n148 = (GTextField)this.GetChildAt(15);
            m_n151 = (GImage)this.GetChildAt(16);
            m_n152 = (GImage)this.GetChildAt(17);
            m_n176 = (GImage)this.GetChildAt(18);
            m_n153 = (GTextField)this.GetChildAt(19);
            m_n156 = (GTextField)this.GetChildAt(20);
            m_n158 = (GTextField)this.GetChildAt(21);
            m_n159 = (GTextField)this.GetChildAt(22);
            m_n162 = (GTextField)this.GetChildAt(23);
            m_n163 = (GTextField)this.GetChildAt(24);
            m_n168 = (GTextField)this.GetChildAt(25);
            m_n169 = (GTextField)this.GetChildAt(26);
            m_n172 = (GTextField)this.GetChildAt(27);
            m_n173 = (GTextField)this.GetChildAt(28);
            m_n179 = (GComponent)this.GetChildAt(29);
            m_n180 = (GTextField)this.GetChildAt(30);
            m_n181 = (GTextField)this.GetChildAt(31);
            m_n182 = (GTextField)this.GetChildAt(32);
            m_n183 = (GTextField)this.GetChildAt(33);
        }

        protected override void OnInit()
        {
            base.OnInit();
            InitLanguage();
            // The m_n179 confirm button is the only click handler wired here.
            m_n179.onClick.Add(OnCloseBtnClick);
        }

        /// <summary>
        /// m_n143/m_n144 and m_n147/m_n148 get bare labels here; RefreshUi then rewrites them with
        /// values, and m_n144 and m_n148 only when a streak is running.
        /// </summary>
        void InitLanguage()
        {
            m_n113.text = common.getLanguageString("@CampWarMyInfor");
            m_n138.text = common.getLanguageString("@CampCurrentProfit");
            m_n139.text = common.getLanguageString("@CampLevel");
            m_n141.text = common.getLanguageString("@CampBasicEarnings");
            m_n142.text = common.getLanguageString("@CampContinuousKillProfit");
            m_n153.text = common.getLanguageString("@CampWarMyInfor");
            m_n156.text = common.getLanguageString("@CampHighest");
            m_n183.text = common.getLanguageString("@CampNow");
            m_n181.text = common.getLanguageString("@CampReputation");
            m_n182.text = common.getLanguageString("@CampAllCoin");
            m_n162.text = common.getLanguageString("@CampVictory");
            m_n163.text = common.getLanguageString("@CampFailure");
            m_n143.text = common.getLanguageString("@CampPrestige");
            m_n144.text = common.getLanguageString("@CampPrestige");
            m_n147.text = common.getLanguageString("@Coin");
            m_n148.text = common.getLanguageString("@Coin");
            m_n180.text = common.getLanguageString("@Confirmation");
        }
		
        protected override void OnShown()
        {
            // Refreshes after the base show, so the values match the latest stored sync each time
            // the window opens.
            base.OnShown();
            RefreshUi();
        }

        /// <summary>
        /// With no current win streak the streak reward fields keep only the label text from
        /// InitLanguage. The streak table is indexed by the current streak, so a streak missing
        /// from the table throws.
        /// </summary>
        void RefreshUi()
        {
            PersonalCampWarInfo personalCampWarInfo = CampWarManager.instance.CampWarInfoSyncS.PersonalState;
            // Base prestige is the configured basicRep, unscaled; base coin is basicCoin times
            // level, so 20 at level 30 shows 600.
            m_n143.text = common.getLanguageString("@CampPrestige") + "  " + GameConfig.CampWar["basicRep"];
            m_n147.text = common.getLanguageString("@Coin") + "  " + GameConfig.CampWar["basicCoin"] * ServerDataManager.instance.mUserRoleInfo.Level;
            if(personalCampWarInfo.CurWinStreak != 0)
            {
                // The streak row is looked up by the current streak; coins are winCoinsRatio times
                // level, so a ratio of 5 at level 30 shows 150.
                m_n144.text = common.getLanguageString("@CampPrestige") + " " + GameData<campWarWinStreakData>.dataMap[personalCampWarInfo.CurWinStreak].winReputation;
                m_n148.text = common.getLanguageString("@Coin") + "  " + GameData<campWarWinStreakData>.dataMap[personalCampWarInfo.CurWinStreak].winCoinsRatio * ServerDataManager.instance.mUserRoleInfo.Level;
            }
            // Tallies are written as raw values with a leading space after their separate labels.
            m_n158.text = " " + personalCampWarInfo.MaxWinStreak;
            m_n172.text = " " + personalCampWarInfo.TotalWin;
            m_n159.text = " " + personalCampWarInfo.CurWinStreak;
            m_n173.text = " " + personalCampWarInfo.TotalLose;
            m_n168.text = " " + personalCampWarInfo.TotalReputation;
            m_n169.text = " " + personalCampWarInfo.TotalCoins;
        }

		void OnCloseBtnClick(EventContext context)
		{
            // Closes by the same window name the preparation window uses to open it.
            UIManager.Instance.CloseWindow("UI_GeRenTongJiJieMian_win");
		}
	}
}
