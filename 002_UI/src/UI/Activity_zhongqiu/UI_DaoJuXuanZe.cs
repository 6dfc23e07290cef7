/*
 * A picker window that lists the items from UI_ZhongQiuHuanLeSong.type4NeedList that the player
 * currently holds. Clicking one draws it, with count 1, into that panel's static M_n22 slot,
 * stores its id in currentSelectId and closes the window. A text appears when nothing can be
 * listed.
 */
using System.Collections.Generic;

using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.Util;
using Welrovo.Game;
using ProtoFiles;
using UI.CommonUI;

namespace UI.Activity_zhongqiu
{	/// <summary>
    /// UI_DaoJuXuanZe.cs
    /// </summary>
    public class UI_DaoJuXuanZe : WindowEx
    {

        public const string URL = "ui://hfp1mze6q7f84";

        public Controller m_c1;
        public GImage m_n86;
        public GImage m_n87;
        public GImage m_n88;
        public GTextField m_n89;
        public GComponent m_n90;
        public GImage m_n91;
        public GImage m_n93;
        public GList m_n94;
        public GTextField m_n95;

        public static UI_DaoJuXuanZe CreateInstance()
        {
            return (UI_DaoJuXuanZe)UIPackage.CreateObject("Activity_zhongqiu", "道具选择");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_n86 = (GImage)this.GetChildAt(0);
            m_n87 = (GImage)this.GetChildAt(1);
            m_n88 = (GImage)this.GetChildAt(2);
            m_n89 = (GTextField)this.GetChildAt(3);
            m_n90 = (GComponent)this.GetChildAt(4);
            m_n91 = (GImage)this.GetChildAt(5);
            m_n93 = (GImage)this.GetChildAt(6);
            m_n94 = (GList)this.GetChildAt(7);
            m_n95 = (GTextField)this.GetChildAt(8);
        }

        protected override void OnInit()
        {
            base.OnInit();
            // The handlers added here are removed in Dispose, so each one is added once per window
            // instance.
            m_n94.onClickItem.Add(OnItemClick);
            m_n90.onClick.Add(OnClose);
            m_n94.RemoveChildren();
        }

        protected override void OnShown()
        {
            base.OnShown();
            // Rebuilt on every show, so the list follows the current bag and the latest info
            // reply.
            Refresh();
        }

        protected override void OnHide()
        {
            base.OnHide();
        }

        public override void Dispose()
        {
            m_n94.onClickItem.Remove(OnItemClick);
            m_n90.onClick.Remove(OnClose);
            base.Dispose();
        }

        /// <summary>
        /// 显示背包中拥有的可兑换道具
        /// </summary>
        private void Refresh()
        {
            // The list is static and written by UI_ZhongQiuHuanLeSong.OnInfoRecv, so what this
            // window shows depends on that panel's last info reply.
            List<ItemGridInfo3> needList = UI_ZhongQiuHuanLeSong.type4NeedList;
            m_n95.visible = false;
            bool hasItem = false;
            m_n94.RemoveChildrenToPool();
            // A null list (as before the first info reply) and a list with no held items both
            // leave hasItem false, so m_n95 ends up visible.
            if (needList != null)
            {
                for (int i = 0; i < needList.Count; i++)
                {
                    int itemId = needList[i].itemId;
                    // Only items the player holds are listed. Each icon shows the held count, not
                    // the required one.
                    ItemInfo itemInfo = ServerDataManager.instance.getItemInfoByItemId(itemId);
                    if (itemInfo != null)
                    {
                        UI_TuBiaoKuang2 icon = m_n94.AddItemFromPool() as UI_TuBiaoKuang2;
                        PageManager.ShowGoods(icon, itemInfo.ItemId, itemInfo.Count, false, true);
                        hasItem = true;
                    }
                }
            }
            m_n95.visible = !hasItem;
        }

        /// <summary>
        /// 选中道具后显示到兑换界面并关闭
        /// </summary>
        /// <param name="data"></param>
        private void OnItemClick(EventContext data)
        {
            UI_TuBiaoKuang2 icon = data.data as UI_TuBiaoKuang2;
            // Clicking an icon without item data closes the window without changing the selection.
            if (icon.mItemData != null)
            {
                // M_n22 is null until UI_ZhongQiuHuanLeSong.OnEnter has run.
                PageManager.ShowGoods(UI_ZhongQiuHuanLeSong.M_n22, icon.mItemData.id, 1, false, true);
                UI_ZhongQiuHuanLeSong.currentSelectId = icon.mItemData.id;
            }
            UIManager.Instance.CloseWindow("UI_DaoJuXuanZe");
        }

        private void OnClose()
        {
            UIManager.Instance.CloseWindow("UI_DaoJuXuanZe");
        }
    }
}
