/*
 * Runs the eight-slot prize wheel page. OnEnter builds the slot lists once, listens for info and
 * draw events, and asks the service for roulette data. RefreshUi fills the slot icons and marks
 * collected prizes. A draw click disables both buttons and sends a rotate request. RefresDrawUi
 * then spins the pointer with a decelerating timer and pops the reward. The counter count tracks
 * collected prizes. Once it reaches 8, the spin is skipped: the pointer snaps into place and fresh
 * info is requested. OnExit removes only the two event listeners.
 */
using System;
using System.Collections.Generic;
using FairyGUI;
using Welrovo.Game;
using ProtoBuf;
using UnityEngine;
using Welrovo.Util;
using Welrovo.GameData;
using System;
using UnityEngine;
using Welrovo.Util;
using FairyGUI;
using FairyGUI.Utils;
using ProtoBuf;
using Welrovo.Game;
using System.Collections.Generic;
using UI.CommonUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Util;
using System.Collections.Generic;
using Welrovo.Game;
using ProtoBuf;
using Welrovo.GameData;
using Welrovo.Util;
using UnityEngine;
using Welrovo.Util;
using ProtoFiles;

namespace UI.qimendunjia
{
	public partial class UI_qimendunjiapage
	{
		/// <summary>
		/// Static, so it is shared by every instance; set true when a draw is sent and cleared when
		/// the draw reply is handled and again when the spin stops.
		/// </summary>
		public 	    static bool isInCircle { get; set; } //是否是转动中

		/// <summary>
		/// These three lists run parallel to the eight wheel slots, so the same index addresses one
		/// slot's two collected marks and its icon frame.
		/// </summary>
		private List<GImage> hasGetImg1List { get; set; }
		private List<UI_TuBiaoKuang2> tuBiaoKuangList { get; set; }
		private List<GImage> hasGetImg2List { get; set; }
		private List<GImage> hasChooseImgList { get; set; }

		/// <summary>
		/// InitUi must run before the listeners are added, because RefreshUi indexes the lists it
		/// creates.
		/// </summary>
		public     void OnEnter()
		{
			count = 0;
			isInCircle = false;
		    InitUi();
		    Welrovo.Util.EventDispatcher.AddEventListener(Events.ActivityEvents.RouletteGossipPageInfoRefresh, RefreshUi);
		    Welrovo.Util.EventDispatcher.AddEventListener(Events.ActivityEvents.RouletteGossipPageInfoDraw, RefresDrawUi);
		    AcitivityService.Instance.GetGossipRouletteInfo();
			m_n41.onClick.Add(OnDrawClick);
			m_n39.onClick.Add (OnShuaXin);
			m_n39.enabled = true;
			m_n41.enabled = true;
		}

		/// <summary>
		/// Resets the collected counter before asking the server to refresh the wheel, since the
		/// refreshed slots are counted again by RefreshUi.
		/// </summary>
		private void OnShuaXin()
		{
			count = 0;
			ServerProxy.Instance.SendEmptyPakcet(code.ROULETTE_EIGHT_ROTATE_REFRESH_C); 
		}

		/// <summary>
		/// Both buttons stay disabled until the spin or the delayed callback in RefresDrawUi
		/// enables them again.
		/// </summary>
		private void OnDrawClick()
		{
			m_n39.enabled = false;
			m_n41.enabled = false;
			isInCircle = true;
			HPRouletteGossipRotate request = new HPRouletteGossipRotate ();
			request.times = 1;
			ServerProxy.Instance.SendPakcet(request);
		}

