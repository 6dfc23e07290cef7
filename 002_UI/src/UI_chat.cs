/*
 * Drives the chat panel inside the UI_zhandou_win window. Init wires buttons and the input field,
 * subscribes to three network events, restores the tab from ChatManager state and refills the
 * world, guild and personal lists from ChatManager's caches. The static currentChatType picks the
 * active tab, where pushed chat is drawn, and which request OnSendMsg builds. The event callbacks
 * append pooled UI_liaotian2 rows, trim the oldest rows once a list passes 12, and scroll to the
 * bottom only if the view was already there. Init must run before any handler, since every handler
 * dereferences chatPage; Dipose detaches listeners, resets the tab to world and nulls chatPage.
 */
using UnityEngine;
using System.Collections.Generic;
using UI;
using UI.zhandou;
using System;
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using ProtoBuf;
using ProtoFiles;
using FairyGUI;
using static Welrovo.Util.Events;
using Assets.Scripts.GameLogic;

public class UI_chat {
	/// <summary>
	/// Outlives the window: Init reads it only when ChatManager.isOpenChat is set, and Dipose
	/// resets it to CHAT_WORLD.
	/// </summary>
	public static chatType currentChatType;

	/// <summary>
	/// Null before Init and after Dipose; every handler below dereferences it.
	/// </summary>
	public static UI_zhandou_win chatPage = null;
	public static void Init() {

		WindowEx w = UIManager.Instance.GetWindow("UI_zhandou_win");
		// A direct cast, so a window of another type throws InvalidCastException here rather than
		// leaving chatPage null.
		chatPage = (UI_zhandou_win)w;

		chatPage.m_n251.onClick.Add(OnPersonChatClick);
		chatPage.m_n253.onClick.Add(OnGuildChatClick);
		chatPage.m_n250.onClick.Add(OnWorldChatClick);
		chatPage.m_n246.onClick.Add(OnBattleNotClick);
		chatPage.m_n255.onClick.Add(OnSendClick);
		chatPage.m_n266.onClick.Add(OnPersonTitleClick);
		chatPage.m_n267.onClick.Add(OnCloseClick);
		chatPage.m_n220.onChanged.Add(OnInputChanged);
		// The counter starts at the full 42-character allowance that OnInputChanged and OnSendMsg
		// enforce.
		chatPage.m_n269.text = "42" ;
		chatPage.m_n220.text = string.Empty;
		chatPage.m_n220.promptText = common.getLanguageString ("@ChatLabe");

		EventDispatcher.AddEventListener<HPMsgListInfo>(UIEvents.OnOffLineMsgListRecv, OnOffLineMsgListRecv);
		EventDispatcher.AddEventListener<HPMsgPush>(UIEvents.OnHpMsgPushRecv, OnHpMsgPushRecv);
		EventDispatcher.AddEventListener<HPPushChat>(UIEvents.OnPushChatRecv, OnPushChatRecv);

		chatPage.m_n218.text = common.getLanguageString("@PersonalChannel");

		// Controller m_c1 pages as the handlers use them: 0 battle report, 1 world, 2 personal, 3
		// guild. If isOpenChat is false the controller keeps its current page.
		if (ChatManager.isOpenChat) {
			switch (currentChatType) {
			case chatType.CHAT_ALLIANCE:
				chatPage.m_c1.SetSelectedIndex(3);
				break;
			case chatType.CHAT_PERSONAL:
				chatPage.m_c1.SetSelectedIndex(2);
				chatPage.m_n218.text = ChatManager.currentChatUnit.chatUnity.name;
				// The personal list is emptied on entry; showPersonMsgOnEnter below sets the title
				// again from the same chat unit.
				chatPage.m_n207.RemoveChildrenToPool ();
				break;
			case chatType.CHAT_WORLD:
				chatPage.m_c1.SetSelectedIndex(1);
				break;
			}
		}

		if (ChatManager.isHaveNewPersonMsg) {
			chatPage.m_n282.visible = true;
		}
		// The guild red dot shows only when the player is in an alliance (nonzero AllianceId).
		if (ChatManager.isHaveAllianceMsg && ChatManager.AllianceId != 0) {
			chatPage.m_n283.visible = true;
		}

		//显示世界和帮派的上缓存的消息
		ShowMsgListOnEnter ();

		// Runs after the list rebuild; with no current chat unit it shows the empty-conversation
		// hint m_n237 instead of a title.
		showPersonMsgOnEnter ();

		chatPage.m_n217.text = common.getLanguageString("@WorldChannel");
		chatPage.m_n219.text = common.getLanguageString("@GuildChannel");
		chatPage.m_n173.text = common.getLanguageString("@WorldChannel");
		chatPage.m_n252.text = common.getLanguageString("@PersonalChannel");
		chatPage.m_n254.text = common.getLanguageString("@GuildChannel");
		chatPage.m_n210.text = common.getLanguageString("@BattleJourna");
		chatPage.m_n227.text = common.getLanguageString("@MsgSend");
		chatPage.m_n237.text = common.getLanguageString("@gerenliaotiandes");

	}

