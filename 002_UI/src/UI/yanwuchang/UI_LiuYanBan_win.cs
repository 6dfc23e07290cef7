/*
 * Shows a list of message entries fetched from the server and lets the user delete one entry or
 * all of them. Showing the window clears the list and sends a request packet. The reply event
 * refills msgplayiteItemInfos, and RebuildAllItem then draws one pooled item per entry. Each item
 * gets OnDeleteOneMsg as its delete callback, which edits the local list and redraws. The reply
 * listener and the click handlers are registered in OnInit and removed in Dispose.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using System.Collections.Generic;
namespace UI.yanwuchang
{
    public partial class UI_LiuYanBan_win
    {
        #region--獲取數據--
        /// <summary>
        /// Entries from the last list reply. RebuildAllItem draws from this list and both delete
        /// handlers edit it.
        /// </summary>
        private List<MsgPlayerItemInfo> msgplayiteItemInfos { get; set; }
        #endregion

        #region--初始化UI--
        /// <summary>
        /// 初始化UI
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            m_n11.onClick.Add(OnHelpBtnClick);
            m_n5.onClick.Add(OnClose);
            m_n6.onClick.Add(OnDeleteAll);
            // Removed again in Dispose, so a disposed window stops receiving list replies.
            EventDispatcher.AddEventListener<HPMsgPlayerListRet>(Welrovo.Util.Events.ArenaEvents.HPMsgPlayerListRet, OnMsgPlayerListRet);
            msgplayiteItemInfos = new List<MsgPlayerItemInfo>();
        }

        public override void Dispose()
        {
            base.Dispose();
            EventDispatcher.RemoveEventListener<HPMsgPlayerListRet>(Welrovo.Util.Events.ArenaEvents.HPMsgPlayerListRet, OnMsgPlayerListRet);
            m_n5.onClick.Remove(OnClose);
            m_n6.onClick.Remove(OnDeleteAll);
            m_n11.onClick.Remove(OnHelpBtnClick);
        }

        protected override void OnShown()
        {
            base.OnShown();
            // Drops items left from an earlier showing, so they are not visible while the reply is
            // pending.
            m_n4.RemoveChildrenToPool();
            GetPageInfo();
        }

        private void GetPageInfo()
        {
            HPMsgPlayerList hpMsgPlayerList=new HPMsgPlayerList();
            ServerProxy.Instance.SendPakcet(hpMsgPlayerList);
        }

        private void OnMsgPlayerListRet(HPMsgPlayerListRet obj)
        {
            // Replaces the list instead of appending to it, so repeated replies do not duplicate
            // entries.
            msgplayiteItemInfos.Clear();
            foreach (MsgPlayerItemInfo info in obj.itemInfo)
            {
                msgplayiteItemInfos.Add(info);
            }
            RebuildAllItem();
        }

        private void RebuildAllItem()
        {
            // Returning every item to the pool first means the list ends up with exactly one item
            // per entry.
            m_n4.RemoveChildrenToPool();
            foreach (MsgPlayerItemInfo msgItem in msgplayiteItemInfos)
            {
                UI_LiuYanBanKuang item = (UI_LiuYanBanKuang)m_n4.AddItemFromPool();
                item.InitUi(msgItem, 1);
                // The item reports a PlayerId back through this callback when it asks to be
                // deleted.
                item.deleteSelfAction = OnDeleteOneMsg;
            }
        }
        #endregion

        #region--具体回调--

        private void OnClose()
        {
            UIManager.Instance.CloseWindow("UI_LiuYanBan_win");
        }

        /// <summary>
        /// 刪除全部信息
        /// </summary>

        private void OnDeleteAll()
        {
            // The display and the local list are cleared right away and do not wait for the
            // server.
            m_n4.RemoveChildrenToPool();
            msgplayiteItemInfos.Clear();
            HPDeleteAllMsg deleteAllMsg=new HPDeleteAllMsg();
            ServerProxy.Instance.SendPakcet(deleteAllMsg);
        }

        private void OnDeleteOneMsg(int playerId)
        {
            m_n4.RemoveChildrenToPool();
            // Only the first entry with a matching PlayerId is removed, and break stops the loop
            // after the Remove. For example, with ids 5, 7, 5 and playerId 5, only index 0 goes,
            // which leaves 7, 5.
            for (int i = 0; i < msgplayiteItemInfos.Count; i++)
            {
                if (msgplayiteItemInfos[i].PlayerId==playerId)
                {
                    msgplayiteItemInfos.Remove(msgplayiteItemInfos[i]);
                    break;
                }
            }
            RebuildAllItem();
        }

        private void OnHelpBtnClick()
        {
            PageManager.ShowHelpWindow(HelpLeaveMsgData.GetContent());
        }
        #endregion
    }
}
