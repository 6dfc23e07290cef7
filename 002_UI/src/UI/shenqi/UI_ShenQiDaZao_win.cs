/*
 * Lists the equipment the player can build at the current role level and shows the player's
 * reputation and smelt values. Refresh runs on show and on every RefreshGodInfo dispatch; each
 * time it rebuilds the list from pooled UI_ShenQi items. Each item is filled from one GodlyEquip
 * config, which SetBuildID stores on the item. A click reads that config back as sq.cfg, shows a
 * confirm dialog with the prestige and fusion required, checks both values when the player
 * confirms, and then calls Build on the item.
 */
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using static Welrovo.Util.Events;
using System.Collections.Generic;

namespace UI.shenqi
{
    public class UI_ShenQiDaZao_win : WindowEx
    {
        public const string URL = "ui://a8anu4izfpx04";
        private FairyGUI.GComponent[] tubiaokuang = null;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GComponent m_n3;
        public FairyGUI.GImage m_n29;
        public FairyGUI.GTextField m_n4;
        public FairyGUI.GComponent m_n9;
        public FairyGUI.GTextField m_n20;
        public FairyGUI.GComponent m_n21;
        public FairyGUI.GTextField m_n10;
        public FairyGUI.GImage m_n14;
        public FairyGUI.GImage m_n15;
        public FairyGUI.GImage m_n16;
        public FairyGUI.GImage m_n17;
        public FairyGUI.GTextField m_n18;
        public FairyGUI.GTextField m_n22;
        public FairyGUI.GTextField m_n23;
        public FairyGUI.GTextField m_n24;
        public FairyGUI.GTextField m_n27;
        public FairyGUI.GTextField m_n28;
        public FairyGUI.GList m_n60;
        public FairyGUI.GComponent m_n61;

        public UI_ShenQiDaZao_win() : base()
        {
        }
        
        public static UI_ShenQiDaZao_win CreateInstance()
        {
            // The cast works only if the "shenqi" package item is bound to this class in
            // FairyGUI's object factory.
            return (UI_ShenQiDaZao_win)FairyGUI.UIPackage.CreateObject("shenqi", "神器打造_win");
        }
        
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            
            // Binding is by child index, so this order must follow the component's child order
            // (m_n29 is child 4, before m_n4 at 5).
            m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
            m_n1 = (FairyGUI.GImage)this.GetChildAt(1);
            m_n2 = (FairyGUI.GImage)this.GetChildAt(2);
            m_n3 = (FairyGUI.GComponent)this.GetChildAt(3);
            m_n29 = (FairyGUI.GImage)this.GetChildAt(4);
            m_n4 = (FairyGUI.GTextField)this.GetChildAt(5);
            m_n9 = (FairyGUI.GComponent)this.GetChildAt(6);
            m_n20 = (FairyGUI.GTextField)this.GetChildAt(7);
            m_n21 = (FairyGUI.GComponent)this.GetChildAt(8);
            m_n10 = (FairyGUI.GTextField)this.GetChildAt(9);
            m_n14 = (FairyGUI.GImage)this.GetChildAt(10);
            m_n15 = (FairyGUI.GImage)this.GetChildAt(11);
            m_n16 = (FairyGUI.GImage)this.GetChildAt(12);
            m_n17 = (FairyGUI.GImage)this.GetChildAt(13);
            m_n18 = (FairyGUI.GTextField)this.GetChildAt(14);
            m_n22 = (FairyGUI.GTextField)this.GetChildAt(15);
            m_n23 = (FairyGUI.GTextField)this.GetChildAt(16);
            m_n24 = (FairyGUI.GTextField)this.GetChildAt(17);
            m_n27 = (FairyGUI.GTextField)this.GetChildAt(18);
            m_n28 = (FairyGUI.GTextField)this.GetChildAt(19);
            m_n60 = (FairyGUI.GList)this.GetChildAt(20);
            m_n61 = (FairyGUI.GComponent)this.GetChildAt(21);
        }

        protected override void OnInit()
        {
            base.OnInit();
            // Both m_n21 and m_n3 close the window.
            m_n21.onClick.Add(Close);
            m_n3.onClick.Add(Close);
            // onClickItem passes the clicked list item as context.data, which BuildGodEqupip casts
            // to UI_ShenQi.
            m_n60.onClickItem.Add(BuildGodEqupip);
            m_n61.onClick.Add(help);

            m_n4.text = common.getLanguageString("@Tiejiangpu3_text1");
            m_n23.text = common.getLanguageString("@Tiejiangpu3_text2");
            m_n27.text = common.getLanguageString("@Tiejiangpu3_text3");
            m_n22.text = common.getLanguageString("@Tiejiangpu3_text4");
            m_n18.text = common.getLanguageString("@Tiejiangpu3_text5");
            m_n10.text = common.getLanguageString("@Tiejiangpu3_text6");
            m_n20.text = common.getLanguageString("@Tiejiangpu3_text7");

			// The listener keeps the player values and the list up to date while the window
			// exists; it is removed in Dispose.
			EventDispatcher.AddEventListener (UIEvents.RefreshGodInfo, Refresh);
        }


