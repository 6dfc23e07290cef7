/*
 * Shows a window that lists today's activities, one pooled row per activity id. OnInit hooks up
 * the close button, takes the id list from HPOpenActivitySyncSProcess, sets the header text and
 * fills idUrlDic. OnShown then rebuilds the rows through refresh, which gives each row a localized
 * description and, where one is mapped, an icon. Dispose unhooks the close handler.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;
using System.Collections.Generic;
using UnityEngine;

namespace UI.Huodong
{
    partial class UI_huoDong_win
    {
        private List<int> todayActiveId;
        /// <summary>
        /// Maps an activity id to the icon URL shown in its row; several ids share one icon, and
        /// ids not listed here get no icon set.
        /// </summary>
        private Dictionary<int, string> idUrlDic = new Dictionary<int, string>();
        private class huodonInfo 
        {
            private int id=0;
            private int leftTime=0;
            //描述
            private string des = string.Empty;

            public huodonInfo(int id,int leftTime,string des)
            {
                this.id = id;
                this.leftTime = leftTime;
                this.des = des;
            }
        }
  

        protected override void OnInit()
        {
            base.OnInit();
            m_n7.onClick.Add(OnCloseClick);
            todayActiveId = HPOpenActivitySyncSProcess.todayActivityList;
            m_n16.text = common.getLanguageString("@fulixiangqing");
            // Dictionary.Add throws on a duplicate key, so the map is emptied before it is filled
            // in case OnInit runs again.
            idUrlDic.Clear();
            idUrlDic.Add(4, UIManager.GetItemURL("Item", "7"));
            idUrlDic.Add(8, UIManager.GetItemURL("Item", "33"));
            idUrlDic.Add(9, UIManager.GetItemURL("Item", "7"));
            idUrlDic.Add(12, UIManager.GetItemURL("Item", "6"));
            idUrlDic.Add(13, UIManager.GetItemURL("Item", "80"));
            idUrlDic.Add(15, UIManager.GetItemURL("Item", "gift5"));
            idUrlDic.Add(16, UIManager.GetItemURL("Item", "gift3"));
            idUrlDic.Add(17, UIManager.GetItemURL("Item", "19"));
            idUrlDic.Add(18, UIManager.GetItemURL("Item", "6"));
            idUrlDic.Add(19, UIManager.GetItemURL("Item", "7"));
            idUrlDic.Add(39, UIManager.GetItemURL("Item", "7"));
            idUrlDic.Add(10, UIManager.GetItemURL("Item", "gift5"));
            idUrlDic.Add(31, UIManager.GetItemURL("Item", "gift5"));
            idUrlDic.Add(40, UIManager.GetItemURL("Item", "gift5"));
        }



        protected override void OnShown()
        {
            base.OnShown();
            // The rows are rebuilt on every show from the list taken in OnInit.
            refresh(todayActiveId);
           

        }
        protected override void OnHide()
        {
          
            base.OnHide();
        }
        public override void Dispose()
        {
            m_n7.onClick.Remove(OnCloseClick);
            base.Dispose();
        }
        void refresh(List<int> todayActiveId)
        {
            Dictionary<int, huodonInfo> hdi= new Dictionary<int,huodonInfo>();
            // Puts the previous rows back in the pool first, so each show starts from an empty
            // list and reuses row objects.
            m_n29.RemoveChildrenToPool();
            for(int i= 0;i<todayActiveId.Count;i++)
            {
                //活动描述
                 string  Des =  common.getLanguageString("@ActiveId_"+todayActiveId[i]);
               

                UI_FuLiKuang fu = (UI_FuLiKuang)m_n29.AddItemFromPool();
                fu.m_n24.text = Des;
                // For example, id 15 reads the description key "@ActiveId_15" and gets the gift5
                // icon, while an id absent from idUrlDic gets no icon assignment.
                if (idUrlDic.ContainsKey(todayActiveId[i]))
                {
                    fu.m_n30.url = idUrlDic[todayActiveId[i]];
                }
                                

            }
        }

        
        void OnCloseClick()
        {
            UIManager.Instance.CloseWindow("UI_huoDong_win");
        }
    }


}
