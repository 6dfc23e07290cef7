/*
 * Drives a four-tab exchange panel. Tabs 0 to 2 list the materials for exchange types 1 to 3 with
 * have/need counts, and tab 3 exchanges one item picked in the UI_DaoJuXuanZe window. OnEnter
 * hooks the tabs, the select slot and the exchange button, subscribes to the info and exchange
 * events, requests info and fills redIcon; OnExit undoes the hooks. Each info reply rebuilds every
 * list, remaining-count text and red dot from the WordExchange rows and the shared model, then
 * clears the tab-4 pick. The static fields type4NeedList, currentSelectId and M_n22 carry state
 * between this panel and the picker window.
 */
using System.Collections.Generic;

using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.Util;
using Welrovo.Game;
using ProtoFiles;
using UI.CommonUI;
using Assets.Scripts.GameData;

namespace UI.Activity_zhongqiu
{	/// <summary>
    /// UI_ZhongQiuHuanLeSong.cs
    /// </summary>
    public class UI_ZhongQiuHuanLeSong : GComponent
    {

        public const string URL = "ui://hfp1mze6jlkr0";

        public Controller m_c1;
        public GImage m_n28;
        public GImage m_n30;
        public GImage m_n37;
        public GTextField m_n38;
        public GImage m_n39;
        public GImage m_n41;
        public GImage m_n46;
        public GImage m_n71;
        public GImage m_n62;
        public GComponent m_n53;
        public GTextField m_n54;
        public GImage m_n55;
        public GTextField m_n60;
        public GImage m_n76;
        public GTextField m_n61;
        public GComponent m_n65;
        public GTextField m_n66;
        public GImage m_n68;
        public GTextField m_n67;
        public GComponent m_n12;
        public GComponent m_n13;
        public GComponent m_n14;
        public GComponent m_n15;
        public GList m_n2;
        public GComponent m_n3;
        public GImage m_n70;
        public GTextField m_n72;
        public GTextField m_n73;
        public GTextField m_n74;
        public GTextField m_n75;
        public GImage m_n77;
        public GList m_n78;
        public GList m_n79;
        public GComponent m_n81;
        public GComponent m_n82;
        public GComponent m_n83;
        public GComponent m_n84;
        public GTextField m_n85;
        public GTextField m_n86;
        public GTextField m_n87;
        public GImage m_n88;
        public GImage m_n89;
        public GImage m_n90;
        public GImage m_n91;

        public static UI_ZhongQiuHuanLeSong CreateInstance()
        {
            return (UI_ZhongQiuHuanLeSong)UIPackage.CreateObject("Activity_zhongqiu", "中秋欢乐送");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_n28 = (GImage)this.GetChildAt(0);
            m_n30 = (GImage)this.GetChildAt(1);
            m_n37 = (GImage)this.GetChildAt(2);
            m_n38 = (GTextField)this.GetChildAt(3);
            m_n39 = (GImage)this.GetChildAt(4);
            m_n41 = (GImage)this.GetChildAt(5);
            m_n46 = (GImage)this.GetChildAt(6);
            m_n71 = (GImage)this.GetChildAt(7);
            m_n62 = (GImage)this.GetChildAt(8);
            m_n53 = (GComponent)this.GetChildAt(9);
            m_n54 = (GTextField)this.GetChildAt(10);
            m_n55 = (GImage)this.GetChildAt(11);
            m_n60 = (GTextField)this.GetChildAt(12);
            m_n76 = (GImage)this.GetChildAt(13);
            m_n61 = (GTextField)this.GetChildAt(14);
            m_n65 = (GComponent)this.GetChildAt(15);
            m_n66 = (GTextField)this.GetChildAt(16);
            m_n68 = (GImage)this.GetChildAt(17);
            m_n67 = (GTextField)this.GetChildAt(18);
            m_n12 = (GComponent)this.GetChildAt(19);
            m_n13 = (GComponent)this.GetChildAt(20);
            m_n14 = (GComponent)this.GetChildAt(21);
            m_n15 = (GComponent)this.GetChildAt(22);
            m_n2 = (GList)this.GetChildAt(23);
            m_n3 = (GComponent)this.GetChildAt(24);
            m_n70 = (GImage)this.GetChildAt(25);
            m_n72 = (GTextField)this.GetChildAt(26);
            m_n73 = (GTextField)this.GetChildAt(27);
            m_n74 = (GTextField)this.GetChildAt(28);
            m_n75 = (GTextField)this.GetChildAt(29);
            m_n77 = (GImage)this.GetChildAt(30);
            m_n78 = (GList)this.GetChildAt(31);
            m_n79 = (GList)this.GetChildAt(32);
            m_n81 = (GComponent)this.GetChildAt(33);
            m_n82 = (GComponent)this.GetChildAt(34);
            m_n83 = (GComponent)this.GetChildAt(35);
            m_n84 = (GComponent)this.GetChildAt(36);
            m_n85 = (GTextField)this.GetChildAt(37);
            m_n86 = (GTextField)this.GetChildAt(38);
            m_n87 = (GTextField)this.GetChildAt(39);
            m_n88 = (GImage)this.GetChildAt(40);
            m_n89 = (GImage)this.GetChildAt(41);
            m_n90 = (GImage)this.GetChildAt(42);
            m_n91 = (GImage)this.GetChildAt(43);
        }

