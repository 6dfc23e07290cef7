/*
 * Shows the result of a treasure hunt search as a list of item icons. OnInit hooks both close
 * components to OnClose and sets the localized texts. OnShown rebuilds the list each time the
 * window opens, reading treasureRaiderModel.items. UI_treasureRaider opens this window under the
 * same name that OnClose passes to CloseWindow.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using System;
using UI.CommonUI;
using UnityEngine;

namespace UI.Activity_treasureRaider
{
    public class UI_QiYuBaoXiangJiangLi_win : WindowEx
    {
        public const string URL = "ui://sggbgvwncs6f9";

        public FairyGUI.GImage m_n120;
        public FairyGUI.GImage m_n183;
        public FairyGUI.GImage m_n105;
        public FairyGUI.GImage m_n106;
        public FairyGUI.GImage m_n107;
        public FairyGUI.GTextField m_n113;
        public FairyGUI.GTextField m_n138;
        public FairyGUI.GComponent m_n177;
        public FairyGUI.GTextField m_n178;
        public FairyGUI.GComponent m_n179;
        public FairyGUI.GTextField m_n180;
        public FairyGUI.GList m_n182;

        public UI_QiYuBaoXiangJiangLi_win()
            : base()
        {
        }

        /// <summary>
        /// The cast succeeds only if the package component is created as this window class.
        /// </summary>
        public static UI_QiYuBaoXiangJiangLi_win CreateInstance()
        {
            return (UI_QiYuBaoXiangJiangLi_win)UIPackage.CreateObject("Activity_treasureRaider", "奇遇宝箱奖励_win");
        }

        /// <summary>
        /// Binds children 0 to 11 by position. The field order must match the component layout, or
        /// a cast throws.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n120 = (FairyGUI.GImage)(this.GetChildAt(0));
            m_n183 = (FairyGUI.GImage)(this.GetChildAt(1));
            m_n105 = (FairyGUI.GImage)(this.GetChildAt(2));
            m_n106 = (FairyGUI.GImage)(this.GetChildAt(3));
            m_n107 = (FairyGUI.GImage)(this.GetChildAt(4));
            m_n113 = (FairyGUI.GTextField)(this.GetChildAt(5));
            m_n138 = (FairyGUI.GTextField)(this.GetChildAt(6));
            m_n177 = (FairyGUI.GComponent)(this.GetChildAt(7));
            m_n178 = (FairyGUI.GTextField)(this.GetChildAt(8));
            m_n179 = (FairyGUI.GComponent)(this.GetChildAt(9));
            m_n180 = (FairyGUI.GTextField)(this.GetChildAt(10));
            m_n182 = (FairyGUI.GList)(this.GetChildAt(11));
        }

        protected override void OnInit()
        {
            base.OnInit();

            m_n177.onClick.Add(OnClose);
            m_n179.onClick.Add(OnClose);

            m_n113.text = common.getLanguageString("@BoxPreviewTitle");
            m_n180.text = common.getLanguageString("@Determine");
            m_n138.text = common.getLanguageString("@GetRewardAchieveText1");
            m_n178.text = common.getLanguageString("@GetRewardAchieveText2");
        }

        /// <summary>
        /// Closes the window by its registered name, the key UI_treasureRaider passes to
        /// OpenWindow.
        /// </summary>
        private void OnClose()
        {
            UIManager.Instance.CloseWindow("UI_QiYuBaoXiangJiangLi_win");
        }

        protected override void OnShown()
        {
            base.OnShown();

            // Empties the list back into its pool first, so each showing lists only the current
            // result.
            m_n182.RemoveChildrenToPool();

            TreasureRaiderModel model = ActivityModel.instance.treasureRaiderModel;

            // items holds comma-separated entries, and each entry is split on '_'. Index 1 is the
            // item id and index 2 the count, so "a_1001_5,a_2002_1" gives two icons: item 1001
            // with count 5, and item 2002 with count 1. An entry with fewer than three parts, or
            // with non-numeric parts, makes the parse throw.
            string[] items = model.items.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                string[] good = items[i].Split('_');

                // Takes a pooled item of the given icon resource, then PageManager.ShowGoods fills
                // it with the item's id and count.
                UI.CommonUI.UI_TuBiaoKuang2 kuang = m_n182.AddItemFromPool("ui://2281r6gsq5733l") as UI.CommonUI.UI_TuBiaoKuang2;
                ItemData itemData = ItemManager.getItemCfgById(int.Parse(good[1]));
                PageManager.ShowGoods(kuang, int.Parse(good[1]), int.Parse(good[2]));
            }
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
