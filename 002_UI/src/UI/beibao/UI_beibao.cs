/*
 * Drives the main bag window: one list, m_n28, whose contents depend on which of four tab buttons
 * is selected. The first tab lists unworn equipment, and the other three list items whose config
 * type falls in mItemType1, mItemType2 or mItemType3. Refresh updates the equipment count label,
 * returns every cell to the pool and refills the list from ServerDataManager. It runs on show, on
 * each tab click and on each RefreshBag event. Clicking a cell opens item details or toggles the
 * equipment detail window. The other buttons open the sell window, open UI_tiejiangpu, or expand
 * the bag after a confirm.
 */
using System.Collections.Generic;
using FairyGUI;
using UI.CommonUI;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using Welrovo.Util;
using Assets.Scripts.GameLogic;

namespace UI.beibao
{
    public class UI_beibao : WindowEx
    {
        public const string URL = "ui://b3383dpmklqi1";

        public FairyGUI.GImage m_n64;
        public FairyGUI.GImage m_n63;
        public FairyGUI.GImage m_n16;
        public FairyGUI.GImage m_n17;
        public FairyGUI.GComponent m_n70;
        public FairyGUI.GComponent m_n71;
        public FairyGUI.GTextField m_n25;
        public FairyGUI.GTextField m_n26;
        public FairyGUI.GImage m_n73;
        public FairyGUI.GImage m_n59;
        public FairyGUI.GList m_n28;
        public FairyGUI.GComponent m_n65;
        public FairyGUI.GComponent m_n67;
        public FairyGUI.GComponent m_n68;
        public FairyGUI.GComponent m_n66;
        public FairyGUI.GTextField m_n46;
        public FairyGUI.GTextField m_n52;
        public FairyGUI.GTextField m_n53;
        public FairyGUI.GTextField m_n54;
        public FairyGUI.GTextField m_n55;
        public FairyGUI.GImage m_n61;
        public FairyGUI.GTextField m_n62;
        public FairyGUI.GComponent m_n72;

        /// <summary>
        /// Type ids listed under tab m_n66. ShowItem compares this exact array reference to pick
        /// its sorted path.
        /// </summary>
        private int[] mItemType1 = new int[] { 2, 8 };
        /// <summary>
        /// Type ids listed under tab m_n67.
        /// </summary>
        private int[] mItemType2 = new int[] { 3, 4, 5, 16, 9 };
        /// <summary>
        /// Type ids listed under tab m_n68.
        /// </summary>
        private int[] mItemType3 = new int[] { 1, 6, 7, 11, 12, 13, 14, 15, 17, 18, 19, 20, 25 };

        public UI_beibao()
        {

        }

        public static UI_beibao CreateInstance()
        {
            return (UI_beibao)FairyGUI.UIPackage.CreateObject("beibao", "beibao");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are fetched by index, so this order must match the component layout's child
            // order.
            m_n64 = (FairyGUI.GImage)GetChildAt(0);
            m_n63 = (FairyGUI.GImage)GetChildAt(1);
            m_n16 = (FairyGUI.GImage)GetChildAt(2);
            m_n17 = (FairyGUI.GImage)GetChildAt(3);
            m_n70 = (FairyGUI.GComponent)GetChildAt(4);
            m_n71 = (FairyGUI.GComponent)GetChildAt(5);
            m_n25 = (FairyGUI.GTextField)GetChildAt(6);
            m_n26 = (FairyGUI.GTextField)GetChildAt(7);
            m_n73 = (FairyGUI.GImage)GetChildAt(8);
            m_n59 = (FairyGUI.GImage)GetChildAt(9);
            m_n28 = (FairyGUI.GList)GetChildAt(10);
            m_n65 = (FairyGUI.GComponent)GetChildAt(11);
            m_n67 = (FairyGUI.GComponent)GetChildAt(12);
            m_n68 = (FairyGUI.GComponent)GetChildAt(13);
            m_n66 = (FairyGUI.GComponent)GetChildAt(14);
            m_n46 = (FairyGUI.GTextField)GetChildAt(15);
            m_n52 = (FairyGUI.GTextField)GetChildAt(16);
            m_n53 = (FairyGUI.GTextField)GetChildAt(17);
            m_n54 = (FairyGUI.GTextField)GetChildAt(18);
            m_n55 = (FairyGUI.GTextField)GetChildAt(19);
            m_n61 = (FairyGUI.GImage)GetChildAt(20);
            m_n62 = (FairyGUI.GTextField)GetChildAt(21);
            m_n72 = (FairyGUI.GComponent)GetChildAt(22);
        }