	//销毁聊天界面
	public static void Dipose() {
		chatPage.m_n251.onClick.Remove(OnPersonChatClick);
		chatPage.m_n253.onClick.Remove(OnGuildChatClick);
		chatPage.m_n250.onClick.Remove(OnWorldChatClick);
		chatPage.m_n246.onClick.Remove(OnBattleNotClick);
		chatPage.m_n255.onClick.Remove(OnSendClick);
		chatPage.m_n266.onClick.Remove(OnPersonTitleClick);
		chatPage.m_n220.onChanged.Remove(OnInputChanged);

		// These callbacks dereference chatPage, which is set to null below, so they must be
		// detached before that.
		EventDispatcher.RemoveEventListener<HPMsgListInfo>(UIEvents.OnOffLineMsgListRecv, OnOffLineMsgListRecv);
		EventDispatcher.RemoveEventListener<HPMsgPush>(UIEvents.OnHpMsgPushRecv, OnHpMsgPushRecv);
		EventDispatcher.RemoveEventListener<HPPushChat>(UIEvents.OnPushChatRecv, OnPushChatRecv);
		ChatManager.isOpenChat = false;
		//关闭界面就清除掉当前的聊天状态
		currentChatType = chatType.CHAT_WORLD;
		// Restores the default personal-channel title that a selected chat partner may have
		// replaced.
		chatPage.m_n218.text = common.getLanguageString ("@PersonalChannel");
		RedPointMgr.SetRedIcon(RedType.liaotian, false);
		chatPage = null;
	}

	//打开右边个人聊天列表
	public static void OnPersonChatClick() {
		LoggerHelper.Debug("personChat Click_________________________");
		// Entering the personal tab clears its red dot and the unread flag, then opens the partner
		// list if any conversation exists.
		chatPage.m_n282.visible = false;
		chatPage.m_c1.SetSelectedIndex(2);
		currentChatType = chatType.CHAT_PERSONAL;
		showPersonListOnPersonClick ();
		ChatManager.isHaveNewPersonMsg = false;
	}

	//帮派聊天
	public static void OnGuildChatClick() {
		// Repeated clicks on the active tab do nothing.
		if(currentChatType == chatType.CHAT_ALLIANCE)
		{
			return;
		}
		// Without an alliance a hint is shown and the current tab and chat type stay unchanged.
		if (ChatManager.AllianceId == 0) {
			UIManager.Instance.ShowFixText(common.getLanguageString("@joinGuildPlease"));
			return;
		}
		currentChatType = chatType.CHAT_ALLIANCE;
		chatPage.m_c1.SetSelectedIndex(3);
		if (chatPage.m_n283.visible) {
			chatPage.m_n283.visible = false;
		}
		ChatManager.isHaveAllianceMsg = false;

	}

