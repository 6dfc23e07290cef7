/*
 * Holds an empty UI_XunBaoJiangLi component and a preview window that lists possible treasure hunt
 * rewards. The window reads treasureRaiderModel.type in OnShown, and UI_treasureRaider sets that
 * type just before opening it. Type 1 lists every TreasureRaiderBoxData entry. Any other value
 * lists every TreasureRaiderRewardData entry.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using System;
using UI.CommonUI;
using UnityEngine;

namespace UI.Activity_treasureRaider
{
    /// <summary>
    /// Adds nothing to GComponent. Its constructor is empty.
    /// </summary>
    public class UI_XunBaoJiangLi : FairyGUI.GComponent
    {
        public UI_XunBaoJiangLi()
        {
            
        }
    }
}

namespace UI.Activity_treasureRaider
{
    public class UI_XunBaoJiangLi_win : WindowEx
    {
        public const string URL = "ui://sggbgvwncs6fa";

        public FairyGUI.GImage m_n120;
        public FairyGUI.GImage m_n183;
        public FairyGUI.GImage m_n105;
        public FairyGUI.GImage m_n106;
        public FairyGUI.GImage m_n107;
        public FairyGUI.GTextField m_n113;
        public FairyGUI.GTextField m_n138;
        public FairyGUI.GComponent m_n177;
        public FairyGUI.GComponent m_n179;
        public FairyGUI.GTextField m_n180;
        public FairyGUI.GList m_n182;

        public UI_XunBaoJiangLi_win()
            : base()
        {
        }

        /// <summary>
        /// The cast succeeds only if the package component is created as this window class.
        /// </summary>
        public static UI_XunBaoJiangLi_win CreateInstance()
        {
            return (UI_XunBaoJiangLi_win)UIPackage.CreateObject("Activity_treasureRaider", "寻宝奖励_win");
        }

        /// <summary>
        /// Binds children 0 to 10 by position. The field order must match the component layout, or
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
            m_n179 = (FairyGUI.GComponent)(this.GetChildAt(8));
            m_n180 = (FairyGUI.GTextField)(this.GetChildAt(9));
            m_n182 = (FairyGUI.GList)(this.GetChildAt(10));
        }

        protected override void OnInit()
        {
            base.OnInit();

            m_n113.text = common.getLanguageString("@BoxPreviewTitle");
            // OnShown overwrites this text with the text for the current type each time the window
            // is shown.
            m_n138.text = common.getLanguageString("@BoxPreviewText");
            m_n180.text = common.getLanguageString("@Determine");

            m_n177.onClick.Add(OnClose);
            m_n179.onClick.Add(OnClose);
        }

        private void OnClose()
        {
            // Closes the window by the same name UI_treasureRaider uses to open it.
            UIManager.Instance.CloseWindow("UI_XunBaoJiangLi_win");
        }

        protected override void OnShown()
        {
            base.OnShown();

            // Clears the list into its pool, so switching between the two preview types doesn't
            // mix their entries.
            m_n182.RemoveChildrenToPool();

            // The type is set by UI_treasureRaider before opening: OnPreview2 sets 1 and OnPreview
            // sets 2.
            if (ActivityModel.instance.treasureRaiderModel.type == 1) //1.寻宝
            {
                m_n138.text = common.getLanguageString("@BoxPreviewText");

                // The icons follow the enumeration order of the data map's values.
                foreach (var item in GameData<TreasureRaiderBoxData>.dataMap.Values)
                {
                    // Each entry's items field holds one item. Index 1 is the id and index 2 the
                    // count, so "a_1001_3" shows item 1001 with count 3. With fewer than three
                    // parts the parse throws.
                    string[] goods = item.items.Split('_');

                    UI.CommonUI.UI_TuBiaoKuang2 kuang = m_n182.AddItemFromPool("ui://2281r6gsq5733l") as UI.CommonUI.UI_TuBiaoKuang2;
                    ItemData itemData = ItemManager.getItemCfgById(int.Parse(goods[1]));
                    PageManager.ShowGoods(kuang, int.Parse(goods[1]), int.Parse(goods[2]));
                }
            }
            else //2,寻宝奖励
            {
                m_n138.text = common.getLanguageString("@RewardPreviewText");

                foreach (var item in GameData<TreasureRaiderRewardData>.dataMap.Values)
                {
                    string[] goods = item.items.Split('_');

                    UI.CommonUI.UI_TuBiaoKuang2 kuang = m_n182.AddItemFromPool("ui://2281r6gsq5733l") as UI.CommonUI.UI_TuBiaoKuang2;
                    ItemData itemData = ItemManager.getItemCfgById(int.Parse(goods[1]));
                    PageManager.ShowGoods(kuang, int.Parse(goods[1]), int.Parse(goods[2]));
                }
            }
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
