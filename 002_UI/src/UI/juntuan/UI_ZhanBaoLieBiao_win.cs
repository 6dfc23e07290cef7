/*
 * Shows the match list window: a scrolling list of rows split into five rounds, each with a title
 * row and its match rows. OnInit subscribes RefreshBattleList to the RefreshBattleList UI event
 * and sets static texts. Dispose removes that subscription and the close handler. Each event
 * rebuilds the whole list from ABManager's FightList or LastFightList, chosen by the event's flag.
 * A guildId of -1 lists every match. Any other id keeps only the matches where that guild is on
 * the left or the right.
 */
using System.Collections.Generic;
using ProtoBuf;
using FairyGUI;
using Welrovo.Util;

namespace UI.juntuan
{
    public class UI_ZhanBaoLieBiao_win : WindowEx
	{
		public const string URL = "ui://upo8phdpfyxz2b";

		public FairyGUI.GImage m_n1;
		public FairyGUI.GImage m_n6;
		public FairyGUI.GImage m_n2;
		public FairyGUI.GImage m_n3;
		public FairyGUI.GTextField m_n4;
		public FairyGUI.GComponent m_n5;
		public FairyGUI.GImage m_n13;
		public FairyGUI.GImage m_n7;
		public FairyGUI.GTextField m_n8;
		public FairyGUI.GList m_n14;

		public UI_ZhanBaoLieBiao_win() : base()
		{
		}

		public static UI_ZhanBaoLieBiao_win CreateInstance()
		{
			return (UI_ZhanBaoLieBiao_win)UIPackage.CreateObject("juntuan","战报列表_win");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n1 = (FairyGUI.GImage)GetChildAt(0);
			m_n6 = (FairyGUI.GImage)GetChildAt(1);
			m_n2 = (FairyGUI.GImage)GetChildAt(2);
			m_n3 = (FairyGUI.GImage)GetChildAt(3);
			m_n4 = (FairyGUI.GTextField)GetChildAt(4);
			m_n5 = (FairyGUI.GComponent)GetChildAt(5);
			m_n13 = (FairyGUI.GImage)GetChildAt(6);
			m_n7 = (FairyGUI.GImage)GetChildAt(7);
			m_n8 = (FairyGUI.GTextField)GetChildAt(8);
			m_n14 = (FairyGUI.GList)GetChildAt(9);
		}

        protected override void OnInit()
        {
            base.OnInit();

            // The list stays empty until this event fires, because OnInit only clears m_n14 and
            // adds no rows.
            EventDispatcher.AddEventListener<int, bool>(Events.UIEvents.Guild.RefreshBattleList, RefreshBattleList);
            m_n5.onClick.Add(OnClickClose);

            m_n14.RemoveChildren();
            // Turns off the bounce effect when the list is scrolled past either end.
            m_n14.scrollPane.bouncebackEffect = false;

            m_n4.text = common.getLanguageString("@ABFightListTitle");
            m_n8.text = common.getLanguageString("@CheckBattleReportOrInvest");
        }

        public override void  Dispose()
        {
            base.Dispose();

            // Must pair with the listener added in OnInit; otherwise the event would keep reaching
            // a disposed window.
            EventDispatcher.RemoveEventListener<int, bool>(Events.UIEvents.Guild.RefreshBattleList, RefreshBattleList);
            m_n5.onClick.Remove(OnClickClose);
        }

        void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_ZhanBaoLieBiao_win");
        }

        void RefreshBattleList(int guildId, bool islast)
        {
            // Returns every current row to the pool first, so each refresh replaces the list
            // rather than appending to it.
            m_n14.RemoveChildrenToPool();

            ProtoFiles.AFFightList fightList;
            if (islast)
            {
                fightList = ABManager.Instance.LastFightList;
            }
            else
            {
                fightList = ABManager.Instance.FightList;
            }

            // The rows were already cleared, so a null list leaves the window empty after logging
            // the error.
            if (fightList == null)
            {
                LoggerHelper.Error("FightList Or LastFightList is null", true);
                return;
            }

            // Sections run in a fixed order from Round32_16 down to Round2_1, and each title row
            // is added even when its round has no matches to show.
            if (guildId == -1)
            {
                // Each title row comes from the pool and goes through Init(string), which resets
                // its layout and click handler.
                UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                item.Init(common.getLanguageString("@ABFightListTitleTime1"));
                for (int i = 0; i < fightList.Round32_16.Count; i++)
                {
                    item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                    // Each match row gets islast, which its click handlers forward to the bet page
                    // and the report events.
                    item.Init(fightList.Round32_16[i], islast);
                }

                item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                item.Init(common.getLanguageString("@ABFightListTitleTime2"));
                for (int i = 0; i < fightList.Round16_8.Count; i++)
                {
                    item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                    item.Init(fightList.Round16_8[i], islast);
                }

                item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                item.Init(common.getLanguageString("@ABFightListTitleTime3"));
                for (int i = 0; i < fightList.Round8_4.Count; i++)
                {
                    item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                    item.Init(fightList.Round8_4[i], islast);
                }

                item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                item.Init(common.getLanguageString("@ABFightListTitleTime4"));
                for (int i = 0; i < fightList.Round4_2.Count; i++)
                {
                    item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                    item.Init(fightList.Round4_2[i], islast);
                }

                item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                item.Init(common.getLanguageString("@ABFightListTitleTime5"));
                for (int i = 0; i < fightList.Round2_1.Count; i++)
                {
                    item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                    item.Init(fightList.Round2_1[i], islast);
                }
            }
            else
            {
                UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                item.Init(common.getLanguageString("@ABFightListTitleTime1"));
                for (int i = 0; i < fightList.Round32_16.Count; i++)
                {
                    // A match is kept when either side's id equals guildId: with guildId 7 and
                    // Round32_16 holding 16 matches of which one has LeftId 7, the section shows
                    // its title plus one row.
                    if(guildId == fightList.Round32_16[i].LeftId || guildId == fightList.Round32_16[i].RightId)
                    {
                        item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                        item.Init(fightList.Round32_16[i], islast);
                    }
                }

                item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                item.Init(common.getLanguageString("@ABFightListTitleTime2"));
                for (int i = 0; i < fightList.Round16_8.Count; i++)
                {
                    if (guildId == fightList.Round16_8[i].LeftId || guildId == fightList.Round16_8[i].RightId)
                    {
                        item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                        item.Init(fightList.Round16_8[i], islast);
                    }
                }

                item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                item.Init(common.getLanguageString("@ABFightListTitleTime3"));
                for (int i = 0; i < fightList.Round8_4.Count; i++)
                {
                    if (guildId == fightList.Round8_4[i].LeftId || guildId == fightList.Round8_4[i].RightId)
                    {
                        item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                        item.Init(fightList.Round8_4[i], islast);
                    }
                }

                item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                item.Init(common.getLanguageString("@ABFightListTitleTime4"));
                for (int i = 0; i < fightList.Round4_2.Count; i++)
                {
                    if (guildId == fightList.Round4_2[i].LeftId || guildId == fightList.Round4_2[i].RightId)
                    {
                        item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                        item.Init(fightList.Round4_2[i], islast);
                    }
                }

                item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                item.Init(common.getLanguageString("@ABFightListTitleTime5"));
                for (int i = 0; i < fightList.Round2_1.Count; i++)
                {
                    if (guildId == fightList.Round2_1[i].LeftId || guildId == fightList.Round2_1[i].RightId)
                    {
                        item = m_n14.AddItemFromPool() as UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi;
                        item.Init(fightList.Round2_1[i], islast);
                    }
                }
            }
        }
    }
}