        protected override void OnInit()
        {
            base.OnInit();


            this.m_n70.onClick.Add(OnClickSell);


            EventDispatcher.AddEventListener(Events.UIEvents.RefreshBag, Refresh);
            // context.data is the clicked cell, which __clickItem casts to UI_TuBiaoKuang2.
            m_n28.onClickItem.Add(__clickItem);
            (m_n28 as GComponent).scrollPane.bouncebackEffect = false;
            this.m_n65.onClick.Add(OnClickType);
            this.m_n66.onClick.Add(OnClickType);
            this.m_n67.onClick.Add(OnClickType);
            this.m_n68.onClick.Add(OnClickType);
            m_n71.onClick.Add(OnGotoTieJiangpu);
            m_n72.onClick.Add(OnExtendPackage);
            // Makes the equipment tab the default selection before the first show.
            SetAllButtonFalse();
            (m_n65 as GButton).selected = true;

            m_n28.lineItemCount = 0;
            // These static captions are set once at init, not on every Refresh.
            m_n52.text = common.getLanguageString("@Beibao1_text1");
            m_n53.text = common.getLanguageString("@Beibao1_text2");
            m_n54.text = common.getLanguageString("@Beibao1_text3");
            m_n55.text = common.getLanguageString("@Beibao1_text4");
            m_n25.text = common.getLanguageString("@Beibao1_text5");
            m_n26.text = common.getLanguageString("@Beibao1_text6");
            m_n62.text = common.getLanguageString("@Beibao1_text7");
        }

        public override void Dispose()
        {
            base.Dispose();
            this.m_n70.onClick.Remove(OnClickSell);
            this.m_n65.onClick.Remove(OnClickType);
            this.m_n66.onClick.Remove(OnClickType);
            this.m_n67.onClick.Remove(OnClickType);
            this.m_n68.onClick.Remove(OnClickType);
            m_n71.onClick.Remove(OnGotoTieJiangpu);
            m_n72.onClick.Remove(OnExtendPackage);
            EventDispatcher.RemoveEventListener(Events.UIEvents.RefreshBag, Refresh);
        }


        /// <summary>
        /// The background and the list follow the window's size, so the grid grows with the screen.
        /// </summary>
        protected override void AddSpecialRelation()
        {
            m_n59.AddRelation(this, RelationType.Size);
            m_n28.AddRelation(this, RelationType.Size);
        }

        /// <summary>
        /// Each show resets to the equipment tab, redraws, and then warns if the bag is full.
        /// Confirming the warning opens UI_tiejiangpu, and cancelling does nothing.
        /// </summary>
        protected override void OnShown()
        {
            SetAllButtonFalse();
            (m_n65 as GButton).selected = true;
            Refresh();

            if (ServerDataManager.instance.IsBagFull())
            {
                var title = common.getLanguageString("@BagIsFullTitle");
                var msg = common.getLanguageString("@BagIsFull");
                UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, title, msg, ()=>
                {
                    OnGotoTieJiangpu();
                }, () => { }, null, null);
            }
        }

        /// <summary>
        /// Cells carry either an item or an equipment record, and GetGoodsClass decides which path
        /// runs.
        /// </summary>
        private void __clickItem(EventContext context)
        {

            UI_TuBiaoKuang2 tmpItem = (UI_TuBiaoKuang2)context.data;
            if (tmpItem.GetGoodsClass() == GoodClass.eItem)
            {
                PageManager.ShowItemDetailInfo(tmpItem.mIteminfo);
            }
            else if (tmpItem.GetGoodsClass() == GoodClass.eEquip)
            {
                // Stores the chosen equipment and the user's role id in shared static state before
                // opening the detail window.
                GamePrecedure.CurrentGoodID = tmpItem.mEquipinfo.Id;
                PageInfo.roleId = ServerDataManager.instance.getUserRoleInfo().RoleId;
                PageInfo.currentEquipId = tmpItem.mEquipinfo.Id;
                WindowEx detailWindow = UIManager.Instance.GetWindow("UI_ZhuangBeiXiangQing");
                // Acts as a toggle: the window opens if it does not exist or is hidden, and closes
                // if it is showing.
                if (detailWindow == null)
                {
                    UIManager.Instance.OpenWindow("UI_ZhuangBeiXiangQing");
                }
                else if (detailWindow.isShowing)
                {
                    UIManager.Instance.CloseWindow("UI_ZhuangBeiXiangQing");
                }
                else
                {
                    UIManager.Instance.OpenWindow("UI_ZhuangBeiXiangQing");
                }
            }
        }

