/*
 * Shows one alliance member's level, name, position, battle points and contribution, and wires the
 * two action buttons to match that member's position. The window gets its member only through the
 * RefreshMemberOperate UI event, which OnInit registers and Dispose removes. RefreshInfo therefore
 * runs only after some other code triggers that event with an AllianceMember. Each action handler
 * then raises ReqMemberOperate with an OperType and the stored member Id. Promote and demote also
 * queue a member-list request, and kick asks for confirmation first.
 */
using FairyGUI;
using Welrovo.Util;
using ProtoFiles;
using UI;

namespace UI.juntuan
{
    public class UI_MemberOperate_win : WindowEx
    {
        public const string URL = "ui://upo8phdpj33z1x";

        public GTextField m_n1;
        public GTextField m_n2;
        public GTextField m_n3;
        public GTextField m_n4;
        public GTextField m_n5;
        public GTextField m_n6;
        public GTextField m_n7;
        public GTextField m_n8;
        public GComponent m_n9;
        public GComponent m_n10;
        public GComponent m_n11;

        /// <summary>
        /// Holds the member last passed to RefreshInfo. Every click handler reads its Id, so the
        /// buttons act on whichever member was shown most recently.
        /// </summary>
        AllianceMember _info;

        public UI_MemberOperate_win()
        {
        }

        public static UI_MemberOperate_win CreateInstance()
        {
            return (UI_MemberOperate_win)UIPackage.CreateObject("juntuan", "MemberOperate_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are bound by index in the package's layout order. If the package reorders
            // its children, these casts reach other objects and can fail.
            m_n1 = (GTextField)GetChildAt(0);
            m_n2 = (GTextField)GetChildAt(1);
            m_n3 = (GTextField)GetChildAt(2);
            m_n4 = (GTextField)GetChildAt(3);
            m_n5 = (GTextField)GetChildAt(4);
            m_n6 = (GTextField)GetChildAt(5);
            m_n7 = (GTextField)GetChildAt(6);
            m_n8 = (GTextField)GetChildAt(7);
            m_n9 = (GComponent)GetChildAt(8);
            m_n10 = (GComponent)GetChildAt(9);
            m_n11 = (GComponent)GetChildAt(10);
        }

        protected override void OnInit()
        {
            Center();

            EventDispatcher.AddEventListener<AllianceMember>(Events.UIEvents.Guild.RefreshMemberOperate, RefreshInfo);
        }

        public override void Dispose()
        {
            base.Dispose();

            EventDispatcher.RemoveEventListener<AllianceMember>(Events.UIEvents.Guild.RefreshMemberOperate, RefreshInfo);
        }

        void RefreshInfo(AllianceMember info)
        {
            _info = info;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(common.getLanguageString("@LevelDesc", _info.Level));
            m_n1.text = sb.ToString();
            sb.Length = 0;

            m_n2.text = _info.Name;

            m_n3.text = common.getLanguageString("@Position");
            // The position label key is built by appending the numeric Postion, e.g. Postion 1
            // looks up "@GuildPosition1".
            m_n4.text = common.getLanguageString("@GuildPosition" + _info.Postion.ToString());

            m_n5.text =common.getLanguageString("@Fighting2");
            m_n6.text = _info.BattlePoint.ToString();

            m_n7.text = common.getLanguageString("@Contribution");
            m_n8.text = _info.Contribution.ToString();

            m_n10.onClick.Add(OnClickDetail);

            // Both action buttons are cleared before a handler is added. A repeated refresh
            // therefore replaces the previous member's actions instead of stacking them.
            m_n9.onClick.Clear();
            m_n11.onClick.Clear();

            // Postion 0 gets the Promote and Kick pair. Any other value gets Demote and
            // GiveOutGuild on the same two buttons.
            if (_info.Postion == 0)
            {
                m_n9.text = common.getLanguageString("@Promote");
                m_n9.onClick.Add(OnClickPromote);
                m_n11.text = common.getLanguageString("@Kick");
                m_n11.onClick.Add(OnClickKick);
            }
            else
            {
                m_n9.text = common.getLanguageString("@Demote");
                m_n9.onClick.Add(OnClickDemote);
                m_n11.text = common.getLanguageString("@GiveOutGuild");
                m_n11.onClick.Add(OnClickTransfer);
            }
        }

        void OnClickPromote()
        {
            // The operation request goes out first. The member-list request is queued through
            // TimerHeap.AddTimer(100, 0, ...), so it fires later rather than in the same call.
            EventDispatcher.TriggerEvent<OperType, int>(Events.GuildEvents.ReqMemberOperate, OperType.ChangeViceLeader, _info.Id);

            TimerHeap.AddTimer(100, 0, () =>
            {
                EventDispatcher.TriggerEvent(Events.GuildEvents.ReqMemberList);
            });
        }

        void OnClickDetail()
        {
            // Closes this window through UIManager by its name string; it opens nothing.
            UIManager.Instance.CloseWindow("UI_MemberOperate_win");
        }

        void OnClickKick()
        {
            // The day count is only formatted into the kick message text; it is not part of the
            // request.
            int day = 30;

            UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel,
                common.getLanguageString("@GuildMemberKickOutTitle"),
                common.getLanguageString("@GuildMemberKickOutMessage", day), () =>
                {
                    // Sent only when the confirm choice is taken in the dialog; cancelling sends
                    // nothing.
                    EventDispatcher.TriggerEvent<OperType, int>(Events.GuildEvents.ReqMemberOperate, OperType.KickOut, _info.Id);
                });
        }

        void OnClickDemote()
        {
            EventDispatcher.TriggerEvent<OperType, int>(Events.GuildEvents.ReqMemberOperate, OperType.DemoteViceLeader, _info.Id);

            TimerHeap.AddTimer(100, 0, () =>
            {
                EventDispatcher.TriggerEvent(Events.GuildEvents.ReqMemberList);
            });
        }

        void OnClickTransfer()
        {
            // Unlike promote and demote, transfer does not queue a member-list request.
            EventDispatcher.TriggerEvent<OperType, int>(Events.GuildEvents.ReqMemberOperate, OperType.ChangeLeader, _info.Id);
        }
    }
}