        protected override void OnShown()
        {
            base.OnShown();
            Refresh();
        }

        public override void Dispose()
        {
            base.Dispose();
            m_n21.onClick.Remove(Close);
            m_n3.onClick.Remove(Close);
            m_n60.onClickItem.Remove(BuildGodEqupip);
            m_n61.onClick.Remove(help);

			EventDispatcher.RemoveEventListener (UIEvents.RefreshGodInfo, Refresh);
        }

        private void Close()
        {
			UIManager.Instance.CloseWindow (typeof(UI_ShenQiDaZao_win).Name);
        }

		private void Refresh()
		{
			// These are the same two player values that the confirm handler compares against each
			// requirement.
			m_n24.text = ServerDataManager.instance.mUserPlayerInfo.ReputationValue.ToString ();
            m_n28.text = ServerDataManager.instance.mUserPlayerInfo.SmeltValue.ToString ();

            SetOptionEquips();
		}

        private void SetOptionEquips()
        {
            // Old entries go back to the pool before the list is rebuilt, so repeated refreshes
            // reuse items instead of adding more.
            m_n60.RemoveChildrenToPool();

            int roleLevel = ServerDataManager.instance.mUserRoleInfo.Level;
            // Which configs are offered is decided by GetGodlyEquipCanBuild from the role level
            // alone.
            List<GodlyEquip> godlist = GodlyEquip.GetGodlyEquipCanBuild(roleLevel);

            foreach (GodlyEquip god in godlist)
            {
                EquipData equip = EquipManager.getEquipCfgById(god.equipId);
                UI_ShenQi item = (UI_ShenQi)m_n60.AddItemFromPool();
                PageManager.ShowEquip(item.m_n4, equip, false, true);
                UI.CommonUI.UI_TuBiaoKuang2 tuBiao = (UI.CommonUI.UI_TuBiaoKuang2)item.m_n4;
                tuBiao.SetGodAnim(UI.CommonUI.UI_TuBiaoKuang2.GolType.eGod2);
                item.m_n2.text = common.getLanguageString("@LevelName", equip.level, equip.name);
                item.m_n7.text = common.getLanguageString("@EquipPart_" + equip.part);
                item.m_n5.text = EquipManager.getInitAttr(god.equipId, "\n", 0, equip.quality);
                item.m_n5.autoSize = FairyGUI.AutoSizeType.Both;
                // The key is built by concatenation, so "@GodlyStarLevel" + 2 reads
                // "@GodlyStarLevel2", formatted with 1, then followed by the godly attribute lines
                // separated by newlines.
                string godlyDes = common.getLanguageString("@GodlyStarLevel" + 2, 1) +
                    EquipManager.getGodlyAttr(god.equipId, god.godAttr, "\n");
                item.m_n1.text = common.fillHtmlStr("GodlyAttr", godlyDes);
                item.m_n1.autoSize = FairyGUI.AutoSizeType.Both;

                // Pooled items can carry text from an earlier use, so these two fields are blanked
                // for every entry.
                item.m_n6.text = string.Empty;
                item.m_n3.text = string.Empty;


                // Stores the config on the item; BuildGodEqupip reads it back through sq.cfg.
                item.SetBuildID(god);
            }
            

        }

        private void BuildGodEqupip(FairyGUI.EventContext context)
        {
            UI_ShenQi sq = (UI_ShenQi)context.data;
            EquipData equip = EquipManager.getEquipCfgById(sq.cfg.equipId);
            // Both requirements are read once, so the dialog text and the later checks use the
            // same numbers.
            int needReputation = sq.cfg.prestige;
            int needSmeltValue = sq.cfg.fusion;

            string title = common.getLanguageString("@SpecialBuildEquip_Title");
            string msg = common.getLanguageString("@SpecialBuildEquip_Msg", needReputation, needSmeltValue);
            // The checks run when the player confirms, against the values at that moment.
            // Reputation is checked first: with 200 needed and 150 owned, only
            // "@ReputationNotEnough" is shown and Build is not called.
            UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, title, msg, () =>
            {
                if (ServerDataManager.instance.mUserPlayerInfo.ReputationValue < needReputation)
                {
                    UIManager.Instance.ShowFixText(common.getLanguageString("@ReputationNotEnough"));
                    return;
                }
                if (ServerDataManager.instance.mUserPlayerInfo.SmeltValue < needSmeltValue)
                {
                    UIManager.Instance.ShowFixText(common.getLanguageString("@SmeltValueNotEnough"));
                    return;
                }
                sq.Build();
            });
        }

        private void help()
        {
            // Opens the help window with the key "HelpForgeGodly".
            PageManager.ShowHelpWindow("HelpForgeGodly");
        }
    }
}
