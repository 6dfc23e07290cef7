/*
 * Tribal reward panel that shows one reward tier at a time from the static TribalManager state.
 * OnEnter wires the draw and arrow buttons, subscribes to the info and draw replies, reloads
 * TribalManager.idCfgDic with ids 1 to totalSize and sends an info request. OnTribalInfoRevc
 * redraws the viewed tier from the cached ActivityModel info. The arrow handlers change
 * currentIndex and call it directly, with no server round trip. DoLucky sends a draw request;
 * OnTribalLuckRecv stores the rewards and requests fresh info, which redraws the panel.
 */
using System;
using Welrovo.Util;
using System.Collections.Generic;
using FairyGUI;
using Welrovo.GameData;
using System.Collections.Generic;
using ProtoBuf;
using UI.CommonUI;
using ProtoFiles;
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using System.Collections.Generic;
namespace UI.Activity_buluojiajiang
{
    public class UI_BuLuoDeJiaJiang : GComponent
    {
        public GTextField m_n12;
		public GImage m_n41;
		public GImage m_n42;
		public GImage m_n44;
		public GTextField m_n45;
		public GImage m_n46;
		public GComponent m_n48;
		public GImage m_n49;
		public GTextField m_n50;
		public GTextField m_n51;
		public GImage m_n52;
		public GImage m_n53;
		public GTextField m_n54;
		public GImage m_n55;
		public GTextField m_n56;
		public GTextField m_n16;
		public GTextField m_n19;
		public GTextField m_n20;
		public GComponent m_n21;
		public GComponent m_n24;
		public GImage m_n71;
		public GList m_n25;
		public GImage m_n73;
		public GTextField m_n30;
		public GComponent m_n69;
		public GTextField m_n70;
		public GImage m_n74;
		public GComponent m_n67;
		public GImage m_n79;
		public GImage m_n81;
		public GTextField m_n33;
		public GTextField m_n34;
		public GTextField m_n78;
		public GTextField m_n80;


        public const string URL = "ui://8g4w3cfbrlg50";

        public static UI_BuLuoDeJiaJiang CreateInstance()
        {
            return (UI_BuLuoDeJiaJiang)UIPackage.CreateObject("Activity_buluojiajiang", "部落的嘉奖");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_n12 =(GTextField) this.GetChildAt(0);
            m_n41 =(GImage) this.GetChildAt(1);
            m_n42 =(GImage) this.GetChildAt(2);
            m_n44 =(GImage) this.GetChildAt(3);
            m_n45 =(GTextField) this.GetChildAt(4);
            m_n46 =(GImage) this.GetChildAt(5);
            m_n48 =(GComponent) this.GetChildAt(6);
            m_n49 =(GImage) this.GetChildAt(7);
            m_n50 =(GTextField) this.GetChildAt(8);
            m_n51 =(GTextField) this.GetChildAt(9);
            m_n52 =(GImage) this.GetChildAt(10);
            m_n53 =(GImage) this.GetChildAt(11);
            m_n54 =(GTextField) this.GetChildAt(12);
            m_n55 =(GImage) this.GetChildAt(13);
            m_n56 =(GTextField) this.GetChildAt(14);
            m_n16 =(GTextField) this.GetChildAt(15);
            m_n19 =(GTextField) this.GetChildAt(16);
            m_n20 =(GTextField) this.GetChildAt(17);
            m_n21 =(GComponent) this.GetChildAt(18);
            m_n24 =(GComponent) this.GetChildAt(19);
            m_n71 =(GImage) this.GetChildAt(20);
            m_n25 =(GList) this.GetChildAt(21);
            m_n73 =(GImage) this.GetChildAt(22);
            m_n30 =(GTextField) this.GetChildAt(23);
            m_n69 =(GComponent) this.GetChildAt(24);
            m_n70 =(GTextField) this.GetChildAt(25);
            m_n74 =(GImage) this.GetChildAt(26);
            m_n67 =(GComponent) this.GetChildAt(27);
            m_n79 =(GImage) this.GetChildAt(28);
            m_n81 =(GImage) this.GetChildAt(29);
            m_n33 =(GTextField) this.GetChildAt(30);
            m_n34 =(GTextField) this.GetChildAt(31);
            m_n78 =(GTextField) this.GetChildAt(32);
            m_n80 =(GTextField) this.GetChildAt(33);
        }
        private int page = 0;
        public void OnEnter() {
            m_n69.onClick.Add(DoLucky);
            // m_n24 steps to the lower tier and m_n21 to the higher one; OnTribalInfoRevc hides
            // each arrow at its end of the range.
            m_n24.onClick.Add(MoveLeft); 
            m_n21.onClick.Add(MoveRight);
            EventDispatcher.AddEventListener(Events.ActivityEvents.tribalInfoRecv, OnTribalInfoRevc);
            EventDispatcher.AddEventListener(Events.ActivityEvents.tribalLuckRecv, OnTribalLuckRecv);
             m_n25.RemoveChildren();

            int totalSize = TribalManager.totalSize;
            // Cleared first because Dictionary.Add throws ArgumentException on a duplicate key,
            // which a second OnEnter would otherwise hit.
            TribalManager.idCfgDic.Clear();
            for(int i =0;i<totalSize;i++)
            {
                // Keys run from 1 to totalSize to match the 1-based currentIndex; with totalSize 5
                // the table holds ids 1 to 5.
                TribalManager.idCfgDic.Add(i+1, TribeAwardData.getItemCfgById(i+1));
            }
            m_n45.text = common.getLanguageString("@buluojiajiang");

            GetInfo();
        }

