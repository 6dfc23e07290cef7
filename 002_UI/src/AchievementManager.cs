/*
 * Holds the shared quest list and completed-id list for the achievement screen. It looks up quest
 * rows and jump-target rows in the static game data tables, and routes a jump request to the right
 * window. The achievement window fills QuestList and CompleteList from a server reply. Reading
 * QuestList sorts the stored list in place first. TurnPage checks the player's level against the
 * jump row, opens the target window by id or by page type, then closes the calling page.
 */
using ProtoBuf;
using ProtoFiles;
using System.Collections.Generic;
using System;
using Welrovo.Game;
using Welrovo.GameData;
using UI;

public class AchievementManager
{
    public static readonly AchievementManager instance = new AchievementManager();    
    public static float SevenDayPrivilege { get; set; }

    private AchievementManager() {
        _questList = new List<QuestInfo>();
        QuestList = new List<QuestInfo>();
        CompleteList = new List<int>();
    }

    private List<QuestInfo> _questList { get; set; }
    public List<QuestInfo> QuestList
    {
        get {
            // Each read re-sorts the stored list in place: state 2 first, then state 1, then the
            // rest; equal states compare as 0. Example: states [3, 1, 2] come back as [2, 1, 3].
            _questList.Sort((e1, e2) =>
            {
                if (e1.QuestState == e2.QuestState)
                {
                    return 0;
                }
                else if (e1.QuestState == 2)
                {
                    return -1;
                }
                else if (e1.QuestState == 1)
                {
                    if (e2.QuestState == 2)
                    {
                        return 1;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return 1;
                }
            });
            return _questList;
        }
        set{
            // The old list is emptied before the reference is replaced, so any caller still
            // holding the previous list sees it cleared.
            _questList.Clear();
            _questList = value;
        }
    }

    public List<int> CompleteList { get; set; }

    /// <summary>
    /// Returns null for an id missing from the quest table, so callers must check the result.
    /// </summary>
    public QuestData GetQuestData(int id)
    {
        if (GameData<QuestData>.dataMap.ContainsKey(id))
        {
            return GameData<QuestData>.dataMap[id];
        }
        return null;
    }

    public void TurnPage(int id,string pageName)
    {
        AchievementSkipData data = GetAchievementInfo(id);
        // Level gate. Example: LevelLimit 30 and player level 25 show the confirm box and return
        // early, so the calling page stays open.
        if (data.LevelLimit > ServerDataManager.instance.mUserRoleInfo.Level)
        {
            UIManager.Instance.ShowConfirmWin(common.getLanguageString("@LevelLimitText",data.LevelLimit));
            return;
        }

        // The id checks run before the pageType checks, so these ids never fall through to the
        // generic open. A pageType other than 0 or 1 opens nothing, but the calling page is still
        // closed.
        if (data.id == 3 || data.id == 16 || data.id == 17)
        {
            GuildDataManager.Instance.OpenGuildWindow();
        }
        else if (data.id == 8)
        {
            ChatManager.isOpenChat = true;
            UIManager.Instance.OpenWindow(data.pageName, UI.WindowType.FullScreenWindow);
        }
        else if (data.id == 23)
        {
            UIManager.Instance.OpenWindow("UI_jineng1_win", () =>
            {
                Assets.Scripts.GameLogic.Page.SkillPage.instance.onOpen(UIManager.Instance.GetWindow("UI_jineng1_win"), Assets.Scripts.GameLogic.Page.PageType.ARENA_SKILL);
            });
        }
        else if (data.id == 24)
        {
            UIManager.Instance.OpenWindow("UI_shangcheng1_win", UI.WindowType.Other, () =>
            {
                Welrovo.Util.EventDispatcher.TriggerEvent<UI.shangdian.ShopType>(Welrovo.Util.Events.UIEvents.Shop.RefreshContent, UI.shangdian.ShopType.coin);
            });
        }
        else if (data.id == 4)
        {
            UIManager.Instance.OpenWindow("UI_gerenxinxi_win", UI.WindowType.CenterScreenWindow, () =>
            {
                Welrovo.Util.EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.PlayerInfo.RefreshInfo);
            });
        }
        else if (data.pageType == 0)
        {
            UIManager.Instance.OpenWindow(data.pageName, UI.WindowType.FullScreenWindow);
        }
        else if (data.pageType == 1)
        {
            UIManager.Instance.OpenWindow(data.pageName, UI.WindowType.CenterScreenWindow);
        }
        
        // Runs after every branch except the level-gate return, so the calling page is always
        // closed once the target is chosen.
        UIManager.Instance.CloseWindow(pageName);
    }

    /// <summary>
    /// Same lookup pattern as GetQuestData, using the jump table; unknown ids give null.
    /// </summary>
    private AchievementSkipData GetAchievementInfo(int id)
    {
        if (GameData<AchievementSkipData>.dataMap.ContainsKey(id))
        {
            return GameData<AchievementSkipData>.dataMap[id];
        }
        return null;
    }
}
