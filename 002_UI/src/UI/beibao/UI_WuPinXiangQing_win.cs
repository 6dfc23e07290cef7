/*
 * Shows the details of a single bag item and the action buttons for its type. OnInit maps each
 * item type id to one or two localization keys in type2BtnName and wires the close button and
 * three action buttons. Refresh runs on OnShown and on every RefreshItemInfo event. It reads the
 * item from PageManager.sToShowItemInfo, closes the window if that item is gone, and otherwise
 * fills the icon, the description and the button labels. Refresh also caches the item's config id
 * and type, and all three click handlers branch on those cached values, so they act on whatever
 * Refresh last showed.
 */
using System.Collections.Generic;
using ProtoFiles;
using Welrovo.Util;
using UI.CommonUI;
using Welrovo.GameData;


namespace UI.beibao
{
    public class UI_WuPinXiangQing_win : WindowEx
    {
        public const string URL = "ui://b3383dpmijxl26";

        /// <summary>
        /// Page 1 is the one-label layout (m_n23); page 0 is the two-label layout (m_n18 and
        /// m_n13), as chosen in Refresh.
        /// </summary>
        public FairyGUI.Controller m_c1;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GComponent m_n3;
        public FairyGUI.GImage m_n5;
        public FairyGUI.GImage m_n6;
        public FairyGUI.GComponent m_n12;
        public FairyGUI.GTextField m_n13;
        public FairyGUI.GImage m_n25;
        public FairyGUI.GTextField m_n14;
        public FairyGUI.GTextField m_n15;
        public FairyGUI.GComponent m_n16;
        public FairyGUI.GComponent m_n24;
        public FairyGUI.GTextField m_n18;
        public FairyGUI.GComponent m_n22;
        public FairyGUI.GTextField m_n23;
        public FairyGUI.GTextField m_n26;

        public static toolType sGoodType;


        /// <summary>
        /// Set by Refresh from the item's config data and read by every button handler to decide
        /// what a click does.
        /// </summary>
        private int thisItemType;
        /// <summary>
        /// Holds the config ItemId, not the instance Id, and is passed to the use, use-ten and
        /// recycle calls.
        /// </summary>
        private int thisItemId;

        /// <summary>
        /// Maps an item type id to its button label keys, with one or two entries. Empty names are
        /// dropped, so the entry count decides which controller page Refresh shows.
        /// </summary>
        private Dictionary<int, List<string>> type2BtnName = new Dictionary<int, List<string>>();

        public UI_WuPinXiangQing_win()
        {
        }