	//世界聊天
	public static void OnWorldChatClick() {
		LoggerHelper.Debug("WorldChat Click_________________________");
		if(currentChatType == chatType.CHAT_WORLD)
		{
			return;
		}
		 
		chatPage.m_c1.SetSelectedIndex (1);
		currentChatType = chatType.CHAT_WORLD;
	}

	//战报
	public static void OnBattleNotClick() {
		chatPage.m_c1.SetSelectedIndex (0);
		// Sets the static shake flag on the window class and plays the battle sound every time the
		// tab is clicked.
		UI_zhandou_win.isOpenShake = true;
		AudioManager.Instance.PlayBattleAudio ();
	}

	//发送按钮
	public static void OnSendClick() {
		LoggerHelper.Debug("SendButton Click_________________________");
		string inputString = chatPage.m_n220.text;
		// Passes the raw field text; all validation and filtering happens in OnSendMsg.
		OnSendMsg (inputString);
	}

	//点击Title进行窥探
	public static void OnPersonTitleClick() {
		// Viewing the other player's info is only possible in personal mode, using ChatManager's
		// current chat id.
		if(currentChatType != chatType.CHAT_PERSONAL) {
			return ;
		}
		PageManager.ShowOtherPlayerInfo (ChatManager.GetCurrentChatId ());
	}

	//控制聊天字数的输入
	public static void OnInputChanged() {
		// Example: 40 characters show "2"; 43 characters clamp the counter to "0" and drop the
		// last character, leaving 42. Only one character is removed per change event.
		int inputLenth = chatPage.m_n220.text.Length;
		chatPage.m_n269.text = (42 - inputLenth).ToString();
		if ((42 - inputLenth) < 0) {
			chatPage.m_n269.text = "0";
		}
		if (chatPage.m_n220.text.Length > 42) {
			chatPage.m_n220.text = chatPage.m_n220.text.Remove (chatPage.m_n220.text.Length - 1);
		}
	}

	//关闭聊天
	public static void OnCloseClick() {
		UIManager.Instance.CloseWindow ("UI_zhandou_win");
	}
	/// <summary>
	/// Sends an HPMsgList request with a fixed PlayerId; SendGetOffLineMsgList at the end sends the
	/// same request for the current chat partner.
	/// </summary>
	public static void SendGetOffMsgList() {
		HPMsgList request = new HPMsgList ();
		request.PlayerId = 45;
		ServerProxy.Instance.SendPakcet(request);
		LoggerHelper.Debug ("--------------------------------------send getMsgList Success!");
	}

