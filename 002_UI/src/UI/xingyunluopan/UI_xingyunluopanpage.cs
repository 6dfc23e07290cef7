/*
 * Drives a FairyGUI page with eight wheel slots. OnEnter fills costs and balance, wires the draw
 * buttons and two event listeners, builds the slot lists in InitUi and asks the server for page
 * data. A draw button sends a rotate packet with a count, and RefreshUi and ZhongjiangBiaoxian
 * react to the events. For a single-award result, a repeating timer moves a highlight through the
 * eight effects, slowing at each step. After two wraps it stops on the awarded slot, pops the
 * reward and re-enables the buttons, and OnExit detaches the listeners.
 */
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using Welrovo.Game;
using Assets.Scripts.GameLogic;

namespace UI.xingyunluopan
{
	public class UI_xingyunluopanpage : GComponent
	{
        /// <summary>
        /// Award config id of the spin in progress, read by the timer callback; the stop test looks
        /// for slot currentcfgId - 1, so only ids 1 to 8 can be matched.
        /// </summary>
        private int currentcfgId = 1;//当前奖励的id

        /// <summary>
        /// Highlighted slot index, 0 to 7. Being a field, it survives between spins, so each spin
        /// starts stepping from where the last one stopped.
        /// </summary>
        private int j;//循环索引
        /// <summary>
        /// Static, so shared by every page instance; set true when a single draw starts and false
        /// when its spin lands or the page enters.
        /// </summary>
        public static bool isInCircle { get; set; }//在轮盘中
        /// <summary>
        /// The eight effects m_n100 to m_n107, indexed by slot j; created in InitUi, so null until
        /// OnEnter has run.
        /// </summary>
        private List<UI_xuanzhongEffect> gaoliangImageEffect { get;set;}//高亮图片
        /// <summary>
        /// Id of the stepping timer; its own callback deletes it when the spin lands.
        /// </summary>
        private uint _preTimerID { get; set; }//阶段轮询的定时器id

        /// <summary>
        /// Slots 0 and 4 stay null because they have no icon component, and InitUi skips them.
        /// </summary>
        private List<UI_TuBiaoKuangZuJian> componentList { get; set; }//转动的物品id列表(1-8位，从上开始,id是服务器返回的id-1)

		public const string URL = "ui://8zhxzit9gxb40";

		public GImage m_n79;
		public GImage m_n2;
		public GImage m_n3;
		public GTextField m_n4;
		public GTextField m_n6;
		public GTextField m_n7;
		public GComponent m_n22;
		public GTextField m_n23;
		public GComponent m_n24;
		public GTextField m_n25;
		public GComponent m_n26;
		public GTextField m_n27;
		public GImage m_n39;
		public GTextField m_n40;
		public GImage m_n41;
		public GImage m_n42;
		public GTextField m_n43;
		public GImage m_n44;
		public GImage m_n51;
		public GTextField m_n52;
		public GImage m_n53;
		public GTextField m_n61;
		public GImage m_n81;
		public GImage m_n82;
		public GImage m_n85;
		public UI_PaiXingBangAnNiu1 m_n86;
		public UI_ZhongJiangMingDanAnNiu1 m_n87;
		public GImage m_n88;
		public GTextField m_n10;
		public UI_TuBiaoKuangZuJian m_n97;
		public UI_TuBiaoKuangZuJian m_n96;
		public UI_TuBiaoKuangZuJian m_n95;
		public UI_TuBiaoKuangZuJian m_n91;
		public UI_TuBiaoKuangZuJian m_n92;
		public UI_TuBiaoKuangZuJian m_n93;
		public GImage m_n96_2;
		public GImage m_n197;
		public GImage m_n98;
		public GImage m_n99;
		public UI_xuanzhongEffect m_n100;
		public UI_xuanzhongEffect m_n101;
		public UI_xuanzhongEffect m_n102;
		public UI_xuanzhongEffect m_n103;
		public UI_xuanzhongEffect m_n104;
		public UI_xuanzhongEffect m_n105;
		public UI_xuanzhongEffect m_n106;
		public UI_xuanzhongEffect m_n107;
		public GMovieClip m_n109;
		
