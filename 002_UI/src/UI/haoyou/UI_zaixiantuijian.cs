/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.Game;
using Welrovo.Util;
using Welrovo.GameData;
using System.Collections.Generic;
using ProtoFiles;

namespace UI.haoyou
{
	/// <summary>
	/// Recommendation window that requests a list when it is initialised and whenever the refresh
	/// button is clicked, then rebuilds its GList from each reply.
	/// </summary>
	public class UI_zaixiantuijian : WindowEx
    {
        /// <summary>
        /// Maps each recommendation entry to its row; cleared and refilled on every reply.
        /// </summary>
        Dictionary<FriendRecommendItem,UI_zaixiantuijianxiaokuang> FriendRecommendDic = new Dictionary<FriendRecommendItem,UI_zaixiantuijianxiaokuang>();
		public const string URL = "ui://lgoe0exsqwwb6";

		public GImage m_n0;
		public GImage m_n1;
		public GImage m_n2;
		public GImage m_n6;
		public GTextField m_n3;
		public GImage m_n4;
		public GList m_n16;
		public GComponent m_n21;
		public GTextField m_n18;
		public GTextField m_n19;
		public GComponent m_n20;

		public static UI_zaixiantuijian CreateInstance()
		{
			return (UI_zaixiantuijian)UIPackage.CreateObject("haoyou", "zaixiantuijian");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n0 = (GImage)this.GetChildAt(0);
			m_n1 = (GImage)this.GetChildAt(1);
			m_n2 = (GImage)this.GetChildAt(2);
			m_n6 = (GImage)this.GetChildAt(3);
			m_n3 = (GTextField)this.GetChildAt(4);
			m_n4 = (GImage)this.GetChildAt(5);
			m_n16 = (GList)this.GetChildAt(6);
			m_n21 = (GComponent)this.GetChildAt(7);
			m_n18 = (GTextField)this.GetChildAt(8);
			m_n19 = (GTextField)this.GetChildAt(9);
			m_n20 = (GComponent)this.GetChildAt(10);
		}


		protected override void OnInit()
		{
            base.Center();
			m_n21.onClick.Add(OnRefresh);
            m_n20.onClick.Add(onClose);
    
            //获取数据初始化UI
            EventDispatcher.AddEventListener<HPFriendRecommendRet>(Events.UIEvents.OnFriendRecommonListRecv, OnFriendRecommonListRecv);
            // Starts with an empty list until the first reply arrives.
            m_n16.RemoveChildren();
            m_n3.text = common.getLanguageString("@FriendRecommendTitle");
            m_n19.text = common.getLanguageString("@RecommendExplain");
            m_n18.text = common.getLanguageString("@Replacement");

            // The first request is sent from OnInit; OnShown sends nothing, so new data comes only
            // from init and the refresh button.
            SendFriendRecommonList();
        }

        protected override void OnShown()
        {
            base.OnShown();
        }

        public override void Dispose()
        {
            m_n21.onClick.Remove(OnRefresh);
            m_n20.onClick.Remove(onClose);
            // Undoes the listener and the click handlers added in OnInit.
            EventDispatcher.RemoveEventListener<HPFriendRecommendRet>(Events.UIEvents.OnFriendRecommonListRecv, OnFriendRecommonListRecv);
            base.Dispose();
        }

        public void OnRefresh()
        {
            SendFriendRecommonList();
        }

        public void onClose()
        {
            UIManager.Instance.CloseWindow("UI_zaixiantuijian");
        }

        public void SendFriendRecommonList()
        {
            Welrovo.Game.ServerProxy.Instance.SendEmptyPakcet(code.RECOMMEND_FRIEND_LIST_C);
            LoggerHelper.Debug("send GetFriendList");
        }

        public void OnFriendRecommonListRecv(HPFriendRecommendRet msg)
        {
            LoggerHelper.Debug("FriendRecomonList Return: msg:"+msg);
            LoggerHelper.Debug("RecommonCount:" + msg.FriendRecommendItem.Count);
            // Rows go back to the pool before the rebuild, so an empty reply leaves the list
            // empty.
            m_n16.RemoveChildrenToPool();
            FriendRecommendDic.Clear();
            for (int i = 0; i < msg.FriendRecommendItem.Count; i++)
            {
                // The cast relies on the list's default item resource being a
                // UI_zaixiantuijianxiaokuang.
                UI_zaixiantuijianxiaokuang item = (UI_zaixiantuijianxiaokuang)m_n16.AddItemFromPool();
                FriendRecommendItem RecommendItem = msg.FriendRecommendItem[i];
                item.Init(RecommendItem);
                // Dictionary.Add throws if the same entry key turns up twice in one reply.
                FriendRecommendDic.Add(RecommendItem,item);
            }
        }
    }
}