        public void OnExit() {
            m_n69.onClick.Remove(DoLucky);
            m_n24.onClick.Remove(MoveLeft);
            m_n21.onClick.Remove(MoveRight);
            EventDispatcher.RemoveEventListener(Events.ActivityEvents.tribalInfoRecv, OnTribalInfoRevc);
            EventDispatcher.RemoveEventListener(Events.ActivityEvents.tribalLuckRecv, OnTribalLuckRecv);
        }
        void showHelp()
        { 
        }

        void Close()
        {
           
            UIManager.Instance.CloseWindow("UI_BuLuoDeJiaJiang_win");

        }
        private void MoveLeft() {
            page += 3;
            // Decrement, then clamp into 1..totalSize: at index 1 the value becomes 0, and
            // Math.Max returns it to 1.
            TribalManager.currentIndex --;
			TribalManager.currentIndex = Math.Max(TribalManager.currentIndex, 1);
			TribalManager.currentIndex = Math.Min(TribalManager.currentIndex, TribalManager.totalSize);
 
               // Redraws from the info already received; no request is sent.
               OnTribalInfoRevc();

        }

        private void MoveRight() {


            page -= 3;
            // Increment, then clamp: with totalSize 5, index 5 becomes 6, and Math.Min returns it
            // to 5.
            TribalManager.currentIndex ++;
			TribalManager.currentIndex = Math.Max(TribalManager.currentIndex, 1);
			TribalManager.currentIndex = Math.Min(TribalManager.currentIndex, TribalManager.totalSize);
             OnTribalInfoRevc();

        }

