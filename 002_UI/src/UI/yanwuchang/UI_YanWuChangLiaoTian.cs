/*
 * Runs a chat window with one other player. InitUi can be called directly or through the
 * LeaveMsgHelper event. It stores the target's id and name and requests the message history.
 * OnSeePlayerMsgRet rebuilds the whole list, while OnNewMsgSyncS appends one incoming message.
 * OnConfirmSend reads MContent, which masks restricted words, and refuses empty text, text over 40
 * characters, or a false CanLeaveMsg flag. It then shows the message locally, sends it and clears
 * the input. Listeners and click handlers are added in OnInit and removed in Dispose.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;
using ProtoFiles;
using Welrovo.Game;
using UI.CommonUI;
using Welrovo.GameData;
using System.Collections.Generic;
namespace UI.yanwuchang
{
    public partial class UI_YanWuChangLiaoTian
    {
        #region--参数--

        /// <summary>
        /// Set by InitUi. It is used for the history request and as RecvPlayerId when sending, so
        /// InitUi must run before a send goes to the right player.
        /// </summary>
        private int _playerId { get; set; }

        private string _playerName { get; set; }

        /// <summary>
        /// The setter also writes the name into m_n4, so the label always matches the stored name.
        /// </summary>
        private string PlayerName
        {
            get
            {
                return _playerName;
            }
            set
            {
                _playerName = value;
                m_n4.text = _playerName;
            }
        }
        private string _content;
        /// <summary>
        /// Each get recomputes the value from the input field. The setter only stores _content, and
        /// the next get overwrites that value.
        /// </summary>
        public string MContent
        {
            get
            {
                _content = m_n12.text;
                // Every occurrence of each restricted phrase becomes "***". If the table holds
                // "abc", then "xabcyabc" becomes "x***y***". Once a phrase is masked, a later
                // phrase that overlapped it can no longer match.
                foreach (RestrictData data in GameData<RestrictData>.dataMap.Values)
                {
                    // Skipping null avoids the ArgumentNullException that string.Contains throws
                    // for a null argument.
                    if (data.content == null) continue;
                    if (_content.Contains(data.content))
                    {
                        _content = _content.Replace(data.content, "***");
                    }
                }
                // Empty text, or text equal to the localized "@InputNull" string, counts as no input. This string
                // is also the prompt shown when sending is refused.
                if (string.IsNullOrEmpty(_content) || _content.Equals(common.getLanguageString("@InputNull")))
                {
                    // OnConfirmSend treats null as no usable input.
                    return null;
                }
                else
                {
                    return _content;
                }
            }
            set
            {
                _content = value;
            }
        }
        #endregion

        #region--初始化UI--
        /// <summary>
        /// 初始化UI
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            m_n3.onClick.Add(OnClose);
            m_n12.text = string.Empty;
            m_n12.promptText = common.getLanguageString("@ChatLabe");
            m_n5.onClick.Add(OnConfirmSend);
            EventDispatcher.AddEventListener<HPSeePlayerMsgRet>(Welrovo.Util.Events.ArenaEvents.SeePlayerMsgRet, OnSeePlayerMsgRet);
            EventDispatcher.AddEventListener<HPNewMsgSyncS>(Welrovo.Util.Events.ArenaEvents.NewMsgSyncS, OnNewMsgSyncS);
            // Other code can open the chat for a player by raising LeaveMsgHelper with that
            // player's id and name.
            EventDispatcher.AddEventListener<int,
                string>(Welrovo.Util.Events.ArenaEvents.LeaveMsgHelper, InitUi);
        }

        public override void Dispose()
        {
            base.Dispose();
            m_n3.onClick.Remove(OnClose);
            m_n5.onClick.Remove(OnConfirmSend);
            EventDispatcher.RemoveEventListener<HPSeePlayerMsgRet>(Welrovo.Util.Events.ArenaEvents.SeePlayerMsgRet, OnSeePlayerMsgRet);
            EventDispatcher.RemoveEventListener<HPNewMsgSyncS>(Welrovo.Util.Events.ArenaEvents.NewMsgSyncS, OnNewMsgSyncS);
            EventDispatcher.RemoveEventListener<int,
                string>(Welrovo.Util.Events.ArenaEvents.LeaveMsgHelper, InitUi);
        }

        public void InitUi(int playerId, string playerName)
        {
            _playerId = playerId;
            PlayerName = playerName;
            GetPageInfo();
        }
        private void GetPageInfo()
        {
            HPSeePlayerMsg hpSeePlayerMsg = new HPSeePlayerMsg();
            hpSeePlayerMsg.PlayerId = _playerId;
            ServerProxy.Instance.SendPakcet(hpSeePlayerMsg);
        }
        private void OnNewMsgSyncS(HPNewMsgSyncS obj)
        {
            UI_LiaoTianXiaoKuang item = (UI_LiaoTianXiaoKuang)m_n23.AddItemFromPool();
            // The width is reset before the text is set, so textWidth measures the new text. The
            // field is then narrowed to fit that text.
            item.m_n2.width = item.m_n2.initWidth;
            item.m_n2.text = obj.OneMsg.Content;
            item.m_n2.width = item.m_n2.textWidth;
            (item.m_n0 as UI_DaTouXiangYuanKuangZuJian).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(obj.OneMsg.RoleId);
            // Index 0 is the layout for another player's message. Synced messages always use it.
            item.m_c1.SetSelectedIndex(0);
        }

        private void OnSeePlayerMsgRet(HPSeePlayerMsgRet obj)
        {
            m_n23.RemoveChildrenToPool();
            // Both text/portrait pairs (m_n5/m_n3 and m_n2/m_n0) get the same content. Controller
            // m_c1 picks the side: 1 when the sender is the current user, otherwise 0.
            foreach (MsgInfo info in obj.Msg)
            {
                UI_LiaoTianXiaoKuang item = (UI_LiaoTianXiaoKuang)m_n23.AddItemFromPool();
                item.m_n5.width = item.m_n5.initWidth;
                item.m_n5.text = info.Content;
                item.m_n5.width = item.m_n5.textWidth;
                (item.m_n3 as UI_DaTouXiangYuanKuangZuJian).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(info.RoleId);
                item.m_n2.width = item.m_n2.initWidth;
                item.m_n2.text = info.Content;
                item.m_n2.width = item.m_n2.textWidth;
                (item.m_n0 as UI_DaTouXiangYuanKuangZuJian).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(info.RoleId);
                if (info.SourcePlayerId == ServerDataManager.instance.mUserPlayerInfo.PlayerId)
                {
                    item.m_c1.SetSelectedIndex(1);
                }
                else
                {
                    item.m_c1.SetSelectedIndex(0);
                }
            }
            // Scrolls to the newest message once the list is rebuilt.
            m_n23.scrollPane.ScrollBottom(true);

        }
        #endregion

        #region--具體回調--
        private void OnConfirmSend()
        {
            // Each read of MContent reruns the filter, so every check sees the masked text.
            if (MContent == null)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@InputNull"));
                return;
            }
            // The limit applies after masking, and each masked phrase counts as 3 characters. A
            // 42-character input holding a 5-character restricted phrase becomes 40 characters and
            // passes.
            if (MContent.Length > 40)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@OverLength"));
                return;
            }
            if (!UI_jingji_win.CanLeaveMsg)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@PVPFightTimeNotEnough"));
                return;
            }

            // The bubble is added locally before the packet is sent, without waiting for any
            // server echo.
            UI_LiaoTianXiaoKuang item = (UI_LiaoTianXiaoKuang)m_n23.AddItemFromPool();
            item.m_n5.width = item.m_n5.initWidth;
            item.m_n5.text = MContent;
            item.m_n5.width = item.m_n5.textWidth;
            (item.m_n3 as UI_DaTouXiangYuanKuangZuJian).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(ServerDataManager.instance.mUserRoleInfo.ItemId);
            item.m_c1.SetSelectedIndex(1);
            HPSendMsgToOthers hPSendMsgToOthers = new HPSendMsgToOthers();
            hPSendMsgToOthers.RecvPlayerId = _playerId;
            hPSendMsgToOthers.Content = MContent;
            ServerProxy.Instance.SendPakcet(hPSendMsgToOthers);
            // After this, MContent returns null until the user types again.
            m_n12.text = string.Empty;

        }
        private void OnClose(EventContext context)
        {
            UIManager.Instance.CloseWindow("UI_YanWuChangLiaoTian");
        }
        #endregion
    }
}
