/*
 * Shows the details of the current match in a guild tournament, using round and fight data read
 * from ABManager. OnShown calls Refresh each time the window appears. Refresh works out the round
 * label, counts the finished detail units to pick a stage, and fills the list with
 * UI_JunTuanZhengBaSaiChaKanZhanBaoXiaoKuang items for that stage. The two buttons are wired in
 * OnInit and unwired in Dispose.
 */
using System.Collections.Generic;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using ProtoBuf;
using Welrovo.Util;

namespace UI.juntuan
{
	public class UI_JunTuanZhengBaSai2_win : WindowEx
	{
		public const string URL = "ui://upo8phdpfyxz2l";
		

		public GImage m_n34;
		public GImage m_n33;
		public GImage m_n1;
		public GImage m_n32;
		public GImage m_n3;
		public GTextField m_n7;
		public GComponent m_n18;
		public GTextField m_n19;
		public GImage m_n11;
		public GList m_n15;
		public GComponent m_n21;
		public GImage m_n27;
		public GTextField m_n23;
		public GTextField m_n29;
		public GTextField m_n30;
		public GTextField m_n31;
		public GTextField m_n35;

		/// <summary>
		/// Builds the window from the "juntuan" package; the cast holds only if that package object
		/// is bound to this class.
		/// </summary>
		public static UI_JunTuanZhengBaSai2_win CreateInstance()
		{
			return (UI_JunTuanZhengBaSai2_win)UIPackage.CreateObject("juntuan", "军团争霸赛2_win");
		}

		/// <summary>
		/// Binds the fields by child position 0 to 16, so reordering children in the package breaks
		/// these casts.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n34 = (GImage)this.GetChildAt(0);
			m_n33 = (GImage)this.GetChildAt(1);
			m_n1 = (GImage)this.GetChildAt(2);
			m_n32 = (GImage)this.GetChildAt(3);
			m_n3 = (GImage)this.GetChildAt(4);
			m_n7 = (GTextField)this.GetChildAt(5);
			m_n18 = (GComponent)this.GetChildAt(6);
			m_n19 = (GTextField)this.GetChildAt(7);
			m_n11 = (GImage)this.GetChildAt(8);
			m_n15 = (GList)this.GetChildAt(9);
			m_n21 = (GComponent)this.GetChildAt(10);
			m_n27 = (GImage)this.GetChildAt(11);
			m_n23 = (GTextField)this.GetChildAt(12);
			m_n29 = (GTextField)this.GetChildAt(13);
			m_n30 = (GTextField)this.GetChildAt(14);
			m_n31 = (GTextField)this.GetChildAt(15);
			m_n35 = (GTextField)this.GetChildAt(16);
		}

        protected override void OnInit()
        {
            base.OnInit();

            // The existing children are removed once here, so that Refresh only ever works with
            // pooled items.
            m_n15.scrollPane.bouncebackEffect = false;
            m_n15.RemoveChildren();

            m_n18.onClick.Add(OnClickTeamInfo);
            m_n21.onClick.Add(OnClickClose);
            m_n7.text = common.getLanguageString("@GuildTournament");
            m_n29.text = common.getLanguageString("@VS");
            m_n19.text = common.getLanguageString("@TeamInformation");
        }

        public override void Dispose()
        {
            // The handlers are detached after base.Dispose has run, and they are the same method
            // groups that OnInit attached.
            base.Dispose();
            m_n18.onClick.Remove(OnClickTeamInfo);
            m_n21.onClick.Remove(OnClickClose);
        }

        protected override void OnShown()
        {
            base.OnShown();
            Refresh();
        }

		private void Refresh()
		{
            // The current round index halves the starting 64. For example, index 3 gives 64/8 = 8,
            // so the text shows 8 and 4, while index 5 gives 2, which is the final case. Index 6
            // gives 1, and anything above 6 gives 0 because of integer division.
            int round = 64 / (int)Mathf.Pow(2 , ABManager.Instance.GetCurrentRound());
            if (round == 2)
            {//决赛
                m_n23.text = common.getLanguageString("@ABFightTex3");
            }
            else{
                m_n23.text = common.getLanguageString("@ABFightTex1",round , round/2);
            }


            var one = ABManager.Instance.CurrentFight;


            m_n30.text = one.LeftName;
            m_n31.text = one.RightName;

            // The count starts at 1 and goes up once for each detail unit whose LeftTime is at or
            // below zero.
            int unitIndex = 1;
            for (int i = 0; i < one.DetailUnit.Count; i++)
            {
                if (one.DetailUnit[i].LeftTime <= 0)
                    unitIndex++;

            }
            // This shifts the count into a stage. Up to 3 finished units gives stage 1, 4 finished
            // gives 2 (5-3), and 5 finished gives 3. At 6 or more finished the stage is 4 or
            // higher, which no case handles, so the list stays empty after the pool is cleared.
            unitIndex = unitIndex - 3 > 0 ? unitIndex - 3 : 1;

            // The stage number is appended to the language key, so a key must exist for each value
            // this can produce.
            m_n35.text = common.getLanguageString("@ABFightRoundUnit" + unitIndex);

            // Items go back to the pool before refilling, so repeated Refresh calls reuse items
            // instead of piling them up.
            m_n15.RemoveChildrenToPool();
            switch (unitIndex)
            {
                case 1:
                    // Stage 1 shows at most the first three units, indices 0 to 2.
                    for (int i = 0; i < one.DetailUnit.Count; i++)
                    {
                        if (i > 2)
                        {
                            break;
                        }
                        UI_JunTuanZhengBaSaiChaKanZhanBaoXiaoKuang ccc = m_n15.AddItemFromPool() as UI_JunTuanZhengBaSaiChaKanZhanBaoXiaoKuang;
                        ccc.Init(one, one.DetailUnit[i]);
                    }
                    break;
                case 2:
                    // Stage 2 shows only the unit at index 3, and stage 3 only the unit at index
                    // 4, so DetailUnit must hold at least 4 or 5 entries respectively. The `as`
                    // cast gives null if the list's pool makes any other item type.
                    UI_JunTuanZhengBaSaiChaKanZhanBaoXiaoKuang bbb = m_n15.AddItemFromPool() as UI_JunTuanZhengBaSaiChaKanZhanBaoXiaoKuang;
                    bbb.Init(one, one.DetailUnit[3]);
                    break;
                case 3:
                    UI_JunTuanZhengBaSaiChaKanZhanBaoXiaoKuang ddd = m_n15.AddItemFromPool() as UI_JunTuanZhengBaSaiChaKanZhanBaoXiaoKuang;
                    ddd.Init(one, one.DetailUnit[4]);
                    break;
                
            }
		}

        
        private void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_JunTuanZhengBaSai2_win");
        }

        private void OnClickTeamInfo()
        {
            PageManager.ViewTeamDetail(GuildDataManager.Instance.GetGuildID());
        }
	}
}
