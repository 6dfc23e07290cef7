/*
 * Drives the lucky-box page. On enter it fills three award slots from static config, wires the
 * three key buttons, requests page info from the server and subscribes to the box and exchange
 * events. Each of those events redraws the countdown and button states from the shared
 * holiday-treasure model. Each button sends an exchange request with its own cfgId. The model's
 * exchange handler resets cfgId to 0, which disables all three buttons on redraw.
 */
using System.Collections.Generic;
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using System;
using FairyGUI;

// 元服祈福
namespace UI.Activity_HolidayTreasure
{
    public partial class UI_HolidayTreasure
    {
        List<string> AwardsList { get; set; }

        public void OnEnter()
        {
            // A new list on each entry, so InitUi never appends to awards from an earlier visit.
            AwardsList = new List<string>();
            InitUi();
            GetPageInfo();
            EventDispatcher.AddEventListener(Events.ActivityEvents.LuckyBoxRet, OnRefreshUi);
            EventDispatcher.AddEventListener(Events.ActivityEvents.LuckBoxExchangeRet, OnRefreshUi);
        }

        void OnRefreshUi()
        {
            // Only the button matching cfgId is enabled: 1 enables m_n21, 2 enables m_n23, and 3
            // or more enables m_n25. A value of 0 disables all three, and a negative value leaves
            // their states unchanged.
            m_n12.text = common.second2DateString((int)ActivityModel.instance.holidayTreasureModel.leftTime, false); ;
            if (ActivityModel.instance.holidayTreasureModel.cfgId == 1)
            {
                m_n21.enabled = true;
                m_n23.enabled = false;
                m_n25.enabled = false;
            }
            else if (ActivityModel.instance.holidayTreasureModel.cfgId == 2)
            {
                m_n21.enabled = false;
                m_n23.enabled = true;
                m_n25.enabled = false;
            }
            else if (ActivityModel.instance.holidayTreasureModel.cfgId >= 3)
            {
                m_n21.enabled = false;
                m_n23.enabled = false;
                m_n25.enabled = true;
            }
            else if (ActivityModel.instance.holidayTreasureModel.cfgId == 0)
            {
                m_n21.enabled = false;
                m_n23.enabled = false;
                m_n25.enabled = false;
            }
        }

        void GetPageInfo()
        {
            ServerProxy.Instance.SendEmptyPakcet(code.LUCKBOX_INFO_C);
        }

        void InitUi()
        {

            m_n5.text = common.getLanguageString("@ActiveId_31");

            foreach (var luckTreasureData in LuckTreasureData.dataMap)
            {
                AwardsList.Add(luckTreasureData.Value.awards);
            }

            // This only logs; the loop below reads indexes 0 to 2 whatever the count is.
            if (AwardsList.Count!=3)
            {
                LoggerHelper.Debug("luckyTreasure.josn is error!");
            }

            for (int i = 0; i < 3; i++)
            {
                var item = (GComponent)m_n33.GetChildAt(i);
                var array = AwardsList[i];
                // Each awards string is split on underscores, and fields 1 and 2 are parsed as
                // integers for ShowGoods. For example, "a_101_5" passes 101 and 5.
                string[] temp = array.Split('_');
                PageManager.ShowGoods(item, int.Parse(temp[1]), int.Parse(temp[2]), true, true);
            }
          

            m_n21.onClick.Add(OnGetFirstKey);
            m_n23.onClick.Add(OnGetSecondKey);
            m_n25.onClick.Add(OnGetThreeKey);
        }

        void OnGetThreeKey(EventContext context)
        {
            HPLuckBoxExchange info = new HPLuckBoxExchange();
            info.cfgId = 3;
            ServerProxy.Instance.SendPakcet(info);
        }

        void OnGetSecondKey(EventContext context)
        {
            HPLuckBoxExchange info = new HPLuckBoxExchange();
            info.cfgId = 2;
            ServerProxy.Instance.SendPakcet(info);
        }

        void OnGetFirstKey(EventContext context)
        {
            HPLuckBoxExchange info = new HPLuckBoxExchange();
            info.cfgId = 1;
            ServerProxy.Instance.SendPakcet(info);
        }
    }
}