        public static UI_WuPinXiangQing_win CreateInstance()
        {
            // The cast only succeeds when this class is registered as the extension type of that
            // package component.
            return (UI_WuPinXiangQing_win)FairyGUI.UIPackage.CreateObject("beibao", "物品详情_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are fetched by index, so this order must match the child order in the
            // component layout, or the casts fail.
            m_c1 = GetControllerAt(0);
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
            m_n2 = (FairyGUI.GImage)GetChildAt(2);
            m_n3 = (FairyGUI.GComponent)GetChildAt(3);
            m_n5 = (FairyGUI.GImage)GetChildAt(4);
            m_n6 = (FairyGUI.GImage)GetChildAt(5);
            m_n12 = (FairyGUI.GComponent)GetChildAt(6);
            m_n13 = (FairyGUI.GTextField)GetChildAt(7);
            m_n25 = (FairyGUI.GImage)GetChildAt(8);
            m_n14 = (FairyGUI.GTextField)GetChildAt(9);
            m_n15 = (FairyGUI.GTextField)GetChildAt(10);
            m_n16 = (FairyGUI.GComponent)GetChildAt(11);
            m_n24 = (FairyGUI.GComponent)GetChildAt(12);
            m_n18 = (FairyGUI.GTextField)GetChildAt(13);
            m_n22 = (FairyGUI.GComponent)GetChildAt(14);
            m_n23 = (FairyGUI.GTextField)GetChildAt(15);
            m_n26 = (FairyGUI.GTextField)GetChildAt(16);
        }


        protected override void OnInit()
        {
            base.OnInit();

            // Lets the window redraw, or close itself, when the shown item changes while it is
            // open; Dispose removes the listener.
            EventDispatcher.AddEventListener(Events.UIEvents.RefreshItemInfo, Refresh);


            //关闭
            m_n3.onClick.Add(Close);


            // Keys starting with "@" are resolved through common.getLanguageString only in
            // Refresh, so the labels follow the current language each time the window is shown.
            InitButtonData(toolType.NORMAL, "@Cancel", string.Empty);
            InitButtonData(toolType.FRAGMENT, "@MergeFragment", string.Empty);
            InitButtonData(toolType.GEM, "@UpgradeGems", string.Empty);
            InitButtonData(toolType.TREASURE, "@Open", string.Empty);


            InitButtonData(toolType.COMMON_GODLY_EXP, "@Cancel", string.Empty);
            InitButtonData(toolType.HAMMER, "@Cancel", string.Empty);
            InitButtonData(toolType.KEY, "@Cancel", string.Empty);
            InitButtonData(toolType.ELITE, "@Cancel", string.Empty);


            // For two-key types the first key labels m_n18 and the second labels m_n13.
            InitButtonData(toolType.GEM_PACKAGE, "@OpenOne", "@OpenTen");
            InitButtonData(toolType.ELITE_MAP_BOOK, "@OpenOne", "@OpenTen");
            InitButtonData(toolType.WORDS_EXCHANGE_NORMAL, "@Recycle", "@Exchange");
            InitButtonData(toolType.WORDS_EXCHANGE_SPECIAL, "@Recycle", "@Exchange");
            InitButtonData(toolType.LUCK_TREASURE, "@OpenOne", "@OpenTen");
            InitButtonData(toolType.SUIT_FRAGMENT, "@Compound", "@Cancel");
            InitButtonData(toolType.GIFT, "@OpenOne", "@OpenTen");
            InitButtonData(toolType.REPUTATION_GODLY_EXP, "@Use", string.Empty);
            InitButtonData(toolType.BOSS_CHALLENGE_TIMES, "@Cancel", string.Empty);
            InitButtonData(toolType.ALLOANCE_VITALITY_PILL, "@Cancel", string.Empty);
            InitButtonData(toolType.SOUL_STONE, "@MergeFragment", string.Empty);
            InitButtonData(toolType.EQUIP_EXCHANGE, "@SuitExchange", string.Empty);

            // These ids are registered as plain numbers through the int overload.
            InitButtonData(16, "@Cancel", string.Empty);
            InitButtonData(25, "@GoExpedition", "@Cancel");
            m_n22.onClick.Add(OnButtonMiddle);
            m_n24.onClick.Add(OnButtonLeft);
            m_n12.onClick.Add(OnButtonRight);
        }

        public void InitButtonData(toolType type, string name1, string name2)
        {
            var list = new List<string>();
            if (name1 != string.Empty)
            {
                list.Add(name1);
            }
            if (name2 != string.Empty)
            {
                list.Add(name2);
            }

            type2BtnName[(int)type] = list;
        }

        /// <summary>
        /// Same as the toolType overload, but for type ids given as numbers.
        /// </summary>
        public void InitButtonData(int type, string name1, string name2)
        {
            var list = new List<string>();
            if (name1 != string.Empty)
            {
                list.Add(name1);
            }
            if (name2 != string.Empty)
            {
                list.Add(name2);
            }

            type2BtnName[type] = list;
        }

        public override void Dispose()
        {
            base.Dispose();

            m_n3.onClick.Remove(Close);
            m_n22.onClick.Remove(OnButtonMiddle);
            m_n24.onClick.Remove(OnButtonLeft);
            m_n12.onClick.Remove(OnButtonRight);
            EventDispatcher.RemoveEventListener(Events.UIEvents.RefreshItemInfo, Refresh);

        }
		
		/// <summary>
		/// Redraws on every show, so the window reflects whatever PageManager.sToShowItemInfo holds
		/// at that moment.
		/// </summary>
		protected override void OnShown()
        {
            Refresh();
        }

        private void Close()
        {
            UIManager.Instance.CloseWindow("UI_WuPinXiangQing_win");
        }

        private void Refresh()
        {
            // When nothing is selected, no field is touched and the previous content stays on
            // screen.
            if (PageManager.sToShowItemInfo != null)
            {
                ItemInfo itemInfo = PageManager.sToShowItemInfo;

                // A zero count, or an Id the server data no longer knows, means the item was used
                // up or removed. After the last unit is used and RefreshItemInfo fires, the window
                // closes instead of showing a stale item.
                if (itemInfo.Count == 0 || Welrovo.Game.ServerDataManager.instance.getItemInfoById(itemInfo.Id) == null)
                {
                    Close();
                    return;
                }
                PageManager.ShowItem(m_n16, itemInfo);
                thisItemId = itemInfo.ItemId;
                var itemData = ItemManager.getItemCfgById(itemInfo.ItemId);
                thisItemType = itemData.type;
                m_n26.text = itemData.desc;
                // Chooses alignment by line count: text taller than the font size plus 4 has
                // wrapped. With size 20, a single line of height 24 or less is centered, while two
                // lines, about 48 high, are left-aligned.
                if (m_n26.textHeight > m_n26.textFormat.size + 4)
                {
                    m_n26.align = FairyGUI.AlignType.Left;
                }
                else
                {
                    m_n26.align = FairyGUI.AlignType.Center;
                }

                // m_n15 gets the same description and the same alignment rule as m_n26.
                m_n15.text = itemData.desc;
                if (m_n15.textHeight > m_n15.textFormat.size + 4)
                {
                    m_n15.align = FairyGUI.AlignType.Left;
                }
                else
                {
                    m_n15.align = FairyGUI.AlignType.Center;
                }

                var list = default(List<string>);
                // A type with no entry leaves the controller page and labels as they were for the
                // previously shown item.
                if (type2BtnName.TryGetValue(thisItemType, out list))
                {
                    // Exactly one key selects page 1; otherwise page 0 is used and the first two
                    // keys are read.
                    if (list.Count == 1)
                    {
                        m_c1.SetSelectedIndex(1);
                        m_n23.text = common.getLanguageString(list[0]);
                    }
                    else
                    {
                        m_c1.SetSelectedIndex(0);
                        m_n18.text = common.getLanguageString(list[0]);
                        m_n13.text = common.getLanguageString(list[1]);
                    }
                }
            }


        }





        /// <summary>
        /// The first matching branch wins, so order matters. Gems open the gem upgrade view, many
        /// consumable types use ten units, WORDS_EXCHANGE_NORMAL goes to the exchange handler, and
        /// any other type just closes the window.
        /// </summary>
        private void OnButtonRight()
        {
            if (thisItemType == (int)toolType.GEM)
            {
                // Reads the ItemId from the shared PageManager selection rather than from
                // thisItemId.
                PageManager.ShowGemUpdateInfo(PageManager.sToShowItemInfo.ItemId);
            }
            else if (thisItemType == (int)toolType.FRAGMENT || thisItemType == (int)toolType.SOUL_STONE)
            {
                ItemOprHelper.useTenItem(thisItemId);
            }
            else if (thisItemType == (int)toolType.TREASURE)
            {
                ItemOprHelper.useTenItem(thisItemId);
            }
            else if (thisItemType == (int)toolType.LUCK_TREASURE || thisItemType == (int)toolType.GIFT || thisItemType == (int)toolType.REPUTATION_GODLY_EXP)
            {
                ItemOprHelper.useTenItem(thisItemId);
            }
            else if (thisItemType == (int)toolType.ELITE_MAP_BOOK || thisItemType == (int)toolType.GEM_PACKAGE || thisItemType == (int)toolType.LUCK_TREASURE || thisItemType == (int)toolType.GIFT)
            {
                ItemOprHelper.useTenItem(thisItemId);
            }
            else if (thisItemType == (int)toolType.WORDS_EXCHANGE_NORMAL)
            {
                Activity_zhongqiu.UI_ZhongQiuHuanLeSong.OnChange(thisItemId);
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Types matched by no branch make this button do nothing.
        /// </summary>
        private void OnButtonLeft()
        {
            if (thisItemType == (int)toolType.ELITE_MAP_BOOK || thisItemType == (int)toolType.GEM_PACKAGE || thisItemType == (int)toolType.LUCK_TREASURE || thisItemType == (int)toolType.GIFT || thisItemType == (int)toolType.FRAGMENT || thisItemType == (int)toolType.SOUL_STONE)
            {
                useItem();
            }
            else if (thisItemType == (int)toolType.WORDS_EXCHANGE_NORMAL)
            {
                sellItem();
            }
            else if (thisItemType == (int)toolType.WORDS_EXCHANGE_SPECIAL)
            {

            }
            else if (thisItemType == (int)toolType.SUIT_FRAGMENT)
            {
                // Opens the compound window first, then closes this one, so the two never overlap.
                UIManager.Instance.OpenWindow("UI_HeChengBingFa_win");
                Close();
            }
            else if (thisItemType == 25)
            {
                // Asks the activity panel to open at index 25, the same number as the type id.
                EventDispatcher.TriggerEvent<int>(Events.ActivityEvents.OpenActivityPanelWithIndex, 25);
            }
        }

        /// <summary>
        /// Unlike the left button, the fallback here closes the window, and the gem branch also
        /// closes after opening the upgrade view.
        /// </summary>
        private void OnButtonMiddle()
        {
            if (thisItemType == (int)toolType.WORDS_EXCHANGE_NORMAL)
            {
                jumpPage();
            }
            else if (thisItemType == (int)toolType.GEM)
            {
                PageManager.ShowGemUpdateInfo(PageManager.sToShowItemInfo.ItemId);
                Close();
            }
            else if (thisItemType == (int)toolType.FRAGMENT || thisItemType == (int)toolType.SOUL_STONE || thisItemType == (int)toolType.TREASURE || thisItemType == (int)toolType.REPUTATION_GODLY_EXP)
            {
                useItem();
            }
            else
            {
                Close();
            }
        }

        private void useItem()
        {
            // Uses exactly one unit of the cached item.
            ItemOprHelper.useItem(thisItemId, 1);
        }

        private void sellItem()
        {
            var title = common.getLanguageString("@SellItemTitle");
            var sellPrice = 10000;
            var msg = common.getLanguageString("@SellItemMsg", string.Empty);
            // Recycling runs only if the player confirms. The lambda reads the field thisItemId
            // when the confirm is clicked, not when the dialog opens.
            UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, title, msg, () => { ItemOprHelper.recycleItem(thisItemId); }, null);
        }

        private void jumpPage()
        {

        }
    }
}