	public static void OnOffLineMsgListRecv(HPMsgListInfo info) {
		LoggerHelper.Debug("___________________________info:" + info);
		List<string> m = new List<string> ();
		// The offline batch replaces whatever the personal list showed before.
		chatPage.m_n207.RemoveChildrenToPool ();
		for (int i = 0; i < info.FriendMsgs.Count; ++i) {
			m.Add (info.FriendMsgs [i].Message);

			ChatManager.FriendMsg f = new ChatManager.FriendMsg ();
			f.message = info.FriendMsgs [i].Message;
			f.msgType = info.FriendMsgs [i].MsgType;
			f.receiveId = info.FriendMsgs [i].ReceiveId;
			f.receiveName = info.FriendMsgs [i].ReceiveName;
			f.senderId = info.FriendMsgs [i].SenderId;
			f.senderName = info.FriendMsgs [i].SenderName;
			f.titleId = info.FriendMsgs [i].TitleId;
			// Each message is cached under its sender's id with no MsgBoxUnit, unlike the outgoing
			// path in OnSendMsg, which passes one.
			ChatManager.InsertPrivateMsg (info.FriendMsgs [i].SenderId, null, f, true, false);

			UI_liaotian2 a = chatPage.m_n207.AddItemFromPool () as UI_liaotian2;
			string content = info.FriendMsgs [i].SenderName;
			string sender = (FreeTypeData.GetContent(ushort.Parse("57"), content + ": "));
			// LEAVE_MSG rows get no text. PLAYER_MSG rows get the sender prefix and emoji-parsed
			// text. Other types get the text with an empty name field.
			if (info.FriendMsgs [i].MsgType == FriendChatMsgType.LEAVE_MSG) {
			} else if (info.FriendMsgs [i].MsgType == FriendChatMsgType.PLAYER_MSG) {
				string ss = (FreeTypeData.GetContent (ushort.Parse ("45"), info.FriendMsgs [i].Message));
				// Keeps only the part before the first '!'; for example "hi!abc" becomes "hi".
				if (ss.Contains("!")) {
					int index = ss.IndexOf('!');
					ss = ss.Remove(index);
				}
				a.m_n10.text = sender;
				a.m_n1.text = EmojiParser.inst.Parse(ss);

			} else {
				string ss = (FreeTypeData.GetContent (ushort.Parse ("3"), info.FriendMsgs [i].Message));
				string system = common.getLanguageString ("@System");
				if (ss.Contains("!")) {
					int index = ss.IndexOf('!');
					ss = ss.Remove(index);
				}
				a.m_n10.text = string.Empty;
				a.m_n1.text = ss;
			}
			// Set on every iteration, so after the loop the title shows the last message's sender.
			chatPage.m_n218.text = info.FriendMsgs [i].SenderName;

			// Bottom position is read before trimming so a reader scrolled up is not pulled down;
			// trimming removes from index 0, the oldest rows.
			bool flag = chatPage.m_n207.scrollPane.isBottomMost;
			if (chatPage.m_n207.numChildren > 12) {
				chatPage.m_n207.RemoveChildrenToPool (0, chatPage.m_n207.numChildren - 12);
			}

			if (flag) {
				chatPage.m_n207.scrollPane.ScrollBottom (true);
			}

			// Closes the message-box window on each iteration, so any nonempty batch closes it.
			UIManager.Instance.CloseWindow("UI_XiaoXiHeZi_win");
		}
	}

	/// <summary>
	/// With no cached conversation it shows the empty hint. Otherwise it opens the message-box
	/// window to pick a partner, but only while the personal tab is active.
	/// </summary>
	public static void showPersonListOnPersonClick() {
		Dictionary<int,ChatManager.Msg> p = ChatManager.PlayerIdMsgDic;
		if (p.Count == 0) {
			chatPage.m_n237.visible = true;
		} else {
			chatPage.m_n237.visible = false;
			if (currentChatType == chatType.CHAT_PERSONAL) {
				UIManager.Instance.OpenWindow ("UI_XiaoXiHeZi_win", WindowType.CenterScreenWindow, null, false, false);
			}
		}
	}
		
	public static void showPersonMsgOnEnter() {
		if (ChatManager.currentChatUnit == null) {
			chatPage.m_n237.visible = true;
		} else {
			chatPage.m_n218.text = ChatManager.currentChatUnit.chatUnity.name;
			chatPage.m_n237.visible = false;
		}
	}

	public static void OnHpMsgPushRecv(HPMsgPush msg) {
		// The empty hint is hidden even when the message is then ignored below.
		chatPage.m_n237.visible = false;
		LoggerHelper.Debug("____________________HPMsgPush:" + msg);
		if (ChatManager.currentChatUnit == null)
			return;
		// Only messages from the partner currently open are drawn; pushes from anyone else leave
		// the list untouched.
		if (ChatManager.currentChatUnit.chatUnity.playerId != msg.FriendMsg.SenderId)
			return;

		UI_liaotian2 a = chatPage.m_n207.AddItemFromPool () as UI_liaotian2;
		string content = msg.FriendMsg.SenderName;
		if (msg.FriendMsg.MsgType == FriendChatMsgType.LEAVE_MSG) {
		} else if (msg.FriendMsg.MsgType == FriendChatMsgType.PLAYER_MSG) {
			string ss = (FreeTypeData.GetContent (ushort.Parse ("45"), msg.FriendMsg.Message));
			if (ss.Contains("!")) {
				int index = ss.IndexOf('!');
				ss = ss.Remove(index);
			}
			string sender = (FreeTypeData.GetContent(ushort.Parse("57"), content + ": "));
			a.m_n10.text = sender;
			a.m_n1.text = EmojiParser.inst.Parse(ss);

		} else {
			string ss = (FreeTypeData.GetContent (ushort.Parse ("3"), msg.FriendMsg.Message));
			string system = common.getLanguageString ("@System");
				// Non-player message types are labelled with the localized "@System" name.
				a.m_n10.text = system;
				a.m_n1.text = ss;
		}

		// Clears the input box on any drawn push, as on the outgoing path.
		chatPage.m_n220.text = string.Empty;
		bool flag = chatPage.m_n207.scrollPane.isBottomMost;
		if (chatPage.m_n207.numChildren > 12) {
			chatPage.m_n207.RemoveChildrenToPool (0, chatPage.m_n207.numChildren - 12);
		}

		if (flag) {
			chatPage.m_n207.scrollPane.ScrollBottom (true);
		}

		UIManager.Instance.CloseWindow("UI_XiaoXiHeZi_win");
	}

