/*
 * Shows the last boss ranking from WorldBossManager.LastRankList each time the window appears. The
 * first entry fills the m_n83 name field and the m_n85 reward list, and every later entry becomes
 * a UI_JiangLi row in m_n61 showing rank, name, harm and rewards. Both reward displays parse the
 * same comma-separated, underscore-joined reward string. When the list is empty or its first entry
 * is null, the window closes itself and opens UI_tuanzhan01_win instead.
 */
using FairyGUI;
using System;
using System.Collections.Generic;
using FairyGUI.Utils;
using ProtoBuf;
using UnityEngine;

namespace UI.mohuaruqin
{
	public class UI_JiShaPaiXing_win : WindowEx
	{
		public const string URL = "ui://wz9oyn26r4xn1";

		public GImage m_n87;
		public GImage m_n5;
		public GImage m_n69;
		public GImage m_n6;
		public GTextField m_n7;
		public GImage m_n12;
		public UI_cj m_n78;
		public GImage m_n40;
		public GImage m_n39;
		public GList m_n61;
		public GComponent m_n65;
		public GComponent m_n66;
		public GImage m_n67;
		public GImage m_n71;
		public GImage m_n68;
		public GTextField m_n72;
		public GTextField m_n81;
		public GTextField m_n82;
		public GTextField m_n83;
		public GTextField m_n84;
		public GList m_n85;

		public UI_JiShaPaiXing_win()
		{
		}

		public static UI_JiShaPaiXing_win CreateInstance()
		{
			return (UI_JiShaPaiXing_win)UIPackage.CreateObject("mohuaruqin", "击杀排行_win");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);


			// Children are bound by index, so this order must match the component's child order.
			m_n87 = (GImage)this.GetChildAt(0);
			m_n5 = (GImage)this.GetChildAt(1);
			m_n69 = (GImage)this.GetChildAt(2);
			m_n6 = (GImage)this.GetChildAt(3);
			m_n7 = (GTextField)this.GetChildAt(4);
			m_n12 = (GImage)this.GetChildAt(5);
			m_n78 = (UI_cj)this.GetChildAt(6);
			m_n40 = (GImage)this.GetChildAt(7);
			m_n39 = (GImage)this.GetChildAt(8);
			m_n61 = (GList)this.GetChildAt(9);
			m_n65 = (GComponent)this.GetChildAt(10);
			m_n66 = (GComponent)this.GetChildAt(11);
			m_n67 = (GImage)this.GetChildAt(12);
			m_n71 = (GImage)this.GetChildAt(13);
			m_n68 = (GImage)this.GetChildAt(14);
			m_n72 = (GTextField)this.GetChildAt(15);
			m_n81 = (GTextField)this.GetChildAt(16);
			m_n82 = (GTextField)this.GetChildAt(17);
			m_n83 = (GTextField)this.GetChildAt(18);
			m_n84 = (GTextField)this.GetChildAt(19);
			m_n85 = (GList)this.GetChildAt(20);
		}
		
		protected override void OnInit()
		{
			base.OnInit();
            // With bounceback off, both lists stop at their edges instead of springing back after
            // an overscroll.
            m_n85.scrollPane.bouncebackEffect = false;
            m_n61.scrollPane.bouncebackEffect = false;
			m_n65.onClick.Add(OnClickClose);
			m_n66.onClick.Add(OnClickHelp);
			
			// Both lists are emptied once here; Refresh then refills them through the pool each
			// time it runs.
			m_n61.RemoveChildren();
			m_n85.RemoveChildren();
			m_n7.text = common.getLanguageString("@SkillRankingTitle");
			m_n81.text = common.getLanguageString("@BossHasBeenKilled");
			m_n82.text = common.getLanguageString("@FinalKill");
			m_n84.text = common.getLanguageString("@Reward");
			m_n72.text = common.getLanguageString("@SkillRankingTitle");
		}

		public override void Dispose()
		{
			base.Dispose();
			m_n65.onClick.Remove(OnClickClose);
			m_n66.onClick.Remove(OnClickHelp);
		}

        protected override void OnShown()
        {
            base.OnShown();
            // Refresh runs on every show, so the content reflects the rank list at that moment,
            // not at creation.
            Refresh();
        }

