/*
 * Window that lists the items of a bundle. OnInit subscribes Refresh to the CheckItem event and
 * wires two close buttons, and each event payload rebuilds the list from scratch. Dispose removes
 * the same listener and handlers so a disposed window stops reacting to the event.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;
using UI.CommonUI;
using UnityEngine;


namespace UI.Activity_timeLimitPurchasing
{
	public class UI_LiBaoWuPin_win : WindowEx
    {
        public const string URL = "ui://sjoy9yi1w5ou5";

		public GImage m_n120;
		public GImage m_n183;
		public GImage m_n105;
		public GImage m_n106;
		public GImage m_n107;
		public GTextField m_n113;
		public GComponent m_n177;
		public GComponent m_n179;
		public GTextField m_n180;
		public GList m_n182;

		public static UI_LiBaoWuPin_win CreateInstance()
		{
			return (UI_LiBaoWuPin_win)UIPackage.CreateObject("Activity_timeLimitPurchasing","礼包物品_win");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n120 = (GImage)GetChildAt(0);
			m_n183 = (GImage)GetChildAt(1);
			m_n105 = (GImage)GetChildAt(2);
			m_n106 = (GImage)GetChildAt(3);
			m_n107 = (GImage)GetChildAt(4);
			m_n113 = (GTextField)GetChildAt(5);
			m_n177 = (GComponent)GetChildAt(6);
			m_n179 = (GComponent)GetChildAt(7);
			m_n180 = (GTextField)GetChildAt(8);
			m_n182 = (GList)GetChildAt(9);
		}

        protected override void OnInit() 
        {
            base.OnInit();          
            EventDispatcher.AddEventListener<string>(Events.UIEvents.Item.CheckItem, Refresh);
            m_n177.onClick.Add(OnClickClose);
            m_n179.onClick.Add(OnClickClose);
            m_n182.RemoveChildren();
            m_n182.scrollPane.bouncebackEffect = false;
        }

        public override void Dispose()
        {
            base.Dispose();
            EventDispatcher.RemoveEventListener<string>(Events.UIEvents.Item.CheckItem, Refresh);
            m_n177.onClick.Remove(OnClickClose);
            m_n179.onClick.Remove(OnClickClose);
        }

        private void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_LiBaoWuPin_win");
        }

        /// <summary>
        /// The payload is a list of comma-separated entries, each made of three '_'-separated
        /// integers. Example: "20001_5_3" gives cfgId 20001, id 5 and num 3, and Init receives
        /// 20001 / 10000 = 2 by integer division. A malformed entry is logged and adds no row,
        /// because parsing happens before AddItemFromPool, and the later entries still load.
        /// </summary>
        private void Refresh(string items)
        {
            string[] arr = items.Split(',');
            m_n182.RemoveChildrenToPool();
            for (int i = 0; i < arr.Length; i++)
            {
                try
                {
                    string[] item = arr[i].Split('_');
                    int cfgId = int.Parse(item[0]);
                    int id = int.Parse(item[1]);
                    int num = int.Parse(item[2]);
                    UI_TuBiaoKuang2 graph = m_n182.AddItemFromPool() as UI_TuBiaoKuang2;
                    graph.Init(cfgId / 10000, id, num, true, false);
                }
                catch (Exception ex)
                {
                    LoggerHelper.Error(ex.Message);
                }
            }
        }
	}
}
