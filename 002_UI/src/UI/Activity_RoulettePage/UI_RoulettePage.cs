/*
 * Drives a lucky-roulette activity page. On entry it fills the eight wheel slots from roulette
 * config, hooks up buttons and activity events, and asks the server for roulette info. The draw
 * buttons send a rotate request for one spin or up to ten, and disable the draw and shop buttons
 * until the result event arrives. When exactly one award comes back, a 30 ms timer spins the
 * pointer with a linearly falling speed, then pops the reward, moves the highlight and re-enables
 * the buttons. currentcfgId keeps the pointer's resting slot between spins, because the next
 * spin's angle is worked out from it.
 */
using System;
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;
using Welrovo.Game;
using UnityEngine;
using Welrovo.GameData;
using UI.CommonUI;
using ProtoFiles;

namespace UI.Activity_RoulettePage
{
    public class UI_RoulettePage : GComponent
    {
        public const string URL = "ui://uusplsdtrd173";

        public GImage m_n52;
        public GImage m_n53;
        public GTextField m_n2;
        public GImage m_n4;
        public GImage m_n5;
        public GTextField m_n6;
        public GTextField m_n13;
        public GTextField m_n14;
        public GTextField m_n20;
        public UI_zhuanpan m_n1;
        public GTextField m_n36;
        public GTextField m_n38;
        public GTextField m_n39;
        public GComponent m_n43;
        public GTextField m_n44;
        public GComponent m_n45;
        public GTextField m_n46;
        public GComponent m_n47;
        public GTextField m_n48;
        public GTextField m_n49;
        public GTextField m_n50;
        public GComponent m_n41;
        public GTextField m_n55;

        /// <summary>
        /// Starts at 1, so before any spin the first highlight shown is index 0 and GetCfgAngle
        /// returns 360.
        /// </summary>
        private int currentcfgId = 1;//指针当前位置上的cfgid.

        public static UI_RoulettePage CreateInstance()
        {
            return (UI_RoulettePage)UIPackage.CreateObject("Activity_RoulettePage", "RoulettePage");
        }

		/// <summary>
		/// Set true when a single draw is clicked and cleared when the spin animation ends; being
		/// static, it is shared by every instance.
		/// </summary>
		public static bool isInCircle { get; set; }


        /// <summary>
        /// Fields are bound by display-list index, so each cast depends on the package layout
        /// keeping exactly this child order and these types.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n52 = (GImage)this.GetChildAt(0);
            m_n53 = (GImage)this.GetChildAt(1);
            m_n2 = (GTextField)this.GetChildAt(2);
            m_n4 = (GImage)this.GetChildAt(3);
            m_n5 = (GImage)this.GetChildAt(4);
            m_n6 = (GTextField)this.GetChildAt(5);
            m_n13 = (GTextField)this.GetChildAt(6);
            m_n14 = (GTextField)this.GetChildAt(7);
            m_n20 = (GTextField)this.GetChildAt(8);
            m_n1 = (UI_zhuanpan)this.GetChildAt(9);
            m_n36 = (GTextField)this.GetChildAt(10);
            m_n38 = (GTextField)this.GetChildAt(11);
            m_n39 = (GTextField)this.GetChildAt(12);
            m_n43 = (GComponent)this.GetChildAt(13);
            m_n44 = (GTextField)this.GetChildAt(14);
            m_n45 = (GComponent)this.GetChildAt(15);
            m_n46 = (GTextField)this.GetChildAt(16);
            m_n47 = (GComponent)this.GetChildAt(17);
            m_n48 = (GTextField)this.GetChildAt(18);
            m_n49 = (GTextField)this.GetChildAt(19);
            m_n50 = (GTextField)this.GetChildAt(20);
            m_n41 = (GComponent)this.GetChildAt(21);
            m_n55 = (GTextField)this.GetChildAt(22);
        }
		/// <summary>
		/// Keeps the running spin timer's id so the timer callback can delete itself once the speed
		/// drops below zero.
		/// </summary>
		private uint _preTimerID { get; set; }
        /// <summary>
        /// Holds the eight highlight images in slot order; index i matches config id i + 1.
        /// </summary>
        private List<GImage> gaoliangImage { get; set; }
        private List<UI_TuBiaoKuang2> componentList { get; set; }

