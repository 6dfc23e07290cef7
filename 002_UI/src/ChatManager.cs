/*
 * Keeps static, process-wide state for private chat: one conversation box per player id, the
 * currently open box, a block list, and flags and lists for other chat channels. InsertPrivateMsg
 * creates a box or appends a message to one, and the query methods read the boxes' unread flags,
 * leaving out the open conversation where noted. PlayerIdMsgDic and PlayerIdList must stay in
 * step, because eviction takes the first id in the list and removes that key from the dictionary.
 * ResetChat empties the boxes, the block list and the current selection together.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using ProtoFiles;
using Welrovo.Util;
using Assets.Scripts.GameLogic;
using Welrovo.GameData;
 

/// <summary>
/// 聊天消息管理器
/// </summary>
public class ChatManager
{
    /// <summary>
    /// 聊天消息数据集
    /// </summary>
    public static Dictionary<int, Msg> PlayerIdMsgDic = new Dictionary<int, Msg>();

    /// <summary>
    /// Player ids in the order their boxes were created; index 0 is the oldest box and the one
    /// InsertPrivateMsg evicts first.
    /// </summary>
    public static List<int> PlayerIdList = new List<int>();

    /// <summary>
    /// 当前聊天的unit
    /// </summary>
    public static Msg currentChatUnit = null;

    /// <summary>
    /// One conversation box: the message history, the peer's details, an offline flag and an unread
    /// flag.
    /// </summary>
    public class Msg
    {
        /// <summary>
        /// 当对方不在线，无法下线
        /// </summary>
        public bool isOffLine = false;
        /// <summary>
        /// 聊天记录
        /// </summary>
        public List<FriendMsg> chatMsgList;
        /// <summary>
        /// 聊天对象信息
        /// </summary>
        public MsgBoxUnit chatUnity;

        /// <summary>
        /// 是否有新信息
        /// </summary>
        public bool isHaveNewMsg = false;
    }

    public class FriendMsg
    {
        public int senderId = 0;
        public string senderName = string.Empty;

        public int receiveId = 0;
        public string receiveName = string.Empty;
        
        //消息类型：用于区分聊天消息是好友聊天还是系统
        public FriendChatMsgType msgType;

        //消息表述
        public string message = string.Empty;

        public int titleId = 0;
    }

    /// <summary>
    /// Peer details for a box; InsertPrivateMsg overwrites playerId with the dictionary key, and
    /// the append path checks that they still match.
    /// </summary>
    public class MsgBoxUnit
    {
        public int playerId = 0;
        public int level = 0;
        public string name = string.Empty;
        public int roleItemId = 0;
    }

    /// <summary>
    /// Read from BattleDataHelper on every access; no copy is kept here.
    /// </summary>
    public static int AllianceId
    {
        get { return GameLogic.BattleDataHelper.Instance.AllianceId; }
    }

    /// <summary>
    /// Creates a box for an unknown playerId, which needs chatUnit, or appends friendMsg to an
    /// existing box. isOffLine and isHaveNewMsg take the passed values on both paths, even in some
    /// early returns.
    /// </summary>
    public static void InsertPrivateMsg(int playerId, MsgBoxUnit chatUnit, FriendMsg friendMsg, bool isOffLine, bool hasNewMsg)
    {
        int maxBoxSize = GameConfig.MsgBoxMaxSize;
        int boxSize = PlayerIdMsgDic.Count;
        // Eviction runs before the insert and only when the count already exceeds the limit,
        // removing one box per call. With a limit of 20, a count of 20 grows to 21; at 21 the
        // oldest box is removed and the new one added, so it stays at 21.
        if (boxSize > maxBoxSize)
        {
            int index = PlayerIdList[0];
            PlayerIdMsgDic.Remove(index);
            PlayerIdList.RemoveAt(0);
        }

        int maxMsgSize = GameConfig.ChatMsgMaxSize;

        if (!PlayerIdMsgDic.ContainsKey(playerId))
        {
            // Without peer details nothing is stored, though the eviction above has already
            // happened.
            if (chatUnit == null)
            {
                LoggerHelper.Error("-----------------------------FriendId == NULL!");
                return; 
            }
            Msg fMsg = new Msg();
            fMsg.isHaveNewMsg = hasNewMsg;
            fMsg.isOffLine = isOffLine;
            fMsg.chatMsgList = new List<FriendMsg>();
            // A null friendMsg still creates a box, with an empty history.
            if (friendMsg != null)
            {
                fMsg.chatMsgList.Add(friendMsg);
            }
            fMsg.chatUnity = chatUnit;
            // chatUnit is stored by reference, so this also changes the caller's object.
            fMsg.chatUnity.playerId = playerId;

            PlayerIdMsgDic.Add(playerId, fMsg);

            //加入服务器排序Table
            PlayerIdList.Add(playerId);
        }
        else
        {
            Msg msg = PlayerIdMsgDic[playerId];
            msg.isOffLine = isOffLine;
            // isOffLine was set just above, so it changes even when this check returns early.
            if (msg.chatUnity == null || msg.chatUnity.playerId != playerId)
            {
                LoggerHelper.Error("-----------------------------msg.chatPlayerId != playerId");
                return;
            }
            msg.isHaveNewMsg = hasNewMsg;
            // The unread flag is already updated when a null message returns here.
            if (friendMsg == null)
            {
                LoggerHelper.Error("-----------------------------FriendMSG == NULL!");
                return;
            }
            if (msg.chatMsgList != null)
                msg.chatMsgList.Add(friendMsg);
        }
    }

    /// <summary>
    /// 获取消息盒子的size
    /// </summary>
    public static int GetMessageBoxSize()
    {
        return PlayerIdMsgDic.Count;
    }


    /// <summary>
    /// 获取当前聊天对象的ID
    /// </summary>
    public static int GetCurrentChatId()
    {
        // 0 means no conversation is open.
        if (currentChatUnit == null)
        {
            return 0;
        }
        return currentChatUnit.chatUnity.playerId;
    }


    /// <summary>
    /// 设置当前聊天对象
    /// </summary>
    public static void setCurrentChatPerson(int playerId)
    {
        // The indexer needs playerId to be a key; the null check below covers only a box stored as
        // null.
        Msg msg = PlayerIdMsgDic[playerId];
        if (msg == null)
        {
            LoggerHelper.Error("--------------------------------msg == null");
            return;
        }
        currentChatUnit = msg;
    }

    /// <summary>
    /// 判断是否为下线对象
    /// </summary>
    public static bool isOffLineMsg(int playerId)
    {
        // Checks ContainsKey first, so an unknown id returns false.
        if (!PlayerIdMsgDic.ContainsKey(playerId))
        {
            return false;
        }
        Msg msg = PlayerIdMsgDic[playerId];
        if (msg == null)
        {
            return false;
        }
        return msg.isOffLine;
    }

    /// <summary>
    /// Clears the unread flag; playerId must already have a box.
    /// </summary>
    public static void ReadMsg(int playerId)
    {
        Msg msg = PlayerIdMsgDic[playerId];
        if (msg != null)
        {
            msg.isHaveNewMsg = false;
        }
    }

    /// <summary>
    /// The open conversation always reports false, so its messages count as seen; other boxes
    /// report their own flag.
    /// </summary>
    public static bool isHaveNewMsgInBoxById(int playeyId)
    {
        Msg msg = PlayerIdMsgDic[playeyId];
        if (msg != null)
        {
            int curId = GetCurrentChatId();
            if (playeyId == curId)
            {
                return false;
            }
            return msg.isHaveNewMsg;
        }
        return false;
    }

    /// <summary>
    /// 消息盒子中是否有新消息
    /// </summary>
    public static int isHaveNewMsgInBox()
    {
        // Returns the first other player with unread messages in dictionary enumeration order, or
        // -1 if there is none.
        foreach (var item in PlayerIdMsgDic.Values)
        {
            if (item.chatUnity.playerId != GetCurrentChatId())
            {
                if (item.isHaveNewMsg)
                {
                    return item.chatUnity.playerId;
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// 判断是否有未读消息
    /// </summary>
    public static bool isHaveNewMsgWithOutCur()
    {
        // Checks every box, including the currently open one.
        foreach (var item in PlayerIdMsgDic.Values)
        {
            if (item.isHaveNewMsg)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 黑名单
    /// </summary>
    private static List<int> shiledList = new List<int>();

    /// <summary>
    /// 添加黑名单
    /// </summary>
    public static void AddShiledList(int playerId)
    {
        // Duplicates are not checked; List.Remove drops only the first match, so an id added twice
        // stays blocked after one removal.
        shiledList.Add(playerId);
    }

    /// <summary>
    /// 删除黑名单
    /// </summary>
    public static void RemoveShiledList(int playerId)
    {
        if (shiledList.Contains(playerId))
        {
            shiledList.Remove(playerId);
        }
    }

    /// <summary>
    /// 传入黑名单
    /// </summary>
    public static void InitShiled(List<int> list)
    {
        // Keeps the caller's list itself, so later Add, Remove and ResetChat change that list;
        // isInShiled treats null as empty.
        shiledList = list;
    }

    /// <summary>
    /// 判断屏蔽
    /// </summary>
    public static bool isInShiled(int playerId)
    {
        if (shiledList == null || shiledList.Count == 0)
        {
            return false;
        }
        for (int i = 0; i < shiledList.Count; ++i)
        {
            if (shiledList[i] == playerId)
                return true;
        }
        return false;
    }

    /// <summary>
    /// 清理掉线之前的聊天
    /// </summary>
    public static void ResetChat()
    {
        // The world and guild lists and the red-dot flags below are left as they are.
        ChatManager.PlayerIdList.Clear();
        ChatManager.PlayerIdMsgDic.Clear();
        shiledList.Clear();
        currentChatUnit = null;
    }

    #region 世界活动跑马灯
    public static bool isOpenChat = false;
    #endregion

    #region 帮派活动消息跑罐灯
    /// <summary>
    /// Nothing in this class adds to or clears these lists.
    /// </summary>
    public static List<HPChatMsg> WorldMsgList = new List<HPChatMsg>();
    public static List<HPChatMsg> GuildMsgList = new List<HPChatMsg>();
    #endregion

    /// <summary>
    /// 是否有新私聊
    /// Main界面小红点
    /// </summary>
    public static bool isHaveNewPersonMsg = false;

    /// <summary>
    /// 是否有新军团消息
    /// Main界面小红点
    /// </summary>
    public static bool isHaveAllianceMsg = false;
}