        /// <summary>
        /// The selected tab, 0 to 3, kept in step with m_c1 by the setController methods. OnChange
        /// sends currentIndex + 1 as the exchange type, so tab 2 sends type 3.
        /// </summary>
        public int currentIndex;
        /// <summary>
        /// One red dot per tab, filled with m_n88 to m_n91 in OnEnter. ShowConsumItem and
        /// OnInfoRecv index it by tab, so both need OnEnter to have run first.
        /// </summary>
        public GImage[] redIcon = new GImage[4];
        /// <summary>
        /// The materials accepted by the type-4 exchange, parsed in OnInfoRecv from all type-4
        /// rows. It is static so UI_DaoJuXuanZe.Refresh can read it, and it stays null until the
        /// first info reply.
        /// </summary>
        public static List<ItemGridInfo3> type4NeedList;
        /// <summary>
        /// Item id picked for tab four; 0 means nothing picked yet, which Change checks. It is
        /// static and reset on every info reply, together with the select button.
        /// </summary>
        public static int currentSelectId;

        /// <summary>
        /// Each hook added here has a matching removal in OnExit, so the two calls must be used as
        /// a pair.
        /// </summary>
        public void OnEnter()
        {
            m_n38.text = common.getLanguageString("@guoqinhuanlesong");
            m_n12.onClick.Add(setController0);						//换月饼按钮标题栏按钮注册
            m_n13.onClick.Add(setController1);						//换粽子按钮标题栏按钮注册
            m_n14.onClick.Add(setController2);						//换地方特产按钮标题栏按钮注册
            m_n15.onClick.Add(setController3);						//换任意道具按钮标题栏按钮注册
            m_n84.onClick.Add(OnItemClick);							//选择道具按钮注册
            m_n53.onClick.Add(OnChange);							//兑换列表按钮的兑换功能注册

            EventDispatcher.AddEventListener(Events.ActivityEvents.wordExchangeInfoRecv, OnInfoRecv); //兑换初始化信息
            EventDispatcher.AddEventListener(Events.ActivityEvents.wordExchangeRecv, OnChangeRecv);      //兑换过后的刷新

            // The lists start empty and are filled only when the info reply arrives.
            m_n2.RemoveChildren();
            m_n78.RemoveChildren();
            m_n79.RemoveChildren();
            // Publishing the select slot through a static field lets the picker window draw the
            // chosen item into it.
            M_n22 = m_n84;

            // The reply reaches OnInfoRecv through the wordExchangeInfoRecv event.
            GetInfo();										//每次打开界面向服务器请求信息更新记录
            // Every open starts on tab 0, whatever tab was shown before.
            setController0();
            redIcon[0] = m_n88;
            redIcon[1] = m_n89;
            redIcon[2] = m_n90;
            redIcon[3] = m_n91;
        }

        /// <summary>
        /// A static reference to the m_n84 slot of the last panel that ran OnEnter; it is null
        /// until then.
        /// </summary>
        public static GComponent M_n22=null;

