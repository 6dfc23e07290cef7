/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using System.Collections.Generic;
using Welrovo.Util;
using Welrovo.GameData;
using ProtoFiles;
using System;

namespace UI.haoyou
{
    /// <summary>
    /// Window that asks the server for the friend list each time it is shown and rebuilds its GList
    /// from the reply; the static helpers send list, add, delete and shield packets without needing
    /// a window instance.
    /// </summary>
    public class UI_haoyou : WindowEx
    {
		public const string URL = "ui://lgoe0exspe2y0";

		public GImage m_n4;
		public GImage m_n0;
		public GImage m_n1;
		public GImage m_n2;
		public GImage m_n7;
		public GTextField m_n3;
		public GImage m_n6;
		public GImage m_n9;
		public GTextField m_n10;
		public GTextField m_n11;
		public GTextField m_n12;
		public GComponent m_n31;
		public GComponent m_n15;
		public GTextField m_n16;
		public GTextField m_n17;
		public GTextField m_n18;
		public GTextField m_n26;
		public GTextField m_n27;
		public GList m_n29;
		public GTextField m_n30;
		public GTextField m_n32;
		public GComponent m_n33;
		public GComponent m_n34;

		/// <summary>
		/// Set to the entry count of the latest list reply, counting every entry the server sent;
		/// static so other code can read it without a window reference.
		/// </summary>
		public static int currentFriendNum;
		/// <summary>
		/// Shared result slot: the isFriend handler writes it and isYourFriend reads it back.
		/// </summary>
		static bool isFriend1;
        /// <summary>
        /// Maps PlayerId to the row built for it; rebuilt on each list reply and read by the
        /// isFriend handler.
        /// </summary>
        private Dictionary<int, UI_yipaimingzi> FriendDic = new Dictionary<int, UI_yipaimingzi>();

		public static UI_haoyou CreateInstance()
		{
			return (UI_haoyou)UIPackage.CreateObject("haoyou", "haoyou");
		}


		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			// Each child is fetched by its index in the package's component XML, so a cast throws
			// if that order or a child's type changes.
			m_n4 = (GImage)this.GetChildAt(0);
			m_n0 = (GImage)this.GetChildAt(1);
			m_n1 = (GImage)this.GetChildAt(2);
			m_n2 = (GImage)this.GetChildAt(3);
			m_n7 = (GImage)this.GetChildAt(4);
			m_n3 = (GTextField)this.GetChildAt(5);
			m_n6 = (GImage)this.GetChildAt(6);
			m_n9 = (GImage)this.GetChildAt(7);
			m_n10 = (GTextField)this.GetChildAt(8);
			m_n11 = (GTextField)this.GetChildAt(9);
			m_n12 = (GTextField)this.GetChildAt(10);
			m_n31 = (GComponent)this.GetChildAt(11);
			m_n15 = (GComponent)this.GetChildAt(12);
			m_n16 = (GTextField)this.GetChildAt(13);
			m_n17 = (GTextField)this.GetChildAt(14);
			m_n18 = (GTextField)this.GetChildAt(15);
			m_n26 = (GTextField)this.GetChildAt(16);
			m_n27 = (GTextField)this.GetChildAt(17);
			m_n29 = (GList)this.GetChildAt(18);
			m_n30 = (GTextField)this.GetChildAt(19);
			m_n32 = (GTextField)this.GetChildAt(20);
			m_n33 = (GComponent)this.GetChildAt(21);
			m_n34 = (GComponent)this.GetChildAt(22);
		}


        protected override void OnInit()
        {
            base.OnInit();
            m_n31.onClick.Add(OnRecommendClick);
            m_n15.onClick.Add(OnSearchClick);
            m_n33.onClick.Add(OnCloseClick);
            m_n34.onClick.Add(OnHelpClick);
            // m_n12 starts hidden; OnFriendListRecv shows it only when a reply has no entries.
            m_n12.visible = false;

            // Server replies arrive through these events; they stay registered from OnInit until
            // Dispose, including while the window is hidden.
            EventDispatcher.AddEventListener<HPFriendListRet>(Events.UIEvents.OnFriendListRecv, OnFriendListRecv);
            EventDispatcher.AddEventListener<HPFriendAddRet>(Events.UIEvents.OnAddFriendRecv, OnAddFriendRecv);
            EventDispatcher.AddEventListener<HPFriendDelRet>(Events.UIEvents.OnDeletFriendRecv, OnDeletFriendRecv);
            EventDispatcher.AddEventListener<int>(Events.UIEvents.isFriend, isFriend);

            m_n3.text = common.getLanguageString("@FriendTitle");
            m_n11.text = common.getLanguageString("@Rank");
            m_n16.text = common.getLanguageString("@mingziwumaohao");
            m_n17.text = common.getLanguageString("@LevelTest");
            m_n18.text = common.getLanguageString("@Occupation3");
            m_n30.text = common.getLanguageString("@Fight");
            m_n32.text = common.getLanguageString("@haoyoushangxian");
            m_n26.text = common.getLanguageString("@FriendRecommendTitle");
            m_n27.text = common.getLanguageString("@souxunhaoyou");
        }