		public static UI_xingyunluopanpage CreateInstance()
		{
			return (UI_xingyunluopanpage)UIPackage.CreateObject("xingyunluopan","xingyunluopanpage");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Base call first so the 48 children exist; each cast below must match the child type
			// at that index or an InvalidCastException is thrown.
			base.ConstructFromXML(xml);

			m_n79 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
			m_n3 = (GImage)GetChildAt(2);
			m_n4 = (GTextField)GetChildAt(3);
			m_n6 = (GTextField)GetChildAt(4);
			m_n7 = (GTextField)GetChildAt(5);
			m_n22 = (GComponent)GetChildAt(6);
			m_n23 = (GTextField)GetChildAt(7);
			m_n24 = (GComponent)GetChildAt(8);
			m_n25 = (GTextField)GetChildAt(9);
			m_n26 = (GComponent)GetChildAt(10);
			m_n27 = (GTextField)GetChildAt(11);
			m_n39 = (GImage)GetChildAt(12);
			m_n40 = (GTextField)GetChildAt(13);
			m_n41 = (GImage)GetChildAt(14);
			m_n42 = (GImage)GetChildAt(15);
			m_n43 = (GTextField)GetChildAt(16);
			m_n44 = (GImage)GetChildAt(17);
			m_n51 = (GImage)GetChildAt(18);
			m_n52 = (GTextField)GetChildAt(19);
			m_n53 = (GImage)GetChildAt(20);
			m_n61 = (GTextField)GetChildAt(21);
			m_n81 = (GImage)GetChildAt(22);
			m_n82 = (GImage)GetChildAt(23);
			m_n85 = (GImage)GetChildAt(24);
			m_n86 = (UI_PaiXingBangAnNiu1)GetChildAt(25);
			m_n87 = (UI_ZhongJiangMingDanAnNiu1)GetChildAt(26);
			m_n88 = (GImage)GetChildAt(27);
			m_n10 = (GTextField)GetChildAt(28);
			m_n97 = (UI_TuBiaoKuangZuJian)GetChildAt(29);
			m_n96 = (UI_TuBiaoKuangZuJian)GetChildAt(30);
			m_n95 = (UI_TuBiaoKuangZuJian)GetChildAt(31);
			m_n91 = (UI_TuBiaoKuangZuJian)GetChildAt(32);
			m_n92 = (UI_TuBiaoKuangZuJian)GetChildAt(33);
			m_n93 = (UI_TuBiaoKuangZuJian)GetChildAt(34);
			m_n96_2 = (GImage)GetChildAt(35);
			m_n197 = (GImage)GetChildAt(36);
			m_n98 = (GImage)GetChildAt(37);
			m_n99 = (GImage)GetChildAt(38);
			m_n100 = (UI_xuanzhongEffect)GetChildAt(39);
			m_n101 = (UI_xuanzhongEffect)GetChildAt(40);
			m_n102 = (UI_xuanzhongEffect)GetChildAt(41);
			m_n103 = (UI_xuanzhongEffect)GetChildAt(42);
			m_n104 = (UI_xuanzhongEffect)GetChildAt(43);
			m_n105 = (UI_xuanzhongEffect)GetChildAt(44);
			m_n106 = (UI_xuanzhongEffect)GetChildAt(45);
			m_n107 = (UI_xuanzhongEffect)GetChildAt(46);
			m_n109 = (GMovieClip)GetChildAt(47);
		}
        #region page创建后接口
        public void OnEnter()
        {
            RouletteMoneyModel model = ActivityModel.instance.rouletteMoneyModel;

            // Shows the free label while free draws remain, otherwise the first configured cost.
            if (model.rouletteLeftTimes > 0)//免费的情况
            {
                m_n40.text = common.getLanguageString("@manfei");
            }
            else
            {
                m_n40.text = GameConfig.LotteryCost[0].ToString();
            }

            m_n61.text = common.getLanguageString("@GemCompoundCoinCost", ItemManager.getChangeNum_W(model.yuanBaoCount));//消耗
            // LotteryCost must hold at least three entries, indexes 0 to 2.
            m_n43.text = GameConfig.LotteryCost[1].ToString();
            m_n52.text = GameConfig.LotteryCost[2].ToString();
            m_n4.text = common.getLanguageString("@ActiveId_jubao");//下次换届时间
            isInCircle = false;

            // Handlers are added on each entry and the buttons re-enabled, since a single draw
            // disables them until its spin lands.
            m_n22.onClick.Add(OnChou1Click);
            m_n24.onClick.Add(OnChou10Click);//10连抽
            m_n26.onClick.Add(OnChou50Click);//50连抽
            m_n22.enabled = true;
            m_n24.enabled = true;
            m_n26.enabled = true;

            // Listeners and InitUi come before the request so the handlers and slot lists are
            // ready for whatever the reply triggers.
            EventDispatcher.AddEventListener(Welrovo.Util.Events.ActivityEvents.RouletteMoneyPageInfoRefresh, RefreshUi);
            EventDispatcher.AddEventListener(Welrovo.Util.Events.ActivityEvents.Moneyzhongjiangbiaoxian, ZhongjiangBiaoxian);

            InitUi();
            ServerProxy.Instance.SendEmptyPakcet(ProtoFiles.code.ROULETTE_MONEY_INFO_C, false, 0);
        }