		private void InitUi()
		{
			// The null check makes the setup run only on the first OnEnter; later entries reuse
			// the same lists.
			if(hasGetImg1List == null)
			{
			    m_n4.text = common.getLanguageString("@qimendunjia");
			
				UI_zhuanpan zhuanpan =m_n12;
				hasGetImg1List = new List<GImage>();
				hasGetImg1List.Add(zhuanpan.m_n69);
				hasGetImg1List.Add(zhuanpan.m_n70);
				hasGetImg1List.Add(zhuanpan.m_n71);
				hasGetImg1List.Add(zhuanpan.m_n72);
				hasGetImg1List.Add(zhuanpan.m_n73);
				hasGetImg1List.Add(zhuanpan.m_n74);
				hasGetImg1List.Add(zhuanpan.m_n75);
				hasGetImg1List.Add(zhuanpan.m_n76);
				hasGetImg2List = new List<GImage>();
				hasGetImg2List.Add(zhuanpan.m_n177);
				hasGetImg2List.Add(zhuanpan.m_n178);
				hasGetImg2List.Add(zhuanpan.m_n179);
				hasGetImg2List.Add(zhuanpan.m_n180);
				hasGetImg2List.Add(zhuanpan.m_n181);
				hasGetImg2List.Add(zhuanpan.m_n182);
				hasGetImg2List.Add(zhuanpan.m_n183);
				hasGetImg2List.Add(zhuanpan.m_n184);
				
				tuBiaoKuangList = new List<UI_TuBiaoKuang2>();
				tuBiaoKuangList.Add(zhuanpan.m_n1 as UI_TuBiaoKuang2);
				tuBiaoKuangList.Add(zhuanpan.m_n2 as UI_TuBiaoKuang2);
				tuBiaoKuangList.Add(zhuanpan.m_n3 as UI_TuBiaoKuang2);
				tuBiaoKuangList.Add(zhuanpan.m_n4 as UI_TuBiaoKuang2);
				tuBiaoKuangList.Add(zhuanpan.m_n5 as UI_TuBiaoKuang2);
				tuBiaoKuangList.Add(zhuanpan.m_n6 as UI_TuBiaoKuang2);
				tuBiaoKuangList.Add(zhuanpan.m_n7 as UI_TuBiaoKuang2);
				tuBiaoKuangList.Add(zhuanpan.m_n8 as UI_TuBiaoKuang2);
			}
		}
			
		public     void OnExit()
		{
			Welrovo.Util.EventDispatcher.RemoveEventListener(Events.ActivityEvents.RouletteGossipPageInfoRefresh, RefreshUi);
		    Welrovo.Util.EventDispatcher.RemoveEventListener(Events.ActivityEvents.RouletteGossipPageInfoDraw, RefresDrawUi);
		    
		}
		