        private void Refresh()
        {
            // Entry 0 is required for the header fields, so without it the window switches to
            // UI_tuanzhan01_win and draws nothing.
            if (WorldBossManager.Instance.LastRankList.Count < 1 || WorldBossManager.Instance.LastRankList[0] == null)
            {
                OnClickClose();
                UIManager.Instance.OpenWindow("UI_tuanzhan01_win");
                return;
            }
            m_n83.text = WorldBossManager.Instance.LastRankList[0].PlayerName;
            // For example, "20001_5_1,30002_1_2" yields two boxes with ids 2 and 3 (20001/10000
            // and 30002/10000 after integer division) and counts 5 and 1.
            string[] reward = WorldBossManager.Instance.LastRankList[0].RewardInfo.Split(',');
            m_n85.RemoveChildrenToPool();
            for (int i = 0; i < reward.Length; i++)
            {
                // A malformed entry throws in the index access or int.Parse before a box is taken
                // from the pool, so it is logged and skipped without leaving an empty box.
                try
                {
                    string[] rewardinfo = reward[i].Split('_');
                    int itemid = int.Parse(rewardinfo[0]);
                    int itemnum = int.Parse(rewardinfo[1]);
                    int itemtype = int.Parse(rewardinfo[2]);
                    UI.CommonUI.UI_TuBiaoKuang2 box = m_n85.AddItemFromPool() as UI.CommonUI.UI_TuBiaoKuang2;
                    box.Init(itemid/10000, itemnum, itemtype, true, false);
                }
                catch (Exception e)
                {
                    Welrovo.Util.LoggerHelper.Error(e.Message, true);
                }
            }
            m_n61.RemoveChildrenToPool();
            // The loop starts at 1 because entry 0 is already shown in the header; a one-entry
            // list leaves m_n61 empty.
            for (int i = 1; i < WorldBossManager.Instance.LastRankList.Count; i++)
            {
                UI_JiangLi jiangli = m_n61.AddItemFromPool() as UI_JiangLi;
                jiangli.Init(WorldBossManager.Instance.LastRankList[i]);
            }
        }

        private void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_JiShaPaiXing_win");
        }

        private void OnClickHelp()
        {
            PageManager.ShowHelpWindow("HelpWorldBoss", false);
        }
	}
	
	/// <summary>
	/// One ranking row, filled by Init from a BossRankItem and taken from m_n61's pool by the
	/// window's Refresh.
	/// </summary>
	public class UI_JiangLi : GComponent
	{
		public const string URL = "ui://wz9oyn26r4xn2";

		public GImage m_n0;
		public GImage m_n1;
		public GImage m_n13;
		public GTextField m_n3;
		public GTextField m_n7;
		public GTextField m_n8;
		public GTextField m_n14;
		public GList m_n15;
		
		public UI_JiangLi()
		{
		}

		public static UI_JiangLi CreateInstance()
		{
			return (UI_JiangLi)UIPackage.CreateObject("mohuaruqin", "奖励");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			
			
			m_n0 = (GImage)this.GetChildAt(0);
			m_n1 = (GImage)this.GetChildAt(1);
			m_n13 = (GImage)this.GetChildAt(2);
			m_n3 = (GTextField)this.GetChildAt(3);
			m_n7 = (GTextField)this.GetChildAt(4);
			m_n8 = (GTextField)this.GetChildAt(5);
			m_n14 = (GTextField)this.GetChildAt(6);
			m_n15 = (GList)this.GetChildAt(7);
		}
		
		public void Init(ProtoFiles.BossRankItem reward)
		{
            // Uses the same "id_count_type" entries, comma-separated, with the same skip-and-log
            // handling as the window's header reward list.
            string[] rewardinfos = reward.RewardInfo.Split(',');
            m_n15.RemoveChildrenToPool();
            // Bounceback is turned off per row because each pooled row holds its own scrolling
            // reward list.
            m_n15.scrollPane.bouncebackEffect = false;
            for (int i = 0; i < rewardinfos.Length; i++)
            {
                try
                {
                    string[] rewardinfo = rewardinfos[i].Split('_');
                    int itemid = int.Parse(rewardinfo[0]);
                    int itemnum = int.Parse(rewardinfo[1]);
                    int itemtype = int.Parse(rewardinfo[2]);
                    UI.CommonUI.UI_TuBiaoKuang2 box = m_n15.AddItemFromPool() as UI.CommonUI.UI_TuBiaoKuang2;
                    box.Init(itemid / 10000, itemnum, itemtype, true, false);
                }
                catch (Exception e)
                {
                    Welrovo.Util.LoggerHelper.Error(e.Message, true);
                }
            }
            System.Text.StringBuilder stbuilder = new System.Text.StringBuilder();
            // Rank and name are joined by one space, so RankIndex 3 with name "X" shows "3 X".
            stbuilder.Append(reward.RankIndex);
            stbuilder.Append(" ");
            stbuilder.Append(reward.PlayerName);
            m_n7.text = stbuilder.ToString();
            m_n8.text = reward.Harm.ToString();
            m_n3.text = common.getLanguageString("@Hurt");
             m_n14.text = common.getLanguageString("@Reward");
		}
	}
}