        /// <summary>
        /// InitUi must run before ShowGaoLiangImage, because the highlight list is created there
        /// and is null until then. Listeners are registered before the info request is sent, so a
        /// refresh dispatched in reply is not missed.
        /// </summary>
        public void OnEnter()
        {
            isInCircle = false;
            this.m_n6.text = common.getLanguageString("@ActiveId_xingyun");
            this.m_n41.onClick.Add(() => { UIManager.Instance.OpenWindow("UI_ChongZhi_win"); });
            this.m_n43.onClick.Add(() => { UIManager.Instance.OpenWindow("UI_JiFenShangCheng_win"); });
            this.m_n45.onClick.Add(OnChou1Click);
            this.m_n47.onClick.Add(OnChou10Click);
            EventDispatcher.AddEventListener(Events.ActivityEvents.RoulettePageInfoRefresh, RefreshUi);
            EventDispatcher.AddEventListener(Events.ActivityEvents.zhongjiangbiaoxian, ZhongjiangBiaoxian);
            EventDispatcher.AddEventListener(Events.ActivityEvents.credits, RefreshCredits);
            this.InitUi();
            this.ShowGaoLiangImage(currentcfgId-1);
            ServerProxy.Instance.SendEmptyPakcet(ProtoFiles.code.ROULETTE_INFO_C);//获取转盘信息
            
        }

        public void OnExit()
        {
            this.m_n41.onClick.Remove(() => { UIManager.Instance.OpenWindow("UI_ChongZhi_win"); });
            this.m_n43.onClick.Remove(() => { UIManager.Instance.OpenWindow("UI_JiFenShangCheng_win"); });
            this.m_n45.onClick.Remove(OnChou1Click);
            this.m_n47.onClick.Remove(OnChou10Click);
            EventDispatcher.RemoveEventListener(Events.ActivityEvents.RoulettePageInfoRefresh, RefreshUi);
            EventDispatcher.RemoveEventListener(Events.ActivityEvents.zhongjiangbiaoxian, ZhongjiangBiaoxian);
            EventDispatcher.RemoveEventListener(Events.ActivityEvents.credits, RefreshCredits);
        }

        void RefreshCredits()
        {
            this.m_n50.text = ActivityModel.instance.rouletteModel.curCredits.ToString();
        }