        /// <summary>
        /// Removes the same six click handlers and two listeners that OnEnter adds. The static
        /// fields keep their values.
        /// </summary>
        public void OnExit()
        {
            m_n12.onClick.Remove(setController0);						//换月饼按钮标题栏按钮消除
            m_n13.onClick.Remove(setController1);						//换粽子按钮标题栏按钮消除
            m_n14.onClick.Remove(setController2);						//换地方特产按钮标题栏按钮消除
            m_n15.onClick.Remove(setController3);						//换任意道具按钮标题栏按钮消除
            m_n84.onClick.Remove(OnItemClick);							//选择道具按钮消除
            m_n53.onClick.Remove(OnChange);

            EventDispatcher.RemoveEventListener(Events.ActivityEvents.wordExchangeInfoRecv, OnInfoRecv);
            EventDispatcher.RemoveEventListener(Events.ActivityEvents.wordExchangeRecv, OnChangeRecv);
        }

        /// <summary>
        /// The four setController methods differ only in the page index and the tab button. Each
        /// one switches m_c1, records the tab for OnChange and marks its button as selected.
        /// </summary>
        private void setController0()
        {
            m_c1.SetSelectedIndex(0);
            currentIndex = 0;
            SetTabState(m_n12);
        }

        private void setController1()
        {
            m_c1.SetSelectedIndex(1);
            currentIndex = 1;
            SetTabState(m_n13);
        }

        private void setController2()
        {
            m_c1.SetSelectedIndex(2);
            currentIndex = 2;
            SetTabState(m_n14);
        }
        private void setController3()
        {
            m_c1.SetSelectedIndex(3);
            currentIndex = 3;
            SetTabState(m_n15);
        }

        /// <summary>
        /// Only opens the picker. The choice comes back through M_n22 and currentSelectId, not
        /// through a return value.
        /// </summary>
        private void OnItemClick()
        {
            UIManager.Instance.OpenWindow("UI_DaoJuXuanZe", WindowType.CenterScreenWindow, null, false, false, false);
        }

        private void OnChange()
        {
            Change(currentIndex + 1);
        }

        /// <summary>
        /// Type 4 needs a picked item: when currentSelectId is 0, a hint is shown and nothing is
        /// sent. Types 1 to 3 are sent with only Type set. The result arrives through the
        /// wordExchangeRecv event.
        /// </summary>
        private void Change(int type)
        {
            HPWordsExchange pkg = new HPWordsExchange();
            pkg.Type = type;
            if (type==4)
            {
                pkg.ItemId = currentSelectId;
                if (currentSelectId==0)
                {
                    UIManager.Instance.ShowFixText(common.getLanguageString("@qingxuanzedaoju"));
                    return;
                }  
            }
             
            Welrovo.Game.ServerProxy.Instance.SendPakcet(pkg);
            LoggerHelper.Debug("__________________________Send Exchange");
        }

        /// <summary>
        /// 标题栏按钮让他们点了才冒泡
        /// </summary>
        /// <param name="button"></param>
        private void SetTabState(GComponent button)
        {
            (m_n12 as GButton).selected = false;
            (m_n13 as GButton).selected = false;
            (m_n14 as GButton).selected = false;
            (m_n15 as GButton).selected = false;

            (button as GButton).selected = true;
        }
        /// <summary>
        /// 模拟简单调用换一下的方法
        /// </summary>
        /// <param name="itemId"></param>
        public static void OnChange(int itemId)
        {
            // Sends a type-4 exchange for the given id directly. It skips the zero check in Change
            // and neither reads nor writes currentSelectId.
            HPWordsExchange pkg = new HPWordsExchange();
            pkg.Type = 4;
            pkg.ItemId = itemId;
            Welrovo.Game.ServerProxy.Instance.SendPakcet(pkg);
        }
        /// <summary>
        /// 向服务器发起一次信息请求
        /// </summary>
        public static void GetInfo()
        {
            // Used when the panel opens and after every exchange reply. The reply is handled by
            // OnInfoRecv through wordExchangeInfoRecv.
            ServerProxy.Instance.SendEmptyPakcet(code.WORDS_EXCHANGE_INFO_C);
        }

