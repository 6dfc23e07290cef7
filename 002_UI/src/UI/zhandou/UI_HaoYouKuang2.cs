/*
 * A button row for one chat contact. Init stores the message record, fills the face icon, level
 * and name, caches the "UI_zhandou_win" window and attaches OnClick. When clicked during personal
 * chat, OnClick marks the contact read. It then either requests the offline message list from the
 * server or rebuilds the cached window's list m_n207 from chatMsgList, sets its title m_n218 and
 * closes "UI_XiaoXiHeZi_win". Init must run before any click, because OnClick reads both msg and
 * chatPage.
 */
using System.Collections.Generic;
using FairyGUI;
using Welrovo.Util;
using Welrovo.GameData;
using Welrovo.Task;
using ProtoFiles;
using Welrovo.Game;
using UI;
using UI.CommonUI;

namespace UI.zhandou
{
    public class UI_HaoYouKuang2 : FairyGUI.GButton
    {
        public const string URL = "ui://iode2at5maow22";

        public FairyGUI.GTextField m_n20;
        public FairyGUI.GTextField m_n22;
        public FairyGUI.GImage m_n26;
        public FairyGUI.GLoader m_n28;
        public ChatManager.Msg msg;
        /// <summary>
        /// Cached in Init from the window registered as "UI_zhandou_win", and OnClick writes into
        /// that instance, so the window should exist when Init runs.
        /// </summary>
        private UI_zhandou_win chatPage;

        public static UI_HaoYouKuang2 CreateInstance()
        {
            return (UI_HaoYouKuang2)UIPackage.CreateObject("zhandou", "好友框2");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n20 = (FairyGUI.GTextField)GetChildAt(0);
            m_n22 = (FairyGUI.GTextField)GetChildAt(1);
            m_n26 = (FairyGUI.GImage)GetChildAt(2);
            m_n28 = (FairyGUI.GLoader)GetChildAt(3);
        }

        public void Init(ChatManager.Msg msg)
        {
            this.msg = msg;
            WindowEx window = UIManager.Instance.GetWindow("UI_zhandou_win");
            chatPage = (UI_zhandou_win)window;
            m_n28.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(msg.chatUnity.roleItemId);
            // The level is passed as a format argument to the "@XLevel" string.
            m_n20.text = common.getLanguageString("@XLevel", msg.chatUnity.level);
            m_n22.text = msg.chatUnity.name;
            // Dispose removes this handler.
            this.onClick.Add(OnClick);
        }

        public void OnClick()
        {
            //如果聊天界面关闭则不执行
            if (UI_chat.currentChatType != chatType.CHAT_PERSONAL)
            {
                return;
            }
            // The clicked contact becomes the current chat target and is marked read before any
            // messages are drawn.
            ChatManager.currentChatUnit = msg;
            //标记已读
            ChatManager.ReadMsg(msg.chatUnity.playerId);
            // Clears the chat page's list so each click redraws it from this contact's messages.
            chatPage.m_n207.RemoveChildrenToPool();
            if (msg.chatUnity == null)
            {
                chatPage.m_n218.text = msg.chatUnity.name;
                UIManager.Instance.CloseWindow("UI_XiaoXiHeZi_win");
                return;
            }
            //如果是不在线好友,点击后打开离线聊天
            if (msg.isOffLine)
            {
                HPMsgList msgList = new HPMsgList();
                msgList.PlayerId = msg.chatUnity.playerId;
                ServerProxy.Instance.SendPakcet(msgList, false, 0);
                LoggerHelper.Debug("--------------------------------------send getMsgList Success!");
                UIManager.Instance.CloseWindow("UI_XiaoXiHeZi_win");
                return;
            }
            if (msg.chatMsgList == null)
            {
                chatPage.m_n218.text = msg.chatUnity.name;
                UIManager.Instance.CloseWindow("UI_XiaoXiHeZi_win");
                return;
            }
            for (int i = 0; i < msg.chatMsgList.Count; i++)
            {
                // Null entries are skipped, and only PLAYER_MSG entries produce a line.
                if (msg.chatMsgList[i] == null) continue;
                string name = msg.chatMsgList[i].senderName;
                if (msg.chatMsgList[i].msgType == FriendChatMsgType.PLAYER_MSG)
                {
                    UI_liaotian2 liaotian = (UI_liaotian2)chatPage.m_n207.AddItemFromPool();

                    // The message is wrapped in the emo template and then run through EmojiParser.
                    // The sender name gets ": " appended and is then wrapped in the liaotian3
                    // template for the local player or the liaotian2 template for anyone else.
                    string context = FreeTypeData.GetContent((int)FreeTypeIds.emo,
                        msg.chatMsgList[i].message);
                    if (msg.chatMsgList[i].senderId == ServerDataManager.instance.mUserPlayerInfo.PlayerId)
                    {
                        name = FreeTypeData.GetContent((int)FreeTypeIds.liaotian3, name + ": ");
                    }
                    else
                    {
                        name = FreeTypeData.GetContent((int)FreeTypeIds.liaotian2, name + ": ");
                    }
                    liaotian.m_n10.text = name;
                    liaotian.m_n1.text = EmojiParser.inst.Parse(context);
                }
                // Trimming and auto-scroll run once per message. Past 12 entries, the oldest ones
                // return to the pool, and the list scrolls only if it was at the bottom when
                // checked.
                bool isScrollBottom = chatPage.m_n207.scrollPane.isBottomMost;
                if (chatPage.m_n207.numChildren > 12)
                {
                    chatPage.m_n207.RemoveChildrenToPool(0, chatPage.m_n207.numChildren - 12);
                }
                if (isScrollBottom)
                {
                    chatPage.m_n207.scrollPane.ScrollBottom(true);
                }
            }
            // Setting the title and closing the box also happen here after the loop, as on the
            // early-return paths.
            chatPage.m_n218.text = msg.chatUnity.name;
            UIManager.Instance.CloseWindow("UI_XiaoXiHeZi_win");
        }

        public override void Dispose()
        {
            this.onClick.Remove(OnClick);
            base.Dispose();
        }
    }
}
