/*
 * Shows the player's gems in a window and hands the picked gem to the gem compound model. OnShown
 * collects gem item ids from UserItemManager, keeps those whose last two decimal digits fall
 * inside the configured limits, and adds one icon per kept gem, in the same order, to m_n182.
 * OnJtemClick maps the clicked icon back to _userGemData by that shared index, stores the id in
 * ActivityModel.instance.gemCompoundModel, fires GemCompoundInfoRet and closes the window.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using FairyGUI;

using Welrovo.Util;
using ProtoFiles;
using Welrovo.Game;
using Assets.Scripts.GameLogic;
using UI.CommonUI;

namespace UI
{
    namespace Activity_gemCompound
    {
        public class UI_BaoShiXuanZeJieMian_win : WindowEx
        {
            public const string URL = "ui://scohpm2nh1v1b";

            public GImage m_n120;
            public GImage m_n105;
            public GImage m_n106;
            public GImage m_n107;
            public GTextField m_n113;
            public GComponent m_n177;
            public GList m_n182;
            public UI_BaoShiXuanZeJieMian_win()
            {

            }

            public static UI_BaoShiXuanZeJieMian_win CreateInstance()
            {
                return (UI_BaoShiXuanZeJieMian_win)UIPackage.CreateObject("Activity_gemCompound", "宝石选择界面_win");
            }

            public override void ConstructFromXML(FairyGUI.Utils.XML xml)
            {
                base.ConstructFromXML(xml);

                m_n120 = (GImage)GetChildAt(0);
                m_n105 = (GImage)GetChildAt(1);
                m_n106 = (GImage)GetChildAt(2);
                m_n107 = (GImage)GetChildAt(3);
                m_n113 = (GTextField)GetChildAt(4);
                m_n177 = (GComponent)GetChildAt(5);
                m_n182 = (GList)GetChildAt(6);
            }
            /// <summary>
            /// Raw gem ids from the item manager; read only during OnShown.
            /// </summary>
            private List<int> _userGemInfo { get; set; }
            /// <summary>
            /// Filtered gems in display order. Index i matches the i-th child of m_n182, and
            /// OnJtemClick depends on that.
            /// </summary>
            private List<ItemInfo> _userGemData { get; set; }
            protected override void OnInit()
            {
                base.OnInit();
                m_n113.text = common.getLanguageString("@hunshigongfang");
                // Created once here; OnShown clears and refills it so repeated showings do not
                // accumulate entries.
                _userGemData = new List<ItemInfo>();
                m_n177.onClick.Add(OnCloseBtnClick);
            }

            private void OnCloseBtnClick()
            {
                UIManager.Instance.CloseWindow("UI_BaoShiXuanZeJieMian_win");
            }

            protected override void OnShown()
            {
                _userGemData.Clear();
                base.OnShown();
                m_n182.RemoveChildrenToPool();
                _userGemInfo = UserItemManager.getItemIdsByType((int)ItemType.Gem);
                foreach (int itemId in _userGemInfo)
                {
                    // Keeps a gem when its id modulo 100 lies in the inclusive config range. For
                    // example, id 40107 gives 7 and is kept when the low limit is at most 7 and
                    // the high limit at least 7.
                    if (itemId % 100 >= GameConfig.GemUpgradeLevelLimit["lowLevelLimit"] && itemId % 100 <= GameConfig.GemUpgradeLevelLimit["highLevelLimit"])
                    {
                        ItemInfo itemInfo = ServerDataManager.instance.getItemInfoByItemId(itemId);
                        _userGemData.Add(itemInfo);
                    }
                }
                foreach (ItemInfo iteminfo in _userGemData)
                {
                    UI_TuBiaoKuang2 item = (UI_TuBiaoKuang2)m_n182.AddItemFromPool();
                    PageManager.ShowGoods(item, iteminfo.ItemId,iteminfo.Count, false, true);
                    item.onClick.Add(OnJtemClick);
                }
            }

            private void OnJtemClick(EventContext context)
            {
                // Finds the sender's position among the list children to index _userGemData. A
                // click that matches no child still closes the window without changing the model.
                for (int i = 0; i < m_n182.numChildren; i++)
                {
                    if (context.sender.Equals(m_n182.GetChildAt(i)))
                    {
                        ActivityModel.instance.gemCompoundModel.GemCompoundId = _userGemData[i].ItemId;
                        EventDispatcher.TriggerEvent(Welrovo.Util.Events.ActivityEvents.GemCompoundInfoRet);
                    }
                }
                OnCloseBtnClick();
            }
        }
    }
}