        private void OnClickSell()
        {

            // Opens the sell window centered and passes a callback that raises Item.ShortCut with
            // true.
            UIManager.Instance.OpenWindow("UI_yijianmaichu", WindowType.CenterScreenWindow, () =>
                {
                    
                    EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Item.ShortCut, true);


                });
        }

        /// <summary>
        /// The label counts equipment that is not worn: the owned count minus the worn count,
        /// clamped at 0. With 30 owned, 6 worn and a bag size of 50, it shows "24/50".
        /// </summary>
        public void Refresh()
        {
            PlayerInfo userBasicInfo = ServerDataManager.instance.getUserBasicInfo();
            RoleInfo userRoleInfo = ServerDataManager.instance.getUserRoleInfo();

            int tmp = ServerDataManager.instance.mUserEquipInfoMap.Count - ServerDataManager.instance.getTotalEquipdCount();
            if (tmp < 0)
            {
                tmp = 0;
            }
            m_n46.text = tmp.ToString() + "/" + ServerDataManager.instance.PlayerStateInfo.CurrentEquipBagSize.ToString();

            // Returns every cell to the pool first. Without this, each Refresh would append to the
            // previous contents.
            m_n28.RemoveChildrenToPool(0, m_n28.numItems);

            // The tabs are checked one by one. OnClickType and SetAllButtonFalse leave only one
            // selected, so only one list is built.
            if ((m_n65 as GButton).selected)
            {
                ShowEquip();
            }

            if ((m_n66 as GButton).selected)
            {
                ShowItem(mItemType1);
            }

            if ((m_n67 as GButton).selected)
            {
                ShowItem(mItemType2);
            }

            if ((m_n68 as GButton).selected)
            {
                ShowItem(mItemType3);
            }
        }

        /// <summary>
        /// Makes the tabs mutually exclusive: everything is cleared, then only the clicked button
        /// is selected.
        /// </summary>
        public void OnClickType(EventContext context)
        {
            SetAllButtonFalse();
            (context.sender as GButton).selected = true;
            Refresh();
        }

        private void SetAllButtonFalse()
        {
            (m_n65 as GButton).selected = false;
            (m_n66 as GButton).selected = false;
            (m_n67 as GButton).selected = false;
            (m_n68 as GButton).selected = false;
        }

        /// <summary>
        /// Sorts all equipment ids with UserEquipManager.sortForBag and then skips worn pieces,
        /// matching the count shown in Refresh.
        /// </summary>
        private void ShowEquip()
        {
            List<long> EquipIds = new List<long>();

            foreach (KeyValuePair<long, EquipInfo> infometa in ServerDataManager.instance.mUserEquipInfoMap)
            {
                EquipIds.Add(infometa.Value.Id);
            }

            EquipIds.Sort(UserEquipManager.sortForBag);
           

            for (int i = 0; i < EquipIds.Count; i++)
            {
                if (!UserEquipManager.isEquipDressed(EquipIds[i]))
                {
                    var goods = m_n28.AddItemFromPool() as GComponent;
                    PageManager.ShowEquip(goods, EquipIds[i], 0);


                }

            }


        }

        /// <summary>
        /// The mItemType1 path gathers config ids, sorts them with sortGemForBag and looks each up
        /// by ItemId. The other groups add cells straight from the item map in its enumeration
        /// order, without sorting.
        /// </summary>
        private void ShowItem(int[] typeList)
        {
            if (typeList == mItemType1)
            {
                List<int> ItemIds = new List<int>();
                foreach (KeyValuePair<int, ItemInfo> infometa in ServerDataManager.instance.mUserItemInfoMap)
                {
                    ItemData itemInfo = ItemManager.getItemCfgById(infometa.Value.ItemId);
                    // Items with no config entry are skipped in both paths.
                    if (itemInfo != null)
                    {
                        for (int i = 0; i < typeList.Length; i++)
                        {
                            if (itemInfo.type == typeList[i])
                            {
                                ItemIds.Add(itemInfo.id);
                            }
                        }
                    }
                }

                ItemIds.Sort(UserItemManager.sortGemForBag);

                for (int i = 0; i < ItemIds.Count; i++)
                {
                    ItemInfo item = ServerDataManager.instance.getItemInfoByItemId(ItemIds[i]);
                    if (item != null)
                    {
                        var goods = m_n28.AddItemFromPool() as GComponent;
                        PageManager.ShowItem(goods, item);

                    }
                }
            }
            else
            {
                foreach (KeyValuePair<int, ItemInfo> infometa in ServerDataManager.instance.mUserItemInfoMap)
                {
                    ItemData itemInfo = ItemManager.getItemCfgById(infometa.Value.ItemId);
                    if (itemInfo != null)
                    {
                        for (int i = 0; i < typeList.Length; i++)
                        {
                            if (itemInfo.type == typeList[i])
                            {
                                var goods = m_n28.AddItemFromPool() as GComponent;
                                PageManager.ShowItem(goods, infometa.Value);

                            }
                        }
                    }
                }
            }
        }

        private void OnExtendPackage()
        {
            var title = common.getLanguageString("@BuyPackageTitle");
            // Count and Cost come from GameConfig.BuyPackage; the remaining extension count comes
            // from the player's state.
            var count = GameConfig.BuyPackage["Count"];
            var price = GameConfig.BuyPackage["Cost"];
            var time = ServerDataManager.instance.PlayerStateInfo.LeftEquipBagExtendTimes;
            var msg = common.getLanguageString("@BuyPackageMsg", count, price, time);
            // With no extensions left, only a notice is shown and no confirm dialog opens.
            if (time <= 0)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@PackageCannotExpand"));
                return;
            }
            UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, title, msg, () =>
            {
                // The extension request is sent only when the player confirms.
                EquipOprHelper.ExtendPackage();
            },null);
        }

        private void OnGotoTieJiangpu()
        {
            UIManager.Instance.OpenWindow("UI_tiejiangpu");
        }
    }

}