		/// <summary>
		/// Spends the remaining draws, capped at ten. With 7 left it requests 7, with 12 left it
		/// requests 10, and with 0 it only shows the not-enough message.
		/// </summary>
		private void OnChou10Click()
		{
			var times = ActivityModel.instance.rouletteModel.rouletteLeftTimes;
			if (times <= 0)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@RouletteTimesNotEnough"));
				return;
			}
			if (times>=10)
			{
				ChouClick(10);
			}
			else
			{
				ChouClick(times);
			}
		}

		private void OnChou1Click()
		{
			isInCircle = true;
			var times = ActivityModel.instance.rouletteModel.rouletteLeftTimes;
			if (times <= 0)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@RouletteTimesNotEnough"));
				return;
			}
			ChouClick(1);
		}

		/// <summary>
		/// The draw and shop buttons stay disabled until ZhongjiangBiaoxian runs on the result
		/// event, which blocks a second request while a spin is pending.
		/// </summary>
		public void ChouClick(int times)
		{
			HPRouletteRotate packet = new HPRouletteRotate() { times = times };
			ServerProxy.Instance.SendPakcet(packet, false, 0);
			this.m_n45.enabled = false;
			this.m_n43.enabled = false;
			this.m_n47.enabled = false;
		}

        /// <summary>
        /// 初始化转盘界面
        /// </summary>
        public void InitUi()
        {
            var zhuanpan = m_n1;
            // Both lists are built only once per instance; later calls reuse them and do not
            // reload the goods.
            if (componentList == null)
            {
                List<string> milist = RouletteData.getRouletteItem();
                componentList = new List<UI_TuBiaoKuang2>() { (UI_TuBiaoKuang2)zhuanpan.m_n1, (UI_TuBiaoKuang2)zhuanpan.m_n2, (UI_TuBiaoKuang2)zhuanpan.m_n3, (UI_TuBiaoKuang2)zhuanpan.m_n4, (UI_TuBiaoKuang2)zhuanpan.m_n5, (UI_TuBiaoKuang2)zhuanpan.m_n6, (UI_TuBiaoKuang2)zhuanpan.m_n7, (UI_TuBiaoKuang2)zhuanpan.m_n8 };
                // Each config entry is split on '_' and its second and third fields are passed to
                // ShowGoods. milist must hold at most eight entries, one per slot.
                for (int i = 0; i < milist.Count; i++)
                {
                    string[] args = milist[i].Split('_');
                    PageManager.ShowGoods(componentList[i], int.Parse(args[1]), int.Parse(args[2]), true);
                }
            }
            if (gaoliangImage == null)
            {
                gaoliangImage = new List<GImage>() { zhuanpan.m_n35, zhuanpan.m_n36, zhuanpan.m_n37, zhuanpan.m_n38, zhuanpan.m_n39, zhuanpan.m_n40, zhuanpan.m_n41, zhuanpan.m_n42 };
            }
        }
        /// <summary>
        /// 显示指定的高亮图片。
        /// </summary>
        public void ShowGaoLiangImage(int cfgId)
        {
            // An index outside 0–7, such as -1, hides every highlight.
            for (int i = 0; i < gaoliangImage.Count; i++)
            {
                if (cfgId == i)
                {
                    gaoliangImage[i].visible = true;
                }
                else
                {
                    gaoliangImage[i].visible = false;
                }
            }
        }
        /// <summary>
        /// 刷新ui
        /// </summary>
        public void RefreshUi()
        {
            RouletteModel gModel = ActivityModel.instance.rouletteModel;
            this.m_n50.text = gModel.curCredits.ToString();
            this.m_n38.text = gModel.rouletteLeftTimes + common.getLanguageString("@chishu");
            this.m_n14.text = common.second2DateString(gModel.leftTime);
        }

        /// <summary>
        /// Each of the eight slots spans 45 degrees, so id 1 gives 360, id 3 gives 270 and id 8
        /// gives 45.
        /// </summary>
        public int GetCfgAngle()
        {
          return  360 - 45 * (currentcfgId - 1);
        }
		/// <summary>
		/// 转盘旋转至指定角度。
		/// </summary>
		public void ZhongjiangBiaoxian()
		{
            RefreshUi();
            RouletteModel gModel = ActivityModel.instance.rouletteModel;
            // Any result other than a single award skips the animation and only re-enables the
            // buttons after the refresh.
            if (gModel.awardsCfg.Count!=1)
            {
                this.m_n45.enabled = true;
                this.m_n43.enabled = true;
                this.m_n47.enabled = true;
                return;
            }
            ShowGaoLiangImage(-1);
            int finalAngle = RouletteData.getAngleForCfgId(gModel.awardsCfg[0]);
            // Adds two full turns, the target's configured angle and the offset for the current
            // slot. For example, from slot 1 with a configured angle of 90 this is 720 + 90 + 360
            // = 1170 degrees.
            int angle = (360 * 2) + finalAngle + GetCfgAngle();
            float speed = 45;
            float countSpeed = 0;
            // Speed falls linearly from 45 to about 0, so the average step is about 22.5 degrees
            // and num ticks cover roughly angle degrees. For 1170, num = 52 and dif = 45 / 51 ≈
            // 0.88.
            float num = angle * 2 / speed;
            var dif = Mathf.Abs((countSpeed - speed) / (num - 1));
            var ting = m_n1.m_n26;
            // Stored before the timer starts, so that both the callback and the next spin's
            // GetCfgAngle use the won slot.
            currentcfgId = gModel.awardsCfg[0];
            _preTimerID = TimerHeap.AddTimer(0, 30, () =>
            {
                // Rotation is applied before the speed check, so the final tick adds the slightly
                // negative speed before the timer stops.
                ting.rotation += speed;
                if (speed >= countSpeed)
                {
                    speed -= dif;
                }
                else
                {
                    TimerHeap.DelTimer(_preTimerID);
                    // The won config's items string is split on '_' into type, id and count for
                    // the popped reward, and the highlight then moves to index currentcfgId - 1.
                    string[] gArgs = RouletteData.dataMap[currentcfgId].items.Split('_');
                    RewardItem r = new RewardItem();
                    r.ItemType = int.Parse(gArgs[0]);
                    r.ItemId = int.Parse(gArgs[1]);
                    r.ItemCount = int.Parse(gArgs[2]);
                    UIManager.Instance.PopRewardString(r);
                    ShowGaoLiangImage(currentcfgId - 1);
                    this.m_n45.enabled = true;
                    this.m_n43.enabled = true;
                    this.m_n47.enabled = true;
					isInCircle = false;
                }
            });
		}
    }
}
