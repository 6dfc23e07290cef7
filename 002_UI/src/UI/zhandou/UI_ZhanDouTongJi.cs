/*
 * Shows battle statistics. Init clears the fields, sets the title, subscribes RefreshStatistics to
 * the battle RefreshStatistics event and draws once. Each refresh reads
 * BattleDataHelper.Instance.MapStatistics, writes six labeled lines, and colors each value against
 * the previous message kept in _lastMsg. It then estimates the time to the next level from the exp
 * rate. Dispose unsubscribes the handler.
 */
using System.Text;
using FairyGUI;
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

namespace UI.zhandou
{
    public class UI_ZhanDouTongJi : GButton
    {
        public const string URL = "ui://iode2at5qbs71x";

        public Controller m_c1;
        public FairyGUI.GImage m_n20;
        public FairyGUI.GImage m_n11;
        public FairyGUI.GTextInput m_n12;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GImage m_n3;
        public FairyGUI.GTextField m_n9;
        public FairyGUI.GTextField m_n13;
        public FairyGUI.GImage m_n14;
        public FairyGUI.GTextField m_n4;
        public FairyGUI.GTextField m_n15;
        public FairyGUI.GTextField m_n16;
        public FairyGUI.GTextField m_n17;
        public FairyGUI.GTextField m_n18;
        public FairyGUI.GTextField m_n19;
        public FairyGUI.GComponent m_n22;
        public FairyGUI.GComponent m_n23;
        public FairyGUI.GComponent m_n24;
        
        /// <summary>
        /// Statistics from the previous successful refresh. It stays null until the first non-null
        /// message, so the first draw has no color markup.
        /// </summary>
        private HPMapStatisticsSync _lastMsg;

        public static UI_ZhanDouTongJi CreateInstance() {
            return (UI_ZhanDouTongJi)UIPackage.CreateObject("zhandou", "战斗统计");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml) {
            base.ConstructFromXML(xml);

            // Controller and children are bound by index, so the order must match the package
            // layout or the casts throw.
            m_c1 = GetControllerAt(0);
            m_n20 = (FairyGUI.GImage)GetChildAt(0);
            m_n11 = (FairyGUI.GImage)GetChildAt(1);
            m_n12 = (FairyGUI.GTextInput)GetChildAt(2);
            m_n1 = (FairyGUI.GImage)GetChildAt(3);
            m_n0 = (FairyGUI.GImage)GetChildAt(4);
            m_n2 = (FairyGUI.GImage)GetChildAt(5);
            m_n3 = (FairyGUI.GImage)GetChildAt(6);
            m_n9 = (FairyGUI.GTextField)GetChildAt(7);
            m_n13 = (FairyGUI.GTextField)GetChildAt(8);
            m_n14 = (FairyGUI.GImage)GetChildAt(9);
            m_n4 = (FairyGUI.GTextField)GetChildAt(10);
            m_n15 = (FairyGUI.GTextField)GetChildAt(11);
            m_n16 = (FairyGUI.GTextField)GetChildAt(12);
            m_n17 = (FairyGUI.GTextField)GetChildAt(13);
            m_n18 = (FairyGUI.GTextField)GetChildAt(14);
            m_n19 = (FairyGUI.GTextField)GetChildAt(15);
            m_n22 = (FairyGUI.GComponent)GetChildAt(16);
            m_n23 = (FairyGUI.GComponent)GetChildAt(17);
            m_n24 = (FairyGUI.GComponent)GetChildAt(18);
        }

        /// <summary>
        /// 初始化页面UI
        /// </summary>
        public void Init()
        {
            // Reset puts the "@GettingData" placeholder in place, and it stays if MapStatistics is
            // still null on the first refresh.
            Reset();
            m_n9.text = common.getLanguageString("@BattleAccountTitle");
            // Subscribing first and then drawing immediately shows existing data without waiting
            // for the next event.
            EventDispatcher.AddEventListener(Events.UIEvents.BattleEvents.RefreshStatistics, RefreshStatistics);
            RefreshStatistics();
        }

        public override void Dispose()
        {
            base.Dispose();
            EventDispatcher.RemoveEventListener(Events.UIEvents.BattleEvents.RefreshStatistics, RefreshStatistics);
        }

        private void Reset()
        {
            m_n13.text = string.Empty;
            m_n15.text = string.Empty;
            m_n16.text = string.Empty;
            m_n17.text = string.Empty;
            m_n18.text = string.Empty;
            m_n19.text = string.Empty;
            m_n22.visible = false;
            m_n23.visible = false;
            m_n24.visible = false;
            m_n4.text = common.getLanguageString("@GettingData");
        }