        protected override void OnShown()
        {
            base.OnShown();
            // Stale rows are cleared before the new request; rows come back only when the list
            // reply event reaches OnFriendListRecv.
            m_n29.RemoveChildren();
            SendFriendList();
        }

        protected override void OnHide()
        {
            base.OnHide();
            m_n29.RemoveChildren();
        }

        public override void Dispose()
        {
            // Removes every click handler and event listener added in OnInit, so a disposed window
            // no longer reacts to replies.
            m_n31.onClick.Remove(OnRecommendClick);
            m_n15.onClick.Remove(OnSearchClick);
            m_n33.onClick.Remove(OnCloseClick);
            m_n34.onClick.Remove(OnHelpClick);
            EventDispatcher.RemoveEventListener<HPFriendAddRet>(Events.UIEvents.OnAddFriendRecv, OnAddFriendRecv);
            EventDispatcher.RemoveEventListener<HPFriendDelRet>(Events.UIEvents.OnDeletFriendRecv, OnDeletFriendRecv);
            EventDispatcher.RemoveEventListener<HPFriendListRet>(Events.UIEvents.OnFriendListRecv, OnFriendListRecv);
            EventDispatcher.RemoveEventListener<int>(Events.UIEvents.isFriend, isFriend);
            base.Dispose();
        }

        public void OnRecommendClick()
        {
            UIManager.Instance.OpenWindow("UI_zaixiantuijian");
        }

        public void OnSearchClick()
        {
            UIManager.Instance.OpenWindow("UI_sousuohaoyou");
        }

        public void OnCloseClick()
        {
            UIManager.Instance.CloseWindow("UI_haoyou");
        }
        
        public void OnHelpClick()
        {
            List<string> ContentAll = HelpFriendData.GetContent();
            PageManager.ShowHelpWindow(ContentAll);
            return;
        }

        /// <summary>
        /// Holds the last shield request type: 1 from ShiledFriend, 2 from CancelShiled; the same
        /// value is sent as the packet's Type.
        /// </summary>
        public static int sendType = 0;
        public static void DeleteFriend(int PlayerId)
        {
            SendDeletFriend(PlayerId);
            LoggerHelper.Debug("send DeleteFriend");
        }
        public static void ADDFriend(int PlayerId)
        {
            HPFriendAdd msg = new HPFriendAdd();
            msg.TargetId = PlayerId;
            Welrovo.Game.ServerProxy.Instance.SendPakcet(msg);
            LoggerHelper.Debug("send DeleteFriend");
        }

        public static void ShiledFriend(int PlayerId)
        {
            sendType = 1;
            SendShiedOrNotFriend(PlayerId, 1);
        }

        public static void CancelShiled(int PlayerId)
        {
            sendType = 2;
            SendShiedOrNotFriend(PlayerId,2);
        }

        public static void SendFriendList()
        {
            // The list request has no body, only its message code.
            Welrovo.Game.ServerProxy.Instance.SendEmptyPakcet(code.FRIEND_LIST_C);
            LoggerHelper.Debug("send GetFriendList");
        }

        static void SendShiedOrNotFriend(int PlayerId,int type)
        {
            HPMsgShield msg = new HPMsgShield();
            msg.PlayerId = PlayerId;
            msg.Type = type;
            Welrovo.Game.ServerProxy.Instance.SendPakcet(msg);
            LoggerHelper.Debug("send CancelShiledFriend");
        }

        static void SendDeletFriend(int id)
        {
            HPFriendDel msg = new HPFriendDel();
            msg.TargetId = id;
            Welrovo.Game.ServerProxy.Instance.SendPakcet(msg);
            LoggerHelper.Debug("send Deleta Success!");
        }