	public static void OnPushChatRecv(HPPushChat msg) {
		LoggerHelper.Debug("____________________HPPushChat:" + msg);
		// The target list follows currentChatType, not a field of the message: the guild tab sends
		// every pushed row to m_n208, any other tab to the world list m_n206.
		if (currentChatType != chatType.CHAT_ALLIANCE) {
			for (int i = 0; i < msg.ChatMsg.Count; ++i) {
				//展现列表给Slidding标签准备
				UI_liaotian2 a = chatPage.m_n206.AddItemFromPool () as UI_liaotian2;

				// Types 2 and 3 are drawn as system rows with the localized system name and text
				// formatted with content key 3.
				if (msg.ChatMsg [i].Type == 2 || msg.ChatMsg[i].Type == 3) {
					string systemNameColor = GameConfig.BattleChatColor ["system"];
					string systemContentColor = GameConfig.BattleChatColor ["ystemContent"];
					string ss = (FreeTypeData.GetContent(ushort.Parse("3"), msg.ChatMsg[i].ChatMsg));
					string system = common.getLanguageString ("@System");
					a.m_n10.text = system;
					a.m_n1.text = ss;
				} else {
					string senderNameColor = GameConfig.BattleChatColor ["nameMan"];
					string senderContentColor = GameConfig.BattleChatColor ["content"];
					//添加List列表
					string name = msg.ChatMsg [i].Name;

					// A nameless non-system message is also shown under the system label.
					if (name.Equals (string.Empty))
						name = common.getLanguageString ("@System");

					string text = (FreeTypeData.GetContent(ushort.Parse("45"), msg.ChatMsg[i].ChatMsg));
					// The player's own messages get name formatting key 46; everyone else's gets
					// key 57.
					if (msg.ChatMsg [i].PlayerId == ServerDataManager.instance.mUserPlayerInfo.PlayerId) {
						name = (FreeTypeData.GetContent(ushort.Parse("46"), name + ": "));
					} else {
						name = (FreeTypeData.GetContent(ushort.Parse("57"), name + ": "));
					}
					// Pooled rows keep their previous width, so the field is reset to its initial
					// width before the text is set and then shrunk to the new text's width.
					a.m_n1.width = a.m_n1.initWidth;
					a.m_n1.text = EmojiParser.inst.Parse(text);
					a.m_n1.width = a.m_n1.textWidth;
					a.m_n10.text = name;
				}

				bool flag = chatPage.m_n206.scrollPane.isBottomMost;
				if (chatPage.m_n206.numChildren > 12) {
					chatPage.m_n206.RemoveChildrenToPool (0, chatPage.m_n206.numChildren - 12);
				}

				if (flag) {
					chatPage.m_n206.scrollPane.ScrollBottom (true);
				}
			}

			// Clears the input after a push arrives; world and guild sends do not clear it in
			// OnSendMsg.
			chatPage.m_n220.text = string.Empty;
		} else {
			// Guild rows have no empty-name or system-type branch; the name is always prefixed and
			// formatted.
			for (int i = 0; i < msg.ChatMsg.Count; ++i) {
				UI_liaotian2 a = chatPage.m_n208.AddItemFromPool () as UI_liaotian2;
				string name = msg.ChatMsg [i].Name;
				string text = (FreeTypeData.GetContent(ushort.Parse("45"), msg.ChatMsg[i].ChatMsg));
				if (msg.ChatMsg [i].PlayerId == ServerDataManager.instance.mUserPlayerInfo.PlayerId) {
					name = (FreeTypeData.GetContent(ushort.Parse("46"), name + ": "));
				} else {
					name = (FreeTypeData.GetContent(ushort.Parse("57"), name + ": "));
				}
				a.m_n1.width = a.m_n1.initWidth;
				a.m_n1.text = EmojiParser.inst.Parse(text);
				a.m_n1.width = a.m_n1.textWidth;
				a.m_n10.text = name;
				bool flag = chatPage.m_n208.scrollPane.isBottomMost;
				if (chatPage.m_n208.numChildren > 12) {
					chatPage.m_n208.RemoveChildrenToPool (0, chatPage.m_n208.numChildren - 12);
				}

				if (flag) {
					chatPage.m_n208.scrollPane.ScrollBottom (true);
				}
			}

			chatPage.m_n220.text = string.Empty;
		}
	}

