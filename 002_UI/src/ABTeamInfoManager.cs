/*
 * Keeps the guild team line-up on the client. A request event sends the guild id to the server.
 * The reply is grouped into teams 1 to 3 by each unit's Index. Operation events then reorder
 * members within a team, move or swap them into the next team, or send the whole layout back. All
 * of this works on the one shared _teamLists dictionary of the singleton, so Init must run before
 * events arrive, and a reply must be received before any operation, lookup or save. Edits stay
 * local until a Save operation sends them, and each completed move raises a UI event so the open
 * window can redraw.
 */
using UI;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoBuf;
using ProtoFiles;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Events = Welrovo.Util.Events;

public class ABTeamInfoManager
{
    private static ABTeamInfoManager _instance;
    private AllianceItemInfo _allianceItemInfo;
    /// <summary>
    /// Keyed by team number. After a reply it always holds keys 1, 2 and 3, which every loop over
    /// teams relies on.
    /// </summary>
    private Dictionary<int, TeamInfo> _teamLists;

    public ABTeamInfoManager()
    {
    }

    public static ABTeamInfoManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ABTeamInfoManager();
            }
            return _instance;
        }
    }

    public AllianceItemInfo AllianceInfo
    {
        get { return _allianceItemInfo; }
    }

    public Dictionary<int, TeamInfo> TeamLists
    {
        get { return _teamLists; }
    }

    public void Init()
    {
        // Dispose removes exactly these three subscriptions.
        EventDispatcher.AddEventListener<int>(Events.GuildEvents.GuildBattle.ReqTeamDetail, ReqTeamDetail);
        EventDispatcher.AddEventListener<HPAllianceTeamDetailRet>(Events.GuildEvents.GuildBattle.RecvTeamDetail, RecvTeamDetail);
        EventDispatcher.AddEventListener<int, TeamDetailOperType>(Events.GuildEvents.GuildBattle.TeamDetailOper, TeamDetailOper);
    }

    public void Dispose()
    {
        EventDispatcher.RemoveEventListener<int>(Events.GuildEvents.GuildBattle.ReqTeamDetail, ReqTeamDetail);
        EventDispatcher.RemoveEventListener<HPAllianceTeamDetailRet>(Events.GuildEvents.GuildBattle.RecvTeamDetail, RecvTeamDetail);
        EventDispatcher.RemoveEventListener<int, TeamDetailOperType>(Events.GuildEvents.GuildBattle.TeamDetailOper, TeamDetailOper);
    }

    /// <summary>
    /// 请求阵型信息
    /// </summary>
    /// <param name="guildId">公会ID</param>
    private void ReqTeamDetail(int guildId)
    {
        HPAllianceTeamDetail info = new HPAllianceTeamDetail();
        info.AllianceId = guildId;
        Welrovo.Game.ServerProxy.Instance.SendPakcet(info);
    }

    /// <summary>
    /// 接受阵型详情
    /// </summary>
    private void RecvTeamDetail(HPAllianceTeamDetailRet msg)
    {
        // A reply without alliance info keeps the previously stored one.
        if (msg.AllianceItemInfo != null)
        {
            _allianceItemInfo = msg.AllianceItemInfo;
        }

        // The dictionary is reused and emptied rather than replaced, so a reference obtained
        // earlier through TeamLists sees the new contents.
        if (_teamLists == null)
        {
            _teamLists = new Dictionary<int, TeamInfo>();
        }
        else
        {
            _teamLists.Clear();
        }

        // Units are grouped by their Index field in reply order, so a unit's slot in its team list
        // is its order in the reply, not its Pos value.
        for(int i = 0; i < msg.TeamList.Count; ++i)
        {
            if (!_teamLists.ContainsKey(msg.TeamList[i].Index))
            {
                _teamLists.Add(msg.TeamList[i].Index, new TeamInfo());
            }
            _teamLists[msg.TeamList[i].Index].TeamList.Add(msg.TeamList[i]);
        }
        // Adds empty teams 1 to 3 where missing, so FindItem, SaveChanges and GetItemById can
        // index them without a missing key. A unit whose Index is outside 1 to 3 is stored but
        // never reached by those loops.
        for (int i = 0; i < 3; ++i)
        {
            if (!_teamLists.ContainsKey(i + 1))
            {
                _teamLists.Add(i + 1, new TeamInfo());
            }
        }

        // An empty reply shows a notice instead of opening the window, but the teams are still
        // reset to three empty entries.
        if (msg.TeamList.Count == 0)
        {
            UIManager.Instance.ShowConfirmWin(common.getLanguageString("@ABTeamInfoNoMemberRightNow"));
        }
        else
        {
            // The refresh event is raised from the open callback, so the window reads the freshly
            // rebuilt teams once it is open.
            UIManager.Instance.OpenWindow("UI_GongHuiZhengBaDuiWuXinXi_win", WindowType.CenterScreenWindow, () =>
            {
                EventDispatcher.TriggerEvent(Events.UIEvents.Guild.RefreshTeamDetail);
            });
        }
    }

    /// <summary>
    /// Dispatches a UI operation on the member with the given id. Save ignores the id, while the
    /// other operations first locate the member by team and slot.
    /// </summary>
    private void TeamDetailOper(int id, TeamDetailOperType type)
    {
        if (type == TeamDetailOperType.Save)
        {
            SaveChanges();
        }
        else
        {
            int listIndex = 0, selfIndex = 0;

            // An id not found in any of teams 1 to 3 is logged and ignored.
            if (!FindItem(id, ref listIndex, ref selfIndex))
            {
                LoggerHelper.Error("id is not exist!");
                return;
            }

            switch (type)
            {
                // The UI event is raised only when the move actually happened, so the window is
                // not told about a move at the first or last slot.
                case TeamDetailOperType.MoveUp:
                    if (MoveUp(listIndex, selfIndex))
                    {
                        EventDispatcher.TriggerEvent(Events.UIEvents.Guild.TeamDetailOper, id, type);
                    }
                    break;
                case TeamDetailOperType.MoveDown:
                    if (MoveDown(listIndex, selfIndex))
                    {
                        EventDispatcher.TriggerEvent(Events.UIEvents.Guild.TeamDetailOper, id, type);
                    }
                    break;
                // SwitchTeam raises its own events because it can end in either a move or a swap.
                case TeamDetailOperType.ChangeTeam:
                    SwitchTeam(id, listIndex, selfIndex);
                    break;
                default:
                    break;
            }
        }
    }

    #region 查找id

    //find a person by id
    bool FindItem(int id, ref int listIndex, ref int selfIndex)
    {
        // Searches teams 1 to 3 in order and each slot up to TeamSize. On success listIndex and
        // selfIndex hold the team key and slot, which the caller uses for all later list access.
        for (listIndex = 1; listIndex < 4; ++listIndex)
        {
            for (selfIndex = 0; selfIndex < _teamLists[listIndex].TeamSize; ++selfIndex)
            {
                if (_teamLists[listIndex].TeamList[selfIndex].Id == id)
                {
                    return true;
                }
            }
        }
        return false;
    }

    #endregion

    #region 交换顺序

    /// <summary>
    /// 交换位置和阵型序号（Pos和Index）
    /// </summary>
    /// <param name="list1">队伍索引1</param>
    /// <param name="self1">队员索引1</param>
    /// <param name="list2">队伍索引2</param>
    /// <param name="self2">队员索引2</param>
    void SwitchPersonIndexAndPos(int list1 = -1, int self1 = -1, int list2 = -1, int self2 = -1)
    {
        // Renumbers the unit at each given slot so its Pos equals the slot and its Index equals
        // the team key, then writes it back into the list. A team argument of -1 skips that slot,
        // which lets a caller renumber one slot alone.
        HPAllianceTeamUnit temp;
        if (list1 != -1)
        {
            temp = new HPAllianceTeamUnit();
            temp = _teamLists[list1].TeamList[self1];
            temp.Pos = self1;
            temp.Index = list1;
            _teamLists[list1].TeamList[self1] = temp;
        }
        if (list2 != -1)
        {
            temp = new HPAllianceTeamUnit();
            temp = _teamLists[list2].TeamList[self2];
            temp.Pos = self2;
            temp.Index = list2;
            _teamLists[list2].TeamList[self2] = temp;
        }
    }

    /// <summary>
    /// 同阵型上移
    /// </summary>
    bool MoveUp(int listIndex, int selfIndex)
    {
        // 只有一条数据不移动
        if (_teamLists[listIndex].TeamList.Count <= 1 || selfIndex < 1)
        {
            return false;
        }

        // Swaps the member with the one above it, then renumbers both. For example, the members at
        // slots 2 and 1 trade places and get Pos 1 and 2 in their new order.
        HPAllianceTeamUnit temp = _teamLists[listIndex].TeamList[selfIndex];
        _teamLists[listIndex].TeamList[selfIndex] = _teamLists[listIndex].TeamList[selfIndex - 1];
        _teamLists[listIndex].TeamList[selfIndex - 1] = temp;

        SwitchPersonIndexAndPos(listIndex, selfIndex, listIndex, selfIndex - 1);

        return true;
    }

    /// <summary>
    /// 同阵型下移
    /// </summary>
    bool MoveDown(int listIndex, int selfIndex)
    {
        // The last slot cannot move down. When TeamSize is 1, slot 0 already is the last one.
        if (selfIndex >= (_teamLists[listIndex].TeamSize - 1))
        {
            return false;
        }

        // Mirror of MoveUp: swaps with the next slot and renumbers both.
        HPAllianceTeamUnit temp = _teamLists[listIndex].TeamList[selfIndex];
        _teamLists[listIndex].TeamList[selfIndex] = _teamLists[listIndex].TeamList[selfIndex + 1];
        _teamLists[listIndex].TeamList[selfIndex + 1] = temp;

        SwitchPersonIndexAndPos(listIndex, selfIndex, listIndex, selfIndex + 1);

        return true;
    }

    /// <summary>
    /// 不同阵型交换
    /// </summary>
    void SwitchTeam(int id, int listIndex, int selfIndex)
    {
        // The per-team cap is the guild member count divided by three and rounded up; for example,
        // 10 members give a cap of 4. With no members nothing happens.
        int memCount = GuildDataManager.Instance.GetGuildMemeberSize();
        if (memCount > 0)
        {
            int avg = Mathf.CeilToInt(memCount * 1.0f / 3.0f);
            // The target is always the next team, wrapping from 3 back to 1, so repeated
            // ChangeTeam operations cycle a member through all three teams.
            int nowIndex = listIndex + 1;
            nowIndex = nowIndex > 3 ? 1 : nowIndex;

            // Below the cap, the member is appended to the target and removed from the source.
            // Source members after the removed slot shift up one and are renumbered, and the moved
            // member takes the target's last slot.
            if (_teamLists[nowIndex].TeamSize < avg)
            {
                _teamLists[nowIndex].TeamList.Add(_teamLists[listIndex].TeamList[selfIndex]);
                _teamLists[listIndex].TeamList.RemoveAt(selfIndex);
                for (int k = selfIndex; k < _teamLists[listIndex].TeamSize; ++k)
                {
                    SwitchPersonIndexAndPos(listIndex, k);
                }

                SwitchPersonIndexAndPos(nowIndex, _teamLists[nowIndex].TeamSize - 1);

                EventDispatcher.TriggerEvent(Events.UIEvents.Guild.TeamDetailOper, id, TeamDetailOperType.ChangeTeam);
            }
            else if (selfIndex < _teamLists[nowIndex].TeamSize)
            {
                // Otherwise, if the target has a member at the same slot, the two trade places.
                // The mover is inserted at that slot in the target, which pushes the target's
                // member to slot + 1, and from there it is moved into the source at the same slot.
                // A full target with no member at that slot leaves everything unchanged and raises
                // no event.
                _teamLists[nowIndex].TeamList.Insert(selfIndex, _teamLists[listIndex].TeamList[selfIndex]);
                _teamLists[listIndex].TeamList.RemoveAt(selfIndex);

                _teamLists[listIndex].TeamList.Insert(selfIndex, _teamLists[nowIndex].TeamList[selfIndex + 1]);
                _teamLists[nowIndex].TeamList.RemoveAt(selfIndex + 1);

                // Both exchanged members get their new team and slot written into Index and Pos.
                SwitchPersonIndexAndPos(listIndex, selfIndex, nowIndex, selfIndex);

                EventDispatcher.TriggerEvent(Events.UIEvents.Guild.TeamDetailOper, id, TeamDetailOperType.SwitchTeam);
            }
        }
    }

    /// <summary>
    /// 保存阵型修改
    /// </summary>
    void SaveChanges()
    {
        // Sends three parallel lists ordered by team 1 to 3 and then by slot, so entry k of
        // IdList, PosList and IndexList describes the same member. Until this is sent, every move
        // exists only in _teamLists.
        HPAllianceTeamSave info = new HPAllianceTeamSave();
        for (int i = 1; i < 4; ++i)
        {
            for (int j = 0; j < _teamLists[i].TeamSize; ++j)
            {
                info.IdList.Add(_teamLists[i].TeamList[j].Id);
                info.PosList.Add(_teamLists[i].TeamList[j].Pos);
                info.IndexList.Add(_teamLists[i].TeamList[j].Index);
            }
        }
        Welrovo.Game.ServerProxy.Instance.SendPakcet(info);
    }

    /// <summary>
    /// Returns the stored unit for an id from teams 1 to 3, or null when no member has it. It
    /// expects a team reply to have been received.
    /// </summary>
    public HPAllianceTeamUnit GetItemById(int id)
    {
        for (int i = 1; i < 4; ++i)
        {
            for (int j = 0; j < _teamLists[i].TeamSize; ++j)
            {
                if (_teamLists[i].TeamList[j].Id == id)
                {
                    return _teamLists[i].TeamList[j];
                }
            }
        }
        return null;
    }

    #endregion
}