        public void OnFriendListRecv(HPFriendListRet msg)
        {
            LoggerHelper.Debug("FriendList Return: msg:" + msg);
            LoggerHelper.Debug("FriendCount:"+msg.FriendItem.Count);
            // The empty-list label m_n12 is shown only when the reply holds no entries.
            if (msg.FriendItem.Count > 0)
            {
                m_n12.visible = false;

            }
            else
            {
                m_n12.visible = true;
            }

            // Shows the entry count minus one against a fixed 30: a reply with 5 entries displays
            // "4/30".
            m_n10.text = (msg.FriendItem.Count-1) + "/" + 30;
            currentFriendNum = msg.FriendItem.Count;
            // Old rows go back to the list's pool and the lookup is emptied, so AddItemFromPool
            // below can reuse them.
            m_n29.RemoveChildrenToPool();
            FriendDic.Clear();
            // Entries are copied to a local list so sorting does not reorder the message's own
            // collection.
            List<FriendItem> tempFriendList = new List<FriendItem>();
            for (int i = 0; i < msg.FriendItem.Count; i++)
            { 
                tempFriendList.Add(msg.FriendItem[i]);
            }
            tempFriendList.Sort(SortFun);

            for (int i = 0; i < tempFriendList.Count; i++)
            {
                // The cast relies on the list's default item resource being a UI_yipaimingzi.
                UI_yipaimingzi item = (UI_yipaimingzi)m_n29.AddItemFromPool();
                FriendItem friendItem = tempFriendList[i];
                // i is the position after sorting; the row shows it as rank i+1.
                item.Init(friendItem, i);
                // Dictionary.Add throws if two entries in one reply share a PlayerId.
                FriendDic.Add(friendItem.PlayerId, item);
            }
        }

        /// <summary>
        /// Orders by Level descending, then FightValue descending, then PlayerId ascending, and
        /// returns 0 only when all three match. Example: levels 12 and 9 give -1, so the level-12
        /// friend comes first; equal level and power with ids 7 and 3 give 1, so id 3 comes first.
        /// </summary>
        static int SortFun(FriendItem info1, FriendItem info2)
        {
            int result = 0;
            if (info1.Level > info2.Level)
            {
                result = -1;
            }
            if (info1.Level < info2.Level)
            {
                result = 1;
            }
            // FightValue and then PlayerId are compared only when the levels are equal.
            if (info1.Level == info2.Level)
            {
                if (info1.FightValue > info2.FightValue)
                {
                    result = -1;
                }
                if (info1.FightValue < info2.FightValue)
                {
                    result = 1;
                }
                if (info1.FightValue == info2.FightValue)
                {
                    if (info1.PlayerId < info2.PlayerId)
                    {
                        result = -1;
                    }
                    if (info1.PlayerId > info2.PlayerId)
                    {
                        result = 1;
                    }
                }
            }
            return result;
        }

        public void OnAddFriendRecv(HPFriendAddRet msg)
        {
            LoggerHelper.Debug("AddFriend  Success");
            int id  =  msg.TargetId;
            // Hides the add controls on each recommendation row that registered SetAddButtonFalse
            // through its add click, then requests the list again so the new friend appears.
            EventDispatcher.TriggerEvent(Events.UIEvents.SetAddButtonFalse);
            SendFriendList();
        }

        public void OnDeletFriendRecv(HPFriendDelRet msg)
        {
            LoggerHelper.Debug("DelFriend  Success");
            int id = msg.TargetId;
            // A delete reply triggers the same full list refresh as an add.
            SendFriendList();
        }
        
        /// <summary>
        /// Handler for the isFriend event; it answers through the static isFriend1 and checks
        /// membership against the rows built from the latest list reply.
        /// </summary>
        public void isFriend(int id)
        {
            if (FriendDic.ContainsKey(id))
            {
                isFriend1 = true;
                LoggerHelper.Debug("here is true");
            }
            else
            {
                isFriend1 = false;
                LoggerHelper.Debug("here is false");
            }
        }

        static bool isYourFriend(int id)
        {
            // The result is whatever isFriend1 holds once TriggerEvent returns; if no UI_haoyou
            // has its handler registered, the flag keeps its previous value.
            Welrovo.Util.EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.isFriend, id);
            return isFriend1;
        }
    }
}