        /// <summary>
        /// Detaches the single and 10-draw click handlers and both event listeners added in
        /// OnEnter.
        /// </summary>
        public void OnExit()
        {
            m_n41.onClick.Remove(() => { UIManager.Instance.OpenWindow("UI_ChongZhi_win",false,true); });//充值按钮
            m_n43.onClick.Remove(() => { UIManager.Instance.OpenWindow("UI_JiFenShangCheng_win", false, true); });//积分
            m_n22.onClick.Remove(OnChou1Click);//抽一次
            m_n24.onClick.Remove(OnChou10Click);//10连抽

           

            EventDispatcher.RemoveEventListener(Welrovo.Util.Events.ActivityEvents.RouletteMoneyPageInfoRefresh, RefreshUi);
            EventDispatcher.RemoveEventListener(Welrovo.Util.Events.ActivityEvents.Moneyzhongjiangbiaoxian, ZhongjiangBiaoxian);
        }

        //50连抽
        void OnChou50Click()
        {
            // Multi-draws send at once without disabling buttons; ZhongjiangBiaoxian only
            // refreshes the balance text for results with more than one award.
            ChouClick(50);
        }
        //10连抽
        void OnChou10Click()
        {
            ChouClick(10);
        }

        //抽一次
        void OnChou1Click()
        {
            // The single draw blocks all three buttons and marks the spin active; the landing step
            // in ZhongjiangBiaoxian undoes both.
            isInCircle = true;
            m_n22.enabled = false;
            m_n24.enabled = false;
            m_n26.enabled = false;

            ChouClick(1);
        }
        /// <summary>
        /// 抽轮盘
        /// </summary>
        /// <param name="times"></param>
        public void ChouClick(int times)
        {
            // Only sends the request; nothing on the page changes until an event handler runs.
            HPRouletteMoneyRotate roulette = new HPRouletteMoneyRotate();
            roulette.times = times;
            ServerProxy.Instance.SendPakcet(roulette, false, 0);
        }
        /// <summary>
        /// 刷新图标
        /// </summary>
        public void InitUi()
        {
            // Both lists are built once and reused on later entries, so repeat calls do no
            // rebuilding.
            if (componentList == null)
            {
                var itemList = RouletteMoneyItemsData.getRouletteMoneyItem();
                componentList = new List<UI_TuBiaoKuangZuJian>();
                componentList.Add(null);

                componentList.Add(m_n91);
                componentList.Add(m_n92);
                componentList.Add(m_n93);

                componentList.Add(null);

                componentList.Add(m_n95);
                componentList.Add(m_n96);
                componentList.Add(m_n97);


                // Starts at 1 and indexes the eight-slot componentList, so itemList may hold at
                // most eight entries, and entry 0 is never read. Each entry splits on '_': field 3
                // names the icon in the package, field 2 is an amount, and 0 leaves the label
                // empty.
                for (int i = 1; i < itemList.Count; i++)
                {
                    if(componentList[i]==null)
                        continue;
                    var temp = itemList[i].Split('_');
                    componentList[i].m_n69.url = UIPackage.GetItemURL("xingyunluopan", temp[3]);
                    string show = string.Empty;
                    if (int.Parse(temp[2]) != 0)
                    {
                        //金币
                        show = ItemManager.getChangeNum_W(int.Parse(temp[2]));
                    }

                    componentList[i].m_n70.text = show;
                }
            }


            if (gaoliangImageEffect == null)
            {
                // Order matters: position k is slot k, matching j and the awarded id minus one.
                gaoliangImageEffect = new List<UI_xuanzhongEffect>();
                gaoliangImageEffect.Add(m_n100);
                gaoliangImageEffect.Add(m_n101);
                gaoliangImageEffect.Add(m_n102);
                gaoliangImageEffect.Add(m_n103);
                gaoliangImageEffect.Add(m_n104);
                gaoliangImageEffect.Add(m_n105);
                gaoliangImageEffect.Add(m_n106);
                gaoliangImageEffect.Add(m_n107);
            }
        }

