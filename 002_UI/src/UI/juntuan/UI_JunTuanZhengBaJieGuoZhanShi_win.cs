/*
 * Shows the guild tournament result window. Unlike the other guild windows, it listens for no
 * event: every OnShown rebuilds the list from ABManager.Instance.RankList.RankItemInfos. The list
 * interleaves group header rows with one reward row per ranking entry. Only the close handler is
 * registered in OnInit, and Dispose removes it.
 */
using FairyGUI;
using Welrovo.Util;

namespace UI.juntuan
{
	public class UI_JunTuanZhengBaJieGuoZhanShi_win : WindowEx
	{
		public const string URL = "ui://upo8phdpyglm2w";

        public FairyGUI.GImage m_n17;
        public FairyGUI.GImage m_n18;
        public FairyGUI.GImage m_n19;
        public FairyGUI.GImage m_n20;

        public FairyGUI.GComponent m_n21;
        public FairyGUI.GImage m_n22;
        public FairyGUI.GImage m_n25;
        public FairyGUI.GTextField m_n26;
        public FairyGUI.GTextField m_n31;
        public FairyGUI.GTextField m_n35;
        public FairyGUI.GList m_n39;


        public static UI_JunTuanZhengBaJieGuoZhanShi_win CreateInstance()
		{
            return (UI_JunTuanZhengBaJieGuoZhanShi_win)UIPackage.CreateObject("juntuan", "军团争霸结果展示_win");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

            m_n17 = (FairyGUI.GImage)this.GetChildAt(0);
            m_n18 = (FairyGUI.GImage)this.GetChildAt(1);
            m_n19 = (FairyGUI.GImage)this.GetChildAt(2);
            m_n20 = (FairyGUI.GImage)this.GetChildAt(3);
            m_n21 = (FairyGUI.GComponent)this.GetChildAt(4);
            m_n22 = (FairyGUI.GImage)this.GetChildAt(5);
            m_n25 = (FairyGUI.GImage)this.GetChildAt(6);
            m_n26 = (FairyGUI.GTextField)this.GetChildAt(7);
            m_n31 = (FairyGUI.GTextField)this.GetChildAt(8);
            m_n35 = (FairyGUI.GTextField)this.GetChildAt(9);
            m_n39 = (FairyGUI.GList)this.GetChildAt(10);

		}


        protected override void OnInit()
        {
            base.OnInit();

            m_n26.text = common.getLanguageString("@GuildTournament");
            m_n31.text = common.getLanguageString("@GuildBattleRewardPageText");
            m_n35.text = common.getLanguageString("@GuildBattleRewardPageText2");

            m_n21.onClick.Add(OnClickClose);
            // Disables spring-back so the list stops at its edges.
            m_n39.scrollPane.bouncebackEffect = false;
        }

        public override void Dispose()
        {
            base.Dispose();
            m_n21.onClick.Remove(OnClickClose);
        }

        /// <summary>
        /// Refreshing here rather than in OnInit reloads RankItemInfos every time the window is
        /// shown again.
        /// </summary>
        protected override void OnShown()
        {
            base.OnShown();

            Refresh();
        }

        private void Refresh()
        {
            // Returns previous rows to the pool so reopening the window does not duplicate rows.
            m_n39.RemoveChildrenToPool();

            // A header row goes before entries 0, 1, 2, 4, 8 and 16. The groups are therefore
            // entry 0, entry 1, entries 2–3, entries 4–7, entries 8–15 and entries 16 onward. For
            // example, 10 entries produce 5 headers and 10 reward rows, 15 list children in total.
            for (int i = 0; i < ABManager.Instance.RankList.RankItemInfos.Count; i++)
            {
                if (i == 0)
                {
                    UI_ZhanBaoJieMianYiPaiLiangKongZhiQi cs = m_n39.AddItemFromPool("ui://upo8phdpfyxz2e") as UI_ZhanBaoJieMianYiPaiLiangKongZhiQi;
                    cs.Init(common.getLanguageString("@ABResult1"));
                }
                else if (i == 1)
                {
                    UI_ZhanBaoJieMianYiPaiLiangKongZhiQi cs = m_n39.AddItemFromPool("ui://upo8phdpfyxz2e") as UI_ZhanBaoJieMianYiPaiLiangKongZhiQi;
                    cs.Init(common.getLanguageString("@ABResult2"));
                }
                else if (i == 2)
                {
                    UI_ZhanBaoJieMianYiPaiLiangKongZhiQi cs = m_n39.AddItemFromPool("ui://upo8phdpfyxz2e") as UI_ZhanBaoJieMianYiPaiLiangKongZhiQi;
                    cs.Init(common.getLanguageString("@ABResult3"));
                }
                else if (i == 4)
                {
                    UI_ZhanBaoJieMianYiPaiLiangKongZhiQi cs = m_n39.AddItemFromPool("ui://upo8phdpfyxz2e") as UI_ZhanBaoJieMianYiPaiLiangKongZhiQi;
                    cs.Init(common.getLanguageString("@ABResult4"));
                }
                else if (i == 8)
                {
                    UI_ZhanBaoJieMianYiPaiLiangKongZhiQi cs = m_n39.AddItemFromPool("ui://upo8phdpfyxz2e") as UI_ZhanBaoJieMianYiPaiLiangKongZhiQi;
                    cs.Init(common.getLanguageString("@ABResult5"));
                }
                else if (i == 16)
                {
                    UI_ZhanBaoJieMianYiPaiLiangKongZhiQi cs = m_n39.AddItemFromPool("ui://upo8phdpfyxz2e") as UI_ZhanBaoJieMianYiPaiLiangKongZhiQi;
                    cs.Init(common.getLanguageString("@ABResult6"));
                }

                // Each entry gets exactly one reward row from the list's default item, added after
                // its header if it has one.
                UI_HuoShengJiangLiXiaoKuang jt = m_n39.AddItemFromPool() as UI_HuoShengJiangLiXiaoKuang;
                jt.Init(ABManager.Instance.RankList.RankItemInfos[i]);
            }
        }

        private void OnClickClose()
        {
            // Closes by name, so this string must match the name the window was opened under.
            UIManager.Instance.CloseWindow("UI_JunTuanZhengBaJieGuoZhanShi_win");
        }
	}
}