        /// <summary>
        /// 接收服务器信息后刷新界面
        /// </summary>
        private void OnInfoRecv()
        {
            // The data comes from ActivityModel's stored info, not from the event.
            // LeftExchangeTimes is read at indexes 0 to 3, so it needs at least four entries.
            HPWordsExchangeInfo info = ActivityModel.instance.zhongqiuModel.info;
            m_n2.RemoveChildrenToPool();                                          //先清空三个列表
            m_n78.RemoveChildrenToPool();
            m_n79.RemoveChildrenToPool();
            string itemNeedStr = string.Empty;                                    //保存的是第四个换物品需要的材料
            // Reads the WordExchange rows with ids 1 to 8 and routes each one by its type. A row's
            // need icons are appended to its type's list, while the reward slot and count text are
            // overwritten. With two rows of one type, the last row's reward is the one shown.
            for (int i = 0; i < 8; i++)
            {
                WordExchange data = WordExchange.GetData(i + 1);                     //循环数据筛选掉三种类别的数据
                if (data.type == 1)                                                     //换月饼的数据
                {
                    // The can-exchange flag is count != 0, so a negative count (shown as
                    // unlimited) also allows the red dot.
                    ShowConsumItem(data, m_n2, 0, info.LeftExchangeTimes[0] != 0);                      //显示兑换列表
                    // Only the first parsed reward item is shown in the slot.
                    List<ItemGridInfo3> itemInfo = ItemManager.getItemId_3ListByItemTotleStr(data.itemObtain);
                    PageManager.ShowGoods(m_n3, itemInfo[0].itemId, itemInfo[0].count, true, true);        //显示可兑换物品  
                    // A negative count shows the unlimited text; 0 shows as 0, matching the hint
                    // marker that treats 0 as used up.
                    if (info.LeftExchangeTimes[0] < 0) //更新次数记录
                    {
                        m_n61.text = common.getLanguageString("@wuxianzhi");
                    }
                    else
                    {
                        m_n61.text = info.LeftExchangeTimes[0].ToString();
                    }
                }
                else if (data.type == 2)
                {
                    ShowConsumItem(data, m_n78, 1, info.LeftExchangeTimes[1] != 0);
                    List<ItemGridInfo3> itemInfo = ItemManager.getItemId_3ListByItemTotleStr(data.itemObtain);
                    PageManager.ShowGoods(m_n81, itemInfo[0].itemId, itemInfo[0].count, true, true);

                    if (info.LeftExchangeTimes[1] < 0)
                    {
                        m_n85.text = common.getLanguageString("@wuxianzhi");
                    }
                    else
                    {
                        m_n85.text = info.LeftExchangeTimes[1].ToString();
                    }
                }
                else if (data.type == 3)
                {
                    ShowConsumItem(data, m_n79, 2, info.LeftExchangeTimes[2] != 0);
                    List<ItemGridInfo3> itemInfo = ItemManager.getItemId_3ListByItemTotleStr(data.itemObtain);
                    PageManager.ShowGoods(m_n82, itemInfo[0].itemId, itemInfo[0].count, true, true);
                    if (info.LeftExchangeTimes[2] < 0)
                    {
                        m_n86.text = common.getLanguageString("@wuxianzhi");
                    }
                    else
                    {
                        m_n86.text = info.LeftExchangeTimes[2].ToString();
                    }
                }
                else if (data.type == 4)
                {
                    // Type-4 rows add no icons. Each row's needs are appended followed by a comma,
                    // so rows with needs A and B give "A,B,", which is parsed once after the loop.
                    itemNeedStr += data.itemNeed + ",";
                    List<ItemGridInfo3> itemInfo = ItemManager.getItemId_3ListByItemTotleStr(data.itemObtain);
                    PageManager.ShowGoods(m_n83, itemInfo[0].itemId, itemInfo[0].count, true, true);
                    if (info.LeftExchangeTimes[3] < 0)
                    {
                        m_n87.text = common.getLanguageString("@wuxianzhi");
                    }
                    else
                    {
                        m_n87.text = info.LeftExchangeTimes[3].ToString();
                    }
                }
            }
            type4NeedList = ItemManager.getItemId_3ListByItemTotleStr(itemNeedStr);     //从字符串解析出信息
            // Tab 3's dot shows when the player holds any of the accepted items, in any amount. An
            // empty or null list leaves the dot as it was.
            if (type4NeedList != null && type4NeedList.Count > 0)               //任意解析是否有红点信息
            {
                bool isOk = false;
                for (int i = 0; i < type4NeedList.Count; i++)
                {
                    ItemInfo item = ServerDataManager.instance.getItemInfoByItemId(type4NeedList[i].itemId);
                    if (item != null)
                    {
                        redIcon[3].visible = true;       //任意道具兑换材料足够时的红点
                        isOk = true;
                        break;
                    }
                }
                if (!isOk)
                {
                    redIcon[3].visible = false;
                }
            }
            (m_n84 as UI_TuBiaoKuang2).m_n5.visible = false;
            (m_n84 as UI_TuBiaoKuang2).m_n4.visible = false;
            (m_n84 as UI_TuBiaoKuang2).m_n13.visible = false;
            (m_n84 as UI_TuBiaoKuang2).m_nshop_8.visible = false;
            (m_n84 as UI_TuBiaoKuang2).m_n14.text = common.getLanguageString("@ClickToSelect");
            (m_n84 as UI_TuBiaoKuang2).m_n14.visible = true;
            (m_n84 as UI_TuBiaoKuang2).m_n7.url = string.Empty;
            // OnChangeRecv also ends up here through GetInfo, so the player has to pick an item
            // again after each exchange.
            currentSelectId = 0;
        }