        /// <summary>
        /// 战斗统计刷新
        /// </summary>
        private void RefreshStatistics()
        {
            // Activity visibility is set before the null check, so these three components follow
            // activity state even when there is no statistics data.
            m_n22.visible = HPOpenActivitySyncSProcess.isActivityOpen(15);
            m_n23.visible = HPOpenActivitySyncSProcess.isActivityOpen(13);
            m_n24.visible = HPOpenActivitySyncSProcess.isActivityOpen(12);
            
            HPMapStatisticsSync msg = GameLogic.BattleDataHelper.Instance.MapStatistics;
            // With no data the text fields keep whatever they last showed: the Reset placeholders
            // or the previous values.
            if (msg == null) return;

            StringBuilder sb = new StringBuilder();
            sb.Append(common.getLanguageString("@BattleAmounts"));
            // GetStrColor returns a format string with a {0} slot, and the localized value is
            // placed in it. Example: fightTimes 10 last time and 12 now gives green markup.
            if (_lastMsg != null) sb.Append(string.Format(GetStrColor(_lastMsg.fightTimes, msg.fightTimes),
                common.getLanguageString("@BattleAmountsData", msg.fightTimes)));
            else sb.Append(common.getLanguageString("@BattleAmountsData", msg.fightTimes));
            m_n13.text = sb.ToString();

            // Setting Length to 0 empties the builder so it can be reused for the next line.
            sb.Length = 0;
            sb.Append(common.getLanguageString("@AverageTime"));
            // Average time uses GetStrColor2, which reverses the colors: a lower value than before
            // is green and a higher one is red.
            if (_lastMsg != null) sb.Append(string.Format(GetStrColor2(_lastMsg.averageTime, msg.averageTime),
                common.getLanguageString("@AverageTimeData", msg.averageTime)));
            else sb.Append(common.getLanguageString("@AverageTimeData", msg.averageTime));
            m_n15.text = sb.ToString();

            sb.Length = 0;
            sb.Append(common.getLanguageString("@WinRate"));
            if (_lastMsg != null) sb.Append(string.Format(GetStrColor(_lastMsg.winRate, msg.winRate),
                common.getLanguageString("@WinRateData", msg.winRate)));
            else sb.Append(common.getLanguageString("@WinRateData", msg.winRate));
            // The lines do not go to fields in numeric order: win rate to m_n18, loot to m_n19,
            // exp to m_n16, coin to m_n17.
            m_n18.text = sb.ToString();

            sb.Length = 0;
            sb.Append(common.getLanguageString("@Loot"));
            if (_lastMsg != null) sb.Append(string.Format(GetStrColor(_lastMsg.equipRate, msg.equipRate),
                common.getLanguageString("@LootData", msg.equipRate)));
            else sb.Append(common.getLanguageString("@LootData", msg.equipRate));
            m_n19.text = sb.ToString();

            sb.Length = 0;
            sb.Append(common.getLanguageString("@TotalExp"));
            if (_lastMsg != null) sb.Append(string.Format(GetStrColor(_lastMsg.expRate, msg.expRate),
                common.getLanguageString("@TotalExpData", common.ConvertIntToWan(msg.expRate))));
            else sb.Append(common.getLanguageString("@TotalExpData", common.ConvertIntToWan(msg.expRate)));
            m_n16.text = sb.ToString();

            sb.Length = 0;
            sb.Append(common.getLanguageString("@TotalCoin"));
            if (_lastMsg != null) sb.Append(string.Format(GetStrColor(_lastMsg.coinRate, msg.coinRate),
                common.getLanguageString("@TotalCoinData", common.ConvertIntToWan(msg.coinRate))));
            else sb.Append(common.getLanguageString("@TotalCoinData", common.ConvertIntToWan(msg.coinRate)));
            m_n17.text = sb.ToString();
            // Saved only after all six lines have compared against the older message, so the next
            // refresh compares against this one.
            _lastMsg = msg;

            sb.Length = 0;
            // Three cases: level at or above the configured "PlayerLevel" cap, a negative exp
            // rate, or a time computed from the remaining exp.
            if (Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.Level >=
                Assets.Scripts.GameLogic.GameConfig.LevelLimit["PlayerLevel"])
            {
                m_n4.text = common.getLanguageString("@AlreadyLevelMax");
            }
            else if (msg.expRate < 0) //负强化符时
            {
                m_n4.text = common.getLanguageString("@BattleLevelUpInfiniteTime");
            }
            else
            {
                // Remaining exp is the current level's table exp minus current exp. Indexing
                // dataMap throws if the level has no entry.
                int needExp = Welrovo.GameData.RoleLevelExpData.dataMap[Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.Level].exp - Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.Exp;
                
                int totalDuration = 0;
                if (msg.expRate != 0)
		        {
                    // Treats expRate as exp per hour and converts to seconds, floored. Example:
                    // needExp 500 and expRate 2000 give 0.25 hours, which is 900 seconds. With
                    // expRate 0 the duration stays 0.
                    totalDuration = Mathf.FloorToInt(needExp * 1f / msg.expRate * 3600);
		        }
                
                // The message shows the next level (Level + 1), the exp still needed and the
                // duration formatted by second2DateString.
                m_n4.text = common.getLanguageString(@"@BattleAccountLevelExp",
                                Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.Level + 1,
                                needExp,
                                common.second2DateString(totalDuration, false));
            }
        }

        /// <summary>
        /// Returns red markup when the value dropped, green when it rose and black when unchanged,
        /// each with a {0} slot for string.Format.
        /// </summary>
        private string GetStrColor(int lastValue, int value)
        {
            if (lastValue > value) return "[color=#FF0000]{0}[/color]";
            else if (lastValue < value) return "[color=#00FF00]{0}[/color]";
            return "[color=#000000]{0}[/color]";
        }

        /// <summary>
        /// The mirror of GetStrColor, for values where lower is better: a rise is red and a drop is
        /// green.
        /// </summary>
        private string GetStrColor2(int lastValue, int value)
        {
            if (lastValue < value) return "[color=#FF0000]{0}[/color]";
            else if (lastValue > value) return "[color=#00FF00]{0}[/color]";
            return "[color=#000000]{0}[/color]";
        }
    }
}