	static void showText(string Name,string chatMsg,int playerId,chatType type) {
		switch(type) {
		case chatType.CHAT_WORLD:
			break;
		}
	}
	//设置聊天窗口中换行显示的聊天消息的格式
	public static string SetStrFormat(string message, string PlayerName) {
		int nameCharCount = PlayerName.Length;
		string isSpace = string.Empty;
		for(int i = 0; i < nameCharCount; i++)
		{
			if(PlayerName[i] > 128)
			{
				isSpace += "   ";
			}
			else
			{
				isSpace += " ";
			}
		}
		isSpace += "    ";
		int count = 0;
		List<int> nextLinePos = new List<int>();
		for (int i = 0; i < message.Length; i++) {			
			if(message[i].Equals('\n')) {
				count++;
				nextLinePos.Add(i);
			}
		}

		for (int i = 0; i < nextLinePos.Count; i++) {
			// Each earlier insert shifts later positions by the pad length, hence the i *
			// isSpace.Length term. Example: name "Bob" gives 7 spaces; "a\nb" has a break at 1, so
			// the pad goes in at 2, giving "a\n" + 7 spaces + "b".
			message = message.Insert(nextLinePos[i] + 1 + i * isSpace.Length, isSpace);
		}

		return message;

	}

	/// <summary>
	/// Rebuilds the world and guild lists from ChatManager's cached HPChatMsg lists, each cleared
	/// first, using the same trim and scroll rule as pushed chat.
	/// </summary>
	private static void ShowMsgListOnEnter() {
		List<HPChatMsg> worldMsg = ChatManager.WorldMsgList;
		//展现世界列表给冒泡标签准备
		chatPage.m_n206.RemoveChildrenToPool ();
		for (int i = 0; i < worldMsg.Count; i++) {
			UI_liaotian2 a = chatPage.m_n206.AddItemFromPool () as UI_liaotian2;

			//添加List列表
			string name = worldMsg [i].Name;
			if (name.Equals (string.Empty))
				name = common.getLanguageString ("@System");
			string text = (FreeTypeData.GetContent(ushort.Parse("45"), worldMsg[i].ChatMsg));
			if (worldMsg [i].PlayerId == ServerDataManager.instance.mUserPlayerInfo.PlayerId) {
				name = (FreeTypeData.GetContent(ushort.Parse("46"), name + ": "));
			} else {
				name = (FreeTypeData.GetContent(ushort.Parse("57"), name + ": "));
			}
			a.m_n1.text = EmojiParser.inst.Parse(text);
			a.m_n10.text = name;

			bool flag = chatPage.m_n206.scrollPane.isBottomMost;
			if (chatPage.m_n206.numChildren > 12) {
				chatPage.m_n206.RemoveChildrenToPool (0, chatPage.m_n206.numChildren - 12);
			}

			if (flag) {
				chatPage.m_n206.scrollPane.ScrollBottom (true);
			}
		}

		List<HPChatMsg> guildMsg = ChatManager.GuildMsgList;
		//展现帮派列表给冒泡标签准备
		chatPage.m_n208.RemoveChildrenToPool();
		for (int i = 0; i < guildMsg.Count; ++i) {
			// Guild type 2 entries show the localized system name; unlike pushed chat, type 3 is
			// drawn here as a player row.
			if (guildMsg [i].Type == 2) {
				UI_liaotian2 a = chatPage.m_n208.AddItemFromPool () as UI_liaotian2;

				string sender = common.getLanguageString ("@System");
				string text = (FreeTypeData.GetContent(ushort.Parse("45"), guildMsg[i].ChatMsg));
				a.m_n1.text = EmojiParser.inst.Parse(text);
				a.m_n10.text = sender;
				bool flag = chatPage.m_n208.scrollPane.isBottomMost;
				if (chatPage.m_n208.numChildren > 12) {
					chatPage.m_n208.RemoveChildrenToPool (0, chatPage.m_n208.numChildren - 12);
				}

				if (flag) {
					chatPage.m_n208.scrollPane.ScrollBottom (true);
				}
			} else {
				UI_liaotian2 a = chatPage.m_n208.AddItemFromPool () as UI_liaotian2;
				string sender = guildMsg [i].Name;
				string text = (FreeTypeData.GetContent(ushort.Parse("45"), guildMsg[i].ChatMsg));
				if (guildMsg [i].PlayerId == ServerDataManager.instance.mUserPlayerInfo.PlayerId) {
					sender = (FreeTypeData.GetContent(ushort.Parse("46"), sender + ": "));
				} else {
					sender = (FreeTypeData.GetContent(ushort.Parse("57"), sender + ": "));
				}
					a.m_n1.text = EmojiParser.inst.Parse(text);
					a.m_n10.text = sender;
					bool flag = chatPage.m_n208.scrollPane.isBottomMost;
					if (chatPage.m_n208.numChildren > 12) {
						chatPage.m_n208.RemoveChildrenToPool (0, chatPage.m_n208.numChildren - 12);
					}

					if (flag) {
						chatPage.m_n208.scrollPane.ScrollBottom (true);
					}
			}
		}
	}