        /// <summary>
        /// 显示兑换列表
        /// </summary>
        /// <param name="data">五表数据</param>
        /// <param name="mList">兑换列表</param>
        /// <param name="index">红点显示索引</param>
        /// <param name="isCanChange">是否可以兑换</param>
        private void ShowConsumItem(WordExchange data, GList mList, int index, bool isCanChange)
        {
            // Adds one icon per needed item to mList and shows have/need on it, with the held
            // amount in red when it falls short. For example, holding 3 of 5 gives
            // "[color=#ff0000]3[/color]/5", while holding 5 of 5 gives "5/5".
            List<ItemGridInfo3> itemNeeds = ItemManager.getItemId_3ListByItemTotleStr(data.itemNeed);  //任意数据解析
            bool isItemEnough = true;                                                                   //兑换需求道具是否足够
            for (int j = 0; j < itemNeeds.Count; j++)                                               //遍历兑换所有需求
            {
                ItemInfo itemInfo = ServerDataManager.instance.getItemInfoByItemId(itemNeeds[j].itemId);
                // Items not found in the bag count as 0 held.
                int itemHas = 0;
                if (itemInfo != null)
                {
                    itemHas = itemInfo.Count;                                                          //兑换所需道具的拥有数量
                }
                UI_TuBiaoKuang2 itemIconDaBg2 = mList.AddItemFromPool() as UI_TuBiaoKuang2;
                PageManager.ShowGoods(itemIconDaBg2, itemNeeds[j].itemId);
                int itemNeed = itemNeeds[j].count;
                if (itemHas < itemNeed)                                                             //道具数量不足显示红色反之则默认黑色
                {
                    string numStr = "[color=#ff0000]" + itemHas + "[/color]" + "/" + itemNeed;
                    itemIconDaBg2.m_n5.text = numStr;
                    itemIconDaBg2.m_n5.visible = true;
                    // Any item that falls short hides the dot at once.
                    redIcon[index].visible = false;
                    isItemEnough = false;
                }
                else
                {
                    string numStr = itemHas + "/" + itemNeed;
                    itemIconDaBg2.m_n5.text = numStr;
                    itemIconDaBg2.m_n5.visible = true;
                }
            }

            // The dot is switched on only when every need is met and exchanges remain. If every
            // need is met but none remain, the dot keeps its earlier state.
            if (isItemEnough && isCanChange)
            {
                redIcon[index].visible = true;
            }
        }

        /// <summary>
        /// 换完返回刷新
        /// </summary>
        private void OnChangeRecv()
        {
            // Does not apply the exchange result itself. It re-requests info, so the lists, counts
            // and dots are all rebuilt from the next info reply.
            LoggerHelper.Debug("_______________________________--changerecv");
            GetInfo();
        }
    }
}