        public void OnTribalInfoRevc()
        {
            // Reads the last info the server sent, so that info must have arrived before this
            // runs, including when the arrow handlers call it.
            HPCommendationTribe info = ActivityModel.instance.buluojiajiangModel.info;
       
            m_n51.text = common.second2DateString(info.leftTime,false);
            m_n19.text = common.getLanguageString("@TribeAwardsDrawIncentive",TribalManager.currentIndex);
            m_n20.text = common.getLanguageString("@TribeAwardsConsumptionDiamond", info.costGold);
            m_n80.text = info.leftCount.ToString();
            // Indexes idCfgDic directly, so currentIndex must be a key; OnEnter's fill and the
            // clamping to 1..totalSize provide that.
            m_n34.text = common.getLanguageString("@ConsumeScore", TribalManager.idCfgDic[TribalManager.currentIndex].score);
            // Only the tier equal to currentState shows the live lucky value; any other viewed
            // tier shows 0.
            if(TribalManager.currentIndex == TribalManager.currentState)
            {
                TribalManager.currentLuckyValue = TribalManager.trueLuckyValue;
            }
            else
            {
                TribalManager.currentLuckyValue = 0;
            }

            if(TribalManager.idCfgDic.ContainsKey(TribalManager.currentIndex))
			{
				// currentLuckyValue is a float, so this is a float division; for example, 30 of
				// 120 gives 0.25 and the bar gets 25.
				float ratio = TribalManager.currentLuckyValue/ TribalManager.idCfgDic[TribalManager.currentIndex].luckyvalue;
				m_n67.asProgress.value = (int)(ratio * 100);
				m_n78.text = TribalManager.currentLuckyValue + "/" + TribalManager.idCfgDic[TribalManager.currentIndex].luckyvalue;
			}
			// Middle tiers show both arrows. Tier 1 hides the lower arrow m_n24, and the last tier
			// hides the higher arrow m_n21. With totalSize 1, the tier-1 branch runs.
			if(TribalManager.currentIndex != 1 && TribalManager.currentIndex != TribalManager.totalSize  )
            {
                m_n21.visible = true;
                m_n24.visible = true;
            }
            else
            {
                if(TribalManager.currentIndex == 1)
                {
                    m_n24.visible = false;
                    m_n21.visible = true;
                }
                else if (TribalManager.currentIndex == TribalManager.totalSize)
                {
                    m_n24.visible = true;
                    m_n21.visible = false;
                }
            }
            // Drawing is allowed only while the level is not complete and the viewed tier is the
            // current one; otherwise the button is grayed and disabled.
            if(TribalManager.isLevelComplete!=true && TribalManager.currentIndex == TribalManager.currentState)
            {
                m_n69.grayed=false;
                m_n69.enabled=true;
            }
            else
            {
               m_n69.grayed=true;
                m_n69.enabled=false;
            }
            // Returns the previous tier's icons to the pool before showRewards refills the list.
            m_n25.RemoveChildrenToPool();
            showRewards(TribalManager.currentIndex);
           
        }


        private void showRewards(int currentindex)
		{
            Dictionary<int, Welrovo.GameData.TribeAwardData> idCfgDic = TribalManager.idCfgDic;

       	     // ItemManager parses the tier's award string into item id and count pairs, and one
       	     // icon is made per pair.
       	     List<ItemGridInfo3> goodsList =  ItemManager.getItemId_3ListByItemTotleStr(idCfgDic[currentindex].award);
			for(int i = 0;i<goodsList.Count;i++)
			{
				UI_TuBiaoKuang2 kuang = m_n25.AddItemFromPool() as UI_TuBiaoKuang2;
				PageManager.ShowGoods(kuang,goodsList[i].itemId,goodsList[i].count,true,true);
			}
		}

        public void OnTribalLuckRecv()
        {
            
            // Keeps the draw's rewards string in TribalManager, then requests fresh info so the
            // panel redraws with updated values.
            TribalManager.rewardsStr = ActivityModel.instance.buluojiajiangModel.luck.rewards;
            LoggerHelper.Debug("_____________________________________________抽奖回调成功", true);
            GetInfo();
        }


        /// <summary>
        /// Static, so it can be called without a panel instance. It sends an empty packet with the
        /// info request code, and the panel redraws when tribalInfoRecv fires.
        /// </summary>
        public static void GetInfo()
        {
            ServerProxy.Instance.SendEmptyPakcet(code.COMMENDATION_TRIBE_INFO_C, false, 0);
        }

        private void DoLucky() 
        {
            // Checks the remaining draws first and shows a fixed message instead of sending when
            // none are left.
            if(TribalManager.leftTimes <=0)
            {
                 UIManager.Instance.ShowFixText(common.getLanguageString("@LeftTimesLimited"));
                return;
            }

             // Returns silently when another tier is being viewed; OnTribalInfoRevc has already
             // disabled the button in that case.
             if(TribalManager.currentIndex!=TribalManager.currentState)
            {
               
                return;
            }
            // Empty draw request; OnTribalLuckRecv handles its reply.
            ServerProxy.Instance.SendEmptyPakcet(code.COMMENDATION_TRIBE_LUCK_C, false, 0);

   
        }

    }
}