		/// <summary>
		/// Maps the slot id to a pointer angle in 45 degree steps: an id of 3 gives 360 - 2*45 =
		/// 270, and an id of 0 gives 405.
		/// </summary>
		public 	int GetCfgAngle()
		{
			return 360-(currentcfgId - 1) * 45;
		}
				
		
		private int currentcfgId;
		uint _preTimerID;
		uint delayTimerID;
		/// <summary>
		/// Number of collected slots: RefreshUi adds one per collected prize and each draw reply
		/// adds one more; OnEnter and OnShuaXin reset it.
		/// </summary>
		int count;
		private void RefresDrawUi()
		{
			count ++;
			RouletteGossipModel rouletteModel = ActivityModel.instance.rouletteGossipModel;
			m_n29.text = rouletteModel._needGold.ToString();
			UI_ZhiZhenZuJian zhuanpan = m_n12.m_n68;
			
			int currentIndex = 0;
			// GetCfgAngle is called before the loop below updates currentcfgId, so this angle
			// comes from the slot of the previous draw.
			int cfgAngle = GetCfgAngle();
			// Finds the slot whose config id matches the prize just won; if none matches,
			// currentIndex stays 0.
			for (int i = 0; i < rouletteModel._awardsCfg.Count; i++)
			{
				if(rouletteModel.hasGetItem.id == rouletteModel._awardsCfg[i].id)
				{
					 currentIndex = i;
					 currentcfgId = currentIndex;
				}
			}
			// When count reaches 8 every slot is collected, so the pointer is set straight to 45
			// degrees per slot, and after a 500 delay the buttons return, the reward pops and
			// fresh info is requested.
			if(count == 8)
			{
			count = 0;
				(zhuanpan as GComponent).rotation = 45*currentcfgId;
				delayTimerID = TimerHeap.AddTimer(500,0,()=>{TimerHeap.DelTimer(delayTimerID);
					m_n39.enabled = true;
					m_n41.enabled = true;
					// The award string is split on '_' and its three fields are parsed in order as
					// item type, item id and count; fewer than three fields makes the indexing
					// throw.
					string[] strs = rouletteGossipData.GetAwardStrById(ActivityModel.instance.rouletteGossipModel.hasGetItem.id).Split(new char[] { '_' });
	            	UIManager.Instance.PopRewardString(
	                new RewardItem()
	                {
	                    ItemType = int.Parse(strs[0]),
	                    ItemId = int.Parse(strs[1]),
	                    ItemCount = int.Parse(strs[2])
	                });
					ServerProxy.Instance.SendEmptyPakcet(code.ROULETTE_EIGHT_INFO_C); 
				});
				return;
			}
			isInCircle = false;
			int speed = (45 * (currentIndex - 1));
			// Total spin in degrees is two full turns plus the slot offset plus the previous
			// angle: currentIndex 2 and a previous id of 0 give 720 + 45 + 405 = 1170.
			int totalCircle = 720 + speed + cfgAngle;
			float ang = 45f;//初始转速度
			float targetAngle = 0f;//目标角度
			// The step shrinks linearly from 45 toward 0 over about A ticks, so the steps add up
			// to about A*45/2, which is totalCircle; with 1170, A is 52 and acce is 45/51, about
			// 0.88.
			float A = totalCircle * 2 / ang;//总次数
			float acce = Mathf.Abs((targetAngle - ang) / (A - 1));//加速度
			_preTimerID = TimerHeap.AddTimer(0, 30, () =>
            {
				(zhuanpan as GComponent).rotation+= ang;
				if (ang >= 0)
                {
                    ang -= acce;
                }
                else
                {
                    TimerHeap.DelTimer(_preTimerID);
					string[] strs = rouletteGossipData.GetAwardStrById(ActivityModel.instance.rouletteGossipModel.hasGetItem.id).Split(new char[] { '_' });
	            	UIManager.Instance.PopRewardString(
	                new RewardItem()
	                {
	                    ItemType = int.Parse(strs[0]),
	                    ItemId = int.Parse(strs[1]),
	                    ItemCount = int.Parse(strs[2])
	                });
						// Only the slot at currentIndex gets both collected marks switched on; the
						// other slots keep their state.
						for (int i = 0; i < hasGetImg1List.Count; i++)
						{
							if(i==currentIndex)
							{
								hasGetImg1List[i].visible = hasGetImg2List[i].visible  =true;
							}
						}
					m_n41.enabled = true;
					m_n39.enabled = true;
					isInCircle = false;
                }
            });
		}
		
		private void RefreshUi()
		{
			RouletteGossipModel rouletteModel = ActivityModel.instance.rouletteGossipModel;
			// _leftTime is formatted into m_n7 as a date string by common.second2DateString.
			m_n7.text = common.second2DateString(rouletteModel._leftTime, false);
			m_n29.text = rouletteModel._needGold.ToString();
			m_n23.text = common.getLanguageString("@RefreshRoulette");
			
			for (int i = 0; i < rouletteModel._awardsCfg.Count; i++)
			{
				AwardsCfg cardInfo = rouletteModel._awardsCfg[i];
				
				//获取奖励信息（数据库）
				string[] itemInfoStr = rouletteGossipData.dataMap[cardInfo.id].items.Split('_');
				PageManager.ShowGoods(tuBiaoKuangList[i], int.Parse( itemInfoStr[1]), int.Parse(itemInfoStr[2]), true);
				
				GImage hasgetImg1 = hasGetImg1List[i];
				bool isget = cardInfo.isGet;
				hasGetImg2List[i].visible =isget;
				hasgetImg1.visible = isget;
				// This is where count rebuilds the number of collected slots; it is not reset
				// here, so the reset in OnEnter or OnShuaXin has to come first.
				if(cardInfo.isGet)
				{
					count ++;
				}
			}
		}
	}
}