        /// <summary>
        /// 刷新下次换届时间等
        /// </summary>
        public void RefreshUi()
        {
            // Unlike OnEnter, this also sets the countdown text from model.leftTime.
            RouletteMoneyModel model = ActivityModel.instance.rouletteMoneyModel;

            if (model.rouletteLeftTimes > 0)//免费的情况
            {
                m_n40.text = common.getLanguageString("@manfei");
            }
            else
            {
                m_n40.text = GameConfig.LotteryCost[0].ToString();
            }
            //倒计时
            m_n7.text = common.second2DateString(model.leftTime, false);
            //消耗
            m_n61.text = common.getLanguageString("@GemCompoundCoinCost", ItemManager.getChangeNum_W(model.yuanBaoCount));
        }

        /// <summary>
        /// Handles a draw result; only a result with exactly one award is animated, others just
        /// refresh the balance text.
        /// </summary>
        public void ZhongjiangBiaoxian()
        {
            RouletteMoneyModel model = ActivityModel.instance.rouletteMoneyModel;

            if (model.awardsCfg.Count != 1)//不是1连抽
            {
                m_n61.text = common.getLanguageString("@GemCompoundCoinCost", ItemManager.getChangeNum_W(model.yuanBaoCount));
            }
            else
            {
                // Clears any slot left lit by the previous spin, since ShowEffect(0) keeps the
                // landed slot visible.
                foreach (var item in gaoliangImageEffect)
                {
                    item.visible = false;
                }
                // Step pacing: currentTime grows by 10 per callback, and a step happens once it
                // reaches turnSpeed, which then grows by time. With 30 and 20, steps take 3, 5, 7,
                // 9 callbacks and so on, slowing the wheel.
                int time = 20;//转动频率
                int turnSpeed = 30;
                int currentTime = 0;
                currentcfgId = model.awardsCfg[0];
                int circle = 0;
                _preTimerID = TimerHeap.AddTimer(0, 10, () =>
                {
                    currentTime += 10;
                    if (currentTime >= turnSpeed)
                    {
                        j++;
                        // Wrapping past slot 7 returns to 0 and counts one full circle; circle is
                        // local, so it resets each spin.
                        if (j > 7)
                        {
                            j = 0;
                            circle++;
                        }
                        currentTime = 0;
                        turnSpeed += time;
                        // Example: from j = 0 with currentcfgId 4, the highlight runs 1 to 7,
                        // wraps, runs 1 to 7, wraps to circle 2, then stops on 3.
                        if (circle >= 2 && j == currentcfgId - 1)//循环两个圈后，停到正确的位置上
                        {
                            // Zero keeps this slot lit with no hide timer.
                            gaoliangImageEffect[j].ShowEffect(0);
                            // The config item splits on '_' into type, id and count, which feed
                            // the reward popup.
                            var array =RouletteMoneyItemsData.dataMap[currentcfgId].item.Split('_');

                            ProtoFiles.RewardItem itemTemp = new RewardItem();
                            itemTemp.ItemType = int.Parse(array[0]);
                            itemTemp.ItemId = int.Parse(array[1]);
                            itemTemp.ItemCount = int.Parse(array[2]);
                            UIManager.Instance.PopRewardString(itemTemp);

                            isInCircle = false;
                            // Deleting the timer here ends the spin; without it the callback would
                            // keep stepping.
                            TimerHeap.DelTimer(_preTimerID);

                            m_n22.enabled = true;
                            m_n24.enabled = true;
                            m_n26.enabled = true;

                            //消耗
                            m_n61.text = common.getLanguageString("@GemCompoundCoinCost", ItemManager.getChangeNum_W(model.yuanBaoCount));

                            if (model.rouletteLeftTimes > 0)//免费的情况
                            {
                                m_n40.text = common.getLanguageString("@manfei");
                            }
                            else
                            {
                                m_n40.text = GameConfig.LotteryCost[0].ToString();
                            }
                        }
                        else
                        {
                            // Passes the new turnSpeed, the count the next step waits for, as this
                            // slot's display duration.
                            gaoliangImageEffect[j].ShowEffect(turnSpeed);
                        }
                    }
                });
            }
        }
        #endregion
    }
}
