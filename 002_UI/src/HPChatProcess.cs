/*
 * Groups the chat packet handlers; each Process checks the decoded packet's protobuf type and logs
 * an error for any other type. Friend messages and message-box summaries are copied into
 * ChatManager's FriendMsg and MsgBoxUnit types and stored with ChatManager.InsertPrivateMsg. World
 * pushes are sorted into ChatManager's static lists by type, and offline message lists are only
 * forwarded as a UI event. Some handlers also light the chat red point and set ChatManager flags.
 */
using System;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UI;
using UnityEngine;

public class HPChatProcess
{ 
	/// <summary>
	/// 好友聊天
	/// </summary>
	public class HPChatFriendProcess : PacketProcess
	{
		public override void Process(object o)
		{
            LoggerHelper.Debug("————————————————————————————FriendMsg OnCall");
			if (o is ProtoFiles.HPMsgPush)
			{
                LoggerHelper.Debug("FriendMsg OnCall");

                // Field-by-field copy into ChatManager types; the first argument passed to
                // InsertPrivateMsg is the MsgBoxUnit's player id, not SenderId, and both flags are
                // false on this path.
                HPMsgPush message = (HPMsgPush)o;
                ChatManager.FriendMsg msg = new ChatManager.FriendMsg();

                msg.message = message.FriendMsg.Message;
                msg.msgType = message.FriendMsg.MsgType;
                msg.receiveId = message.FriendMsg.ReceiveId;
                msg.receiveName = message.FriendMsg.ReceiveName;
                msg.senderId = message.FriendMsg.SenderId;
                msg.senderName = message.FriendMsg.SenderName;
                msg.titleId = message.FriendMsg.TitleId;

                ChatManager.MsgBoxUnit curMsgBoxUnit = new ChatManager.MsgBoxUnit();

                curMsgBoxUnit.playerId = message.MsgBoxUnit.PlayerId;
                curMsgBoxUnit.level = message.MsgBoxUnit.Level;
                curMsgBoxUnit.name = message.MsgBoxUnit.Name;
                curMsgBoxUnit.roleItemId = message.MsgBoxUnit.RoleItemId;

                ChatManager.InsertPrivateMsg(message.MsgBoxUnit.PlayerId, curMsgBoxUnit, msg, false, false);

				// The event carries the raw protobuf packet and is raised after the message has
				// been stored.
				EventDispatcher.TriggerEvent<HPMsgPush>(Events.UIEvents.OnHpMsgPushRecv, message);

                LoggerHelper.Debug("_______________________msg:" + message);
			}
			else
			{
				Debug.LogError("协议错误");
			}
		}
	}
	/// <summary>
	/// 世界聊天
	/// </summary>
	public class HPChatWorldProcess : PacketProcess
	{
		public override void Process(object o)
		{
			if (o is ProtoFiles.HPPushChat)
			{
                LoggerHelper.Debug("WorldChatMsg OnCall");

                HPPushChat message = (HPPushChat)o;

				// Raised with the whole push before the loop below appends its messages to the
				// ChatManager lists.
				EventDispatcher.TriggerEvent<HPPushChat>(Events.UIEvents.OnPushChatRecv, message);

				
				// A push may carry several messages; each is routed by Type, and a type outside 0
				// to 3 is added to no list.
				for( int i = 0; i < message.ChatMsg.Count; i++ )
				{

					//0世界，1工会，2国家
					if (message.ChatMsg[i].Type == 0) {
						ChatManager.WorldMsgList.Add (message.ChatMsg[i]);
					} else if (message.ChatMsg[i].Type == 1) {
						ChatManager.GuildMsgList.Add (message.ChatMsg[i]);
					} else if (message.ChatMsg[i].Type == 2) {

						// Type 2 lights the red point only when AllianceId is non-zero, but the
						// message is appended to GuildMsgList either way, so types 1 and 2 share
						// one list.
						if(ChatManager.AllianceId != 0)
						{
							RedPointMgr.SetRedIcon(RedType.liaotian, true);
							ChatManager.isHaveAllianceMsg = true;
						}

						ChatManager.GuildMsgList.Add (message.ChatMsg[i]);
					}
					else if(message.ChatMsg[i].Type == 3){
						// Type 3 text is shown as a view tip and also kept in the world list.
						ViewManager.Instance.ShowViewTip(message.ChatMsg[i].ChatMsg);
						ChatManager.WorldMsgList.Add (message.ChatMsg[i]);
					}
				}
			}
			else
			{
				Debug.LogError("协议错误");
			}
		}
	}

	/// <summary>
	/// 离线时获取好友发的消息列表
	/// </summary>
	public class HPMsgListInfoProcess : PacketProcess
	{
		public override void Process(object o)
		{
            LoggerHelper.Debug ("_______________________HPMsgListInfo OnCall");
			if (o is ProtoFiles.HPMsgListInfo) 
			{
                LoggerHelper.Debug("_______________________HPMsgListInfo OnCall");

                HPMsgListInfo message = (HPMsgListInfo)o;
			
				// Nothing is stored here; the UI listener receives the packet as is.
				EventDispatcher.TriggerEvent<HPMsgListInfo>(Events.UIEvents.OnOffLineMsgListRecv, message);

                LoggerHelper.Debug("_______________________msg:" + message);
			}
			else
			{
				Debug.LogError("协议错误");
			}
		}
	}

	public class HPMsgBoxInfoProcess : PacketProcess
	{
		public override void Process(object o)
		{
			if (o is ProtoFiles.HPMsgBoxInfo) 
			{
				HPMsgBoxInfo message = (HPMsgBoxInfo)o;

                LoggerHelper.Debug("_______________________HPMsgBoxInfo OnCall" + message);

                if(message != null)
                {
                    // The red point and flag are set as soon as this packet arrives, even when
                    // MsgBoxUnits is empty.
                    RedPointMgr.SetRedIcon(RedType.liaotian, true);
                    ChatManager.isHaveNewPersonMsg = true;

                    for (int i = 0; i < message.MsgBoxUnits.Count; i++)
                    {
                        MsgBoxUnit unit = message.MsgBoxUnits[i];

                        ChatManager.MsgBoxUnit curMsgBoxUnit = new ChatManager.MsgBoxUnit();

                        curMsgBoxUnit.playerId = unit.PlayerId;
                        curMsgBoxUnit.name = unit.Name;
                        curMsgBoxUnit.level = unit.Level;
                        curMsgBoxUnit.roleItemId = unit.RoleItemId;

                        // Only a summary arrives here with no message body, so null is passed and
                        // the first flag is true, unlike the friend-message path.
                        ChatManager.InsertPrivateMsg(unit.PlayerId, curMsgBoxUnit, null, true, false);
                    }
                }

                LoggerHelper.Debug("_______________________msg:" + message);
			}
			else
			{
				Debug.LogError("协议错误");
			}
		}
	}

}