    /// <summary>
    /// Order of checks: mute, empty text, GM hook, length, blocked-word filter, then a request for
    /// the active channel.
    /// </summary>
    public static void OnSendMsg(string message) {
		//检查禁言状态
		if (ServerDataManager.instance.PlayerStateInfo.ChatClose > 0) {
			UIManager.Instance.ShowFixText(common.getLanguageString("@AlreadyCloseChat"));
			return;
		}

		string inputString = message;
		if (message.Equals(string.Empty)) {
			UIManager.Instance.ShowFixText(common.getLanguageString("@MsgNull"));
			return;
		}


		LoggerHelper.Debug ("_____________________________string lenth:" + message.Length);
		// The GM hook sees the unfiltered input and its result is only logged; processing
		// continues either way.
		string gm = GM.HandleGM (inputString);
		if (gm != string.Empty) {
			LoggerHelper.Debug (gm);
		}

		// Length is checked before filtering, so the text actually sent can differ in length after
		// words are replaced with "***".
		if (message.Length > 42) {
			UIManager.Instance.ShowFixText(common.getLanguageString("@OverLength"), Color.red);
			return;
		}

		//屏蔽词汇表内容检查
		foreach (RestrictData a in GameData<RestrictData>.dataMap.Values) {
			// Null entries are skipped because string.Contains(null) throws ArgumentNullException.
			if (a.content == null)
				continue;

			if (inputString.Contains (a.content)) {
				inputString = inputString.Replace (a.content, "***");
			}
		}

		// World and guild both send HPSendChat with the enum value as ChatType. No row is added
		// here; such rows come only from OnPushChatRecv and ShowMsgListOnEnter.
		if (currentChatType == chatType.CHAT_WORLD) {
			HPSendChat request = new HPSendChat ();
			request.ChatMsg = inputString;
			request.ChatType = (int)currentChatType;
			ServerProxy.Instance.SendPakcet (request);
			LoggerHelper.Debug ("--------------------------------------send chatWorldMsg Success!");
		}
		if (currentChatType == chatType.CHAT_PERSONAL) {
			// A zero id means no partner is selected. The prompt appears only if conversations
			// exist, and the input is kept.
			if (ChatManager.GetCurrentChatId() == 0) {
				if (ChatManager.PlayerIdMsgDic.Count != 0)
					UIManager.Instance.ShowConfirmWin (common.getLanguageString ("@selectPerson"));
				return;
			}
			HPSendMessage request = new HPSendMessage();
			request.TargetId = ChatManager.GetCurrentChatId();
			request.Message = inputString;
			ServerProxy.Instance.SendPakcet(request);
			LoggerHelper.Debug("--------------------------------------send chatPersonMsg Success!");

			// The sent message is echoed locally because OnHpMsgPushRecv draws only messages whose
			// sender is the current partner.
			UI_liaotian2 a = chatPage.m_n207.AddItemFromPool () as UI_liaotian2;
			string name = ServerDataManager.instance.mUserRoleInfo.Name;
			string text = (FreeTypeData.GetContent(ushort.Parse("45"), inputString));
			name = (FreeTypeData.GetContent(ushort.Parse("46"), name + ": "));
			a.m_n1.text = EmojiParser.inst.Parse(text);
			a.m_n10.text = name;
			chatPage.m_n220.text = string.Empty;
			bool flag = chatPage.m_n207.scrollPane.isBottomMost;
			if (chatPage.m_n207.numChildren > 12) {
				chatPage.m_n207.RemoveChildrenToPool (0, chatPage.m_n207.numChildren - 12);
			}

			if (flag) {
				chatPage.m_n207.scrollPane.ScrollBottom (true);
			}

			ChatManager.FriendMsg f = new ChatManager.FriendMsg ();
			// Stores the text after GetContent formatting, whereas the offline path caches the raw
			// server message.
			f.message = text;
			f.msgType = FriendChatMsgType.PLAYER_MSG;
			f.senderId = ServerDataManager.instance.mUserPlayerInfo.PlayerId;
			f.senderName = ServerDataManager.instance.mUserRoleInfo.Name;
			ChatManager.MsgBoxUnit m = new ChatManager.MsgBoxUnit ();
			m.playerId = ServerDataManager.instance.mUserPlayerInfo.PlayerId;
			m.name = ServerDataManager.instance.mUserRoleInfo.Name;
			// Cached under the partner's id, with a MsgBoxUnit describing the local player as
			// sender.
			ChatManager.InsertPrivateMsg (ChatManager.GetCurrentChatId (), m, f, false, false);

		}

		if (currentChatType == chatType.CHAT_ALLIANCE) {
			HPSendChat request = new HPSendChat ();
			request.ChatMsg = inputString;
			request.ChatType = (int)currentChatType;
			ServerProxy.Instance.SendPakcet (request);

			LoggerHelper.Debug ("--------------------------------------send chatMsg Success!");
		}

		// The counter resets to 42 after any accepted send, though only the personal path clears
		// the input here.
		chatPage.m_n269.text = "42";
	}

	public static void SendGetOffLineMsgList() {
		HPMsgList request = new HPMsgList ();
		// Uses ChatManager's current chat id, which is zero when no partner is selected.
		request.PlayerId = ChatManager.GetCurrentChatId();
		ServerProxy.Instance.SendPakcet(request);
		LoggerHelper.Debug ("--------------------------------------send getMsgList Success!");
	}
}
