/*
 * Dispatches team-dungeon packets by runtime type and keeps MultiEliteDataManger's cached state in
 * step with the server. Most branches store the packet in a field of the data manager, open the
 * matching window only if it is not already open, and fire a MultiEliteEvents refresh with an
 * empty string payload. Room-exit replies read flags and a pending room id held on the data
 * manager and pick a single follow-up action. Hire and shop-buy replies patch cached data, so they
 * rely on the hire list and shop info replies having arrived first.
 */
using Welrovo.Util;
using ProtoFiles;
using UI;
using UI.tuanzhan;
using UnityEngine;

public class MultiEliteMsgProcess : PacketProcess
{
    public MultiEliteMsgProcess()
    {
    }

    public override void Process(object msg)
    {
        if (msg is HPMultiEliteListInfoRet)
        {
            MultiEliteDataManger.instance.setMapInfo(msg as HPMultiEliteListInfoRet);

            // Checking isWinOpened first keeps a repeated packet from opening the window again;
            // the refresh event then redraws the open page.
            if (!UIManager.Instance.isWinOpened("UI_FuBenLieBiao_win"))
            {
                UIManager.Instance.OpenWindow("UI_FuBenLieBiao_win");
            }
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.MultiEliteEvents.RefreshMapPage, string.Empty);
        }
        else if (msg is HPMultiEliteRoomMemberSync)
        {
            MultiEliteDataManger.instance.roomMembers = msg as HPMultiEliteRoomMemberSync;
            if (!UIManager.Instance.isWinOpened("UI_FangJianXinXi_win"))
            {
                UIManager.Instance.OpenWindow("UI_FangJianXinXi_win");
            }
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.MultiEliteEvents.RefreshMemberList, string.Empty);
        }
        else if (msg is HPEliteRoomListSync)
        {
            // In this branch the window is opened before roomList is replaced; the refresh event
            // fires only after the new list is stored.
            if (!UIManager.Instance.isWinOpened("UI_ZuDuiTiaoZhan_win"))
            {
                UIManager.Instance.OpenWindow("UI_ZuDuiTiaoZhan_win");
            }
            MultiEliteDataManger.instance.roomList = msg as HPEliteRoomListSync;
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.MultiEliteEvents.RefreshRoomListPage, string.Empty);
        }
        else if (msg is HPExitMultiEliteRoomRet)
        {
            // Clears the stored room id first, then runs at most one follow-up, checked in this
            // order: a pending room id, exit from room detail, create room, fast join, and
            // otherwise a success message. Each consumed flag or id is reset, while later flags
            // stay set when an earlier case wins.
            MultiEliteDataManger.instance.mapInfo.InServerRoomId = 0;
            // E.g. toEnterInRoomId 42 joins room 42 of the current eliteId with a normal
            // (non-fast) join, and the id drops back to 0.
            if (MultiEliteDataManger.instance.toEnterInRoomId > 0)
            {
                MultiEliteDataManger.instance.joinMultiEliteRoom(false, MultiEliteDataManger.instance.eliteId, MultiEliteDataManger.instance.toEnterInRoomId);
                MultiEliteDataManger.instance.toEnterInRoomId = 0;
            }
            else if (MultiEliteDataManger.instance.isExitFromRoomDetail)
            {
                // Requests the room list for the current eliteId with arguments 1 and 10, clears
                // the flag, resets page state, then reopens the room list window.
                MultiEliteDataManger.instance.getRoomListInfo(MultiEliteDataManger.instance.eliteId, 1, 10);
                MultiEliteDataManger.instance.isExitFromRoomDetail = false;
                EventDispatcher.TriggerEvent<string>(Events.UIEvents.MultiEliteEvents.ClearState, string.Empty);
                UIManager.Instance.OpenWindow("UI_ZuDuiTiaoZhan_win");
            }
            else if (MultiEliteDataManger.instance.isFromEstablish)
            {
                MultiEliteDataManger.instance.isFromEstablish = false;
                UIManager.Instance.OpenWindow("UI_ChuangJianFangJian_win", false, true);
            }
            else if (MultiEliteDataManger.instance.isFromFastJoin)
            {
                // Fast join passes true and room id 0 instead of a chosen room.
                MultiEliteDataManger.instance.isFromFastJoin = false;
                MultiEliteDataManger.instance.joinMultiEliteRoom(true, MultiEliteDataManger.instance.eliteId, 0);
            }
            else
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@MultiEliteLeaveRoomSucceed"));
            }
        }
        else if (msg is HPBuyMultiEliteTimesRet)
        {
            // Copies the remaining times, next price and bought count into the cached mapInfo so
            // the map page redraws with them.
            HPBuyMultiEliteTimesRet hPBuyMultiEliteTimesRet = msg as HPBuyMultiEliteTimesRet;
            MultiEliteDataManger.instance.mapInfo.TodayLeftTimes = hPBuyMultiEliteTimesRet.EliteTimes;
            MultiEliteDataManger.instance.mapInfo.NextBuyGold = hPBuyMultiEliteTimesRet.NextBuyGold;
            MultiEliteDataManger.instance.mapInfo.AlreadyBuyTimes = hPBuyMultiEliteTimesRet.AlreadyBuyTimes;
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.MultiEliteEvents.RefreshMapPage, string.Empty);
        }
        else if (msg is HPMultiEliteBattleStateSync)
        {
            EventDispatcher.TriggerEvent<ProtoFiles.HPMultiEliteBattleStateSync>(Events.UIEvents.MultiEliteEvents.MultiEliteBattleStateChange, msg as HPMultiEliteBattleStateSync);
        }
        else if (msg is HPInviteInRoomRet)
        {
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.MultiEliteEvents.InviteInRoom, string.Empty);
            UIManager.Instance.ShowFixText(common.getLanguageString("@MultiEliteInviteSuccess"));
        }
        else if (msg is HPMultiEliteHireListRet)
        {
            MultiEliteDataManger.instance.hireMembersList = msg as HPMultiEliteHireListRet;
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.MultiEliteEvents.RefreshHireList, string.Empty);
        }
        else if (msg is HPMultiEliteHireRet)
        {
            HPMultiEliteHireRet hirRet = msg as HPMultiEliteHireRet;
            // Every entry whose PlayerId matches is marked with IsHiredState 1 and written back;
            // the loop does not stop at the first match.
            for (int i = 0; i < MultiEliteDataManger.instance.hireMembersList.HireMembers.Count; i++)
            {
                RoomMember member = MultiEliteDataManger.instance.hireMembersList.HireMembers[i];
                if (member.PlayerId == hirRet.PlayerId)
                {
                    RoomMember temp = new RoomMember();
                    temp = member;
                    temp.IsHiredState = 1;
                    member = temp;
                    MultiEliteDataManger.instance.hireMembersList.HireMembers[i] = member;
                }
            }
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.MultiEliteEvents.RefreshHireList, string.Empty);
        }
        else if (msg is HPMultiEliteShopInfoRet)
        {
            MultiEliteDataManger.instance.shopInfos = msg as HPMultiEliteShopInfoRet;
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.MultiEliteEvents.RefreshShopList, string.Empty);
        }
        else if (msg is HPMultiEliteShopBuyRet)
        {
            // Only MyScore is updated, from LeftScore; the rest of the cached shop data stays as
            // sent by the last shop info reply.
            MultiEliteDataManger.instance.shopInfos.MyScore = (msg as HPMultiEliteShopBuyRet).LeftScore;
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.MultiEliteEvents.RefreshShopList, string.Empty);
        }
    }
}
