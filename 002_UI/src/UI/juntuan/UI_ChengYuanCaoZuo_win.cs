/*
 * Shows one guild member's portrait, level, name, position, battle power and contribution, and
 * offers actions on that member. The window waits for the RefreshMemberOperate event, which
 * carries the AllianceMember to show. RefreshInfo stores that member in _info and rebinds the two
 * action buttons according to the member's position. Each handler reads _info, so none of them can
 * act meaningfully before that event arrives. The actions change no data here: they raise
 * ReqMemberOperate with an operation type and the member's Id, and promote and demote also
 * schedule a member-list request.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Games.GlobalDefine;
using FairyGUI;
using UnityEngine;
using Welrovo.Util;
using ProtoFiles;
using UI;

namespace UI.juntuan {
/// <summary>
/// 成员操作
/// </summary>
public class UI_ChengYuanCaoZuo_win : WindowEx{
	public const string URL = "ui://upo8phdpqqkf1x";
    /// <summary>
    /// Holds the member last delivered by RefreshMemberOperate; it is null until then, and every
    /// button handler reads it.
    /// </summary>
    private AllianceMember _info;
	public FairyGUI.GImage m_n0;
	public FairyGUI.GImage m_n1;
	public FairyGUI.GImage m_n2;
	public FairyGUI.GComponent m_n3;
	public FairyGUI.GTextField m_n4;
	public FairyGUI.GImage m_n5;
	public FairyGUI.GImage m_n6;
	public FairyGUI.GImage m_n7;
	public FairyGUI.GImage m_n8;
	public FairyGUI.GGraph m_n10;
	public FairyGUI.GImage m_n33;
	public FairyGUI.GTextField m_n12;
	public FairyGUI.GComponent m_n23;
	public FairyGUI.GComponent m_n21;
	public FairyGUI.GComponent m_n17;
	public FairyGUI.GTextField m_n19;
	public FairyGUI.GTextField m_n20;
	public FairyGUI.GTextField m_n22;
	public FairyGUI.GTextField m_n24;
	public FairyGUI.GTextField m_n25;
	public FairyGUI.GTextField m_n26;
	public FairyGUI.GLoader m_n27;

	public UI_ChengYuanCaoZuo_win() { }

	public static UI_ChengYuanCaoZuo_win CreateInstance() {
   		return (UI_ChengYuanCaoZuo_win)UIPackage.CreateObject("juntuan", "成员操作_win");
   	}

    /// <summary>
    /// Children are bound by position, and names such as m_n10 and m_n33 do not equal their indices
    /// 9 and 10.
    /// </summary>
    public override void ConstructFromXML(FairyGUI.Utils.XML xml) {
		base.ConstructFromXML(xml);
		m_n0 = (FairyGUI.GImage)GetChildAt(0);
		m_n1 = (FairyGUI.GImage)GetChildAt(1);
		m_n2 = (FairyGUI.GImage)GetChildAt(2);
		m_n3 = (FairyGUI.GComponent)GetChildAt(3);
		m_n4 = (FairyGUI.GTextField)GetChildAt(4);
		m_n5 = (FairyGUI.GImage)GetChildAt(5);
		m_n6 = (FairyGUI.GImage)GetChildAt(6);
		m_n7 = (FairyGUI.GImage)GetChildAt(7);
		m_n8 = (FairyGUI.GImage)GetChildAt(8);
		m_n10 = (FairyGUI.GGraph)GetChildAt(9);
		m_n33 = (FairyGUI.GImage)GetChildAt(10);
		m_n12 = (FairyGUI.GTextField)GetChildAt(11);
		m_n23 = (FairyGUI.GComponent)GetChildAt(12);
		m_n21 = (FairyGUI.GComponent)GetChildAt(13);
		m_n17 = (FairyGUI.GComponent)GetChildAt(14);
		m_n19 = (FairyGUI.GTextField)GetChildAt(15);
		m_n20 = (FairyGUI.GTextField)GetChildAt(16);
		m_n22 = (FairyGUI.GTextField)GetChildAt(17);
		m_n24 = (FairyGUI.GTextField)GetChildAt(18);
		m_n25 = (FairyGUI.GTextField)GetChildAt(19);
		m_n26 = (FairyGUI.GTextField)GetChildAt(20);
		m_n27 = (FairyGUI.GLoader)GetChildAt(21);
    }
    protected override void OnInit()
    {
        Center();//居中处理
        // Without this subscription the window never receives a member and stays blank.
        EventDispatcher.AddEventListener<AllianceMember>(Events.UIEvents.Guild.RefreshMemberOperate, RefreshInfo);
        m_n3.onClick.Add(OnClickClose);
        m_n17.onClick.Add(OnClickDetail);

        m_n4.text = common.getLanguageString("@MemberOperate");
        m_n19.text = common.getLanguageString("@ViewDetail");

    }

    public override void Dispose()
    {
        base.Dispose();
        EventDispatcher.RemoveEventListener<AllianceMember>(Events.UIEvents.Guild.RefreshMemberOperate, RefreshInfo);
        m_n3.onClick.Remove(OnClickClose);
        m_n17.onClick.Remove(OnClickDetail);
    }

    private void RefreshInfo(AllianceMember info)
    {
        _info = info;
        m_n27.url = Welrovo.GameData.RoleData.GetSmallRoundFaceIconUrlbyRoleId(info.RoleItemId);
        StringBuilder sb = new StringBuilder();
        // Builds the header from the localized level text, then a space, then the member's name.
        sb.Append(common.getLanguageString("@LevelDesc",_info.Level));
        sb.Append(" ");
        sb.Append(_info.Name);
        m_n12.text = sb.ToString();
        sb.Length = 0;

        // The label key is built from the position number, so a Postion of 2 looks up
        // "@GuildPosition2".
        m_n24.text = Welrovo.GameData.FreeTypeData.GetContent(110, common.getLanguageString("@Position"), common.getLanguageString("@GuildPosition" + _info.Postion));
        m_n25.text = Welrovo.GameData.FreeTypeData.GetContent(110, common.getLanguageString("@Fighting2"), _info.BattlePoint);
        m_n26.text = Welrovo.GameData.FreeTypeData.GetContent(110, common.getLanguageString("@Contribution"), _info.Contribution);

        m_n17.onClick.Add(OnClickDetail);
        // Clearing both action buttons first keeps handlers from an earlier member from piling up,
        // so one click fires only the action that fits the member shown now.
        m_n23.onClick.Clear();
        m_n21.onClick.Clear();
        // A plain member can be promoted or kicked; any other position gets demote and transfer
        // instead.
        if (_info.Postion == (int)GuildPositions.GUILD_POS_MEMBER)
        {
            m_n22.text = common.getLanguageString("@Promote");
            m_n23.onClick.Add(OnClickPromote);
            m_n20.text = common.getLanguageString("@Kick");
            m_n21.onClick.Add(OnClickKick);
        }
        else
        {
            m_n22.text = common.getLanguageString("@Demote");
            m_n23.onClick.Add(OnClickDemote);
            m_n20.text = common.getLanguageString("@GiveOutGuild");
            m_n21.onClick.Add(OnClickTransfer);
        }
    }

    private void OnClickPromote()
    {
        // Promotion is sent as ChangeViceLeader, so it raises a member to vice leader, not to
        // leader.
        EventDispatcher.TriggerEvent<OperType, int>(Events.GuildEvents.ReqMemberOperate, OperType.ChangeViceLeader, _info.Id);
        // The member list is requested through TimerHeap instead of directly, so the refresh runs
        // deferred rather than inside this click.
        TimerHeap.AddTimer(100, 0, () => { EventDispatcher.TriggerEvent(Events.GuildEvents.ReqMemberList); });
    }

    private void OnClickClose()
    {
        UIManager.Instance.CloseWindow("UI_ChengYuanCaoZuo_win");
    }

    private void OnClickDetail()
    {
        PageManager.ShowOtherPlayerInfo(_info.Id);
    }

    private void OnClickKick()
    {
        // Kicking asks for confirmation first. The operate request is raised only from the confirm
        // callback, and it reads _info at that moment, so it targets whichever member is shown
        // then.
        UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@GuildMemberKickOutTitle"), common.getLanguageString("@GuildMemberKickOutMessage", 30), () =>
        {
            EventDispatcher.TriggerEvent<OperType, int>(Events.GuildEvents.ReqMemberOperate, OperType.KickOut, _info.Id);
        });
    }

    private void OnClickDemote()
    {
        EventDispatcher.TriggerEvent<OperType, int>(Events.GuildEvents.ReqMemberOperate, OperType.DemoteViceLeader, _info.Id);
        TimerHeap.AddTimer(100, 0, () => { EventDispatcher.TriggerEvent(Events.GuildEvents.ReqMemberList); });
    }

    private void OnClickTransfer()
    {
        // Unlike promote and demote, transfer sends ChangeLeader at once, with no confirmation and
        // no member-list refresh.
        EventDispatcher.TriggerEvent<OperType, int>(Events.GuildEvents.ReqMemberOperate, OperType.ChangeLeader, _info.Id);
    }
}
}
