/*
 * Keeps the client's guild state and connects the guild UI to the server through one lazily
 * created instance. Init subscribes two kinds of handlers. Request handlers, triggered by the UI,
 * check local conditions and send protobuf packets through ServerProxy. Response handlers store
 * server messages in fields and lists, then fire UIEvents.Guild refresh events for the views to
 * redraw. Flags such as IsInit, _signInFlag, _isBuyGuildGoods and _gulidBossFlag carry a request's
 * intent to the response that arrives later. Dispose removes the same listeners and clears the
 * cached lists.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoFiles;

using UI;
using Welrovo.Util;
using static Welrovo.Util.Events;
using Welrovo.Game;
using Assets.Scripts.GameLogic;

public class GuildDataManager
{
    /// <summary>
    /// Created on first access to Instance, with no locking.
    /// </summary>
    static GuildDataManager _instance; 
    /// <summary>
    /// Only assigned here, so AllianceInfo is never null. Its commonInfo stays null until the first
    /// HPAllianceInfoS arrives.
    /// </summary>
    private AllicanceInfo _allianceInfo = new AllicanceInfo();
    /// <summary>
    /// Set by OnSignIn after the report packet is sent. The next enter response consumes it to show
    /// the sign-in success text.
    /// </summary>
    private bool _signInFlag = false;
    /// <summary>
    /// Set when local boss HP reaches 0 in onReceiveBossHarm. onReceiveAllianceInfo consumes it.
    /// </summary>
    private bool _gulidBossFlag = false;

    /// <summary>
    /// Page sent by GetGuildListPacket. It starts at 1 and is advanced by
    /// sendRefreshGuildListPacket, wrapping back to 1 after maxPage.
    /// </summary>
    private int _nowRefreshPageNum = 1;
    /// <summary>
    /// The last enter response. It is null before the first one arrives and again after Dispose,
    /// and many methods dereference it without checking.
    /// </summary>
    private HPAllianceEnterS _myAllianceInfo;
    private List<AllianceRanking> _rankingList;
    private List<AllianceMember> _memberList;
    private List<AllianceHarm> _harmRankList;
    private List<AllianceShopItem> _shopList;
    /// <summary>
    /// Lucky score and refresh cost from the last shop response. Both are 0 until then.
    /// </summary>
    private int _luckyScore = 0;
    private int _refreshCost = 0;

    public static GuildDataManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GuildDataManager();
            }
            return _instance;
        }
    }
    public AllicanceInfo AllianceInfo
    {
        get
        {
            return _allianceInfo;
        }
    }
    /// <summary>
    /// These list properties return the internal list itself, not a copy. Each is null until its
    /// first response arrives, and it is refilled in place after that.
    /// </summary>
    public List<AllianceRanking> RankingList
    {
        get
        {
            return _rankingList;
        }
    }
    public HPAllianceEnterS MyAllianceInfo
    {
        get
        {
            return _myAllianceInfo;
        }
    }
    public List<AllianceMember> MemeberList
    {
        get
        {
            return _memberList;
        }
    }
    public List<AllianceHarm> HarmRankList
    {
        get
        {
            return _harmRankList;
        }
    }
    public List<AllianceShopItem> ShopList
    {
        get
        {
            return _shopList;
        }
    }
    public int LuckyScore
    {
        get
        {
            return _luckyScore;
        }
    }
    public int RefreshCost
    {
        get
        {
            return _refreshCost;
        }
    }


    /// <summary>
    /// Set to true only by ReqOpenBoss, right after sending. Nothing shown here resets it.
    /// </summary>
    public bool BossOpenFlag = false;

    #region UI Event

    /// <summary>
    /// The generic arguments of each listener must match those the trigger side uses. Dispose
    /// removes exactly these delegates, so the two lists must stay in step.
    /// </summary>
    public void Init()
    {
        EventDispatcher.AddEventListener<HPAllianceEnterS>(GuildEvents.GuildInitInfo,onReceiveAllianceEnterInfo);
        EventDispatcher.AddEventListener<HPAllianceInfoS>(GuildEvents.GuildInfo,onReceiveAllianceInfo);
        EventDispatcher.AddEventListener<HPAllianceJoinListS>(GuildEvents.GuildList, onReceiveJoinList);
        EventDispatcher.AddEventListener<HPAllianceMemberS>(GuildEvents.MemberList, onReceiveMembers);
        EventDispatcher.AddEventListener<HPAllianceRankingS>(GuildEvents.RankingList, onReceiveRankList);
        EventDispatcher.AddEventListener<HPAllianceBossHarmS>(GuildEvents.BossHarm, onReceiveBossHarm);
        EventDispatcher.AddEventListener<HPAllianceHarmSortS>(GuildEvents.HarmRank, onReceiveHarmRank);
        EventDispatcher.AddEventListener<HPAllianceShopS>(GuildEvents.ShopList, onReceiveShopList);

        // These listeners handle requests raised by the UI. The ones above handle messages coming
        // from the server.
        EventDispatcher.AddEventListener<bool>(GuildEvents.ReqGuildInitInfo, RequestBasicInfo);
        EventDispatcher.AddEventListener(GuildEvents.ReqSignIn, OnSignIn);
        EventDispatcher.AddEventListener(GuildEvents.ReqAutoFight, AutoFight);
        EventDispatcher.AddEventListener(GuildEvents.ReqQuitGuild, QuitGuild);
        EventDispatcher.AddEventListener<int>(GuildEvents.ReqSetLimit, SetLimit);
        EventDispatcher.AddEventListener<string>(GuildEvents.ReqSetAnnouncement, SetAnnouncement);

        EventDispatcher.AddEventListener<int>(GuildEvents.ReqJoinGuild, JoinGulid);
        EventDispatcher.AddEventListener(GuildEvents.ReqGuildList, sendRefreshGuildListPacket);
        EventDispatcher.AddEventListener(GuildEvents.ReqMemberList, GetMemberList);
        EventDispatcher.AddEventListener(GuildEvents.ReqGuildRanklist, RequestRankingList);
        EventDispatcher.AddEventListener<int>(GuildEvents.ReqSearchGuild, sendSearchGuildPacket);

        EventDispatcher.AddEventListener<string>(GuildEvents.ReqCreateGuild, CreateAlliance);

        EventDispatcher.AddEventListener<OperType, int>(GuildEvents.ReqMemberOperate, DoOperation);

        EventDispatcher.AddEventListener(GuildEvents.ReqOpenBoss, ReqOpenBoss);
        EventDispatcher.AddEventListener(GuildEvents.ReqJoinBoss, ReqJoinBoss);
        EventDispatcher.AddEventListener(GuildEvents.ReqInspireBoss, ReqInspireBoss);
        EventDispatcher.AddEventListener(GuildEvents.ReqBossHarmList, ReqBossHarmList);
        EventDispatcher.AddEventListener(GuildEvents.ReqShopList, GetShopList);
        EventDispatcher.AddEventListener<int,int>(GuildEvents.ReqBuyGuildItem, ReqBuyGuildItem);
        EventDispatcher.AddEventListener(GuildEvents.ReqRefreshShop, ReqRefreshShop);
    }

    /// <summary>
    /// Unsubscribes every handler that Init added and drops the cached enter info.
    /// </summary>
    public void Dispose()
    {
        EventDispatcher.RemoveEventListener<HPAllianceEnterS>(GuildEvents.GuildInitInfo, onReceiveAllianceEnterInfo);
        EventDispatcher.RemoveEventListener<HPAllianceInfoS>(GuildEvents.GuildInfo, onReceiveAllianceInfo);
        EventDispatcher.RemoveEventListener<HPAllianceJoinListS>(GuildEvents.GuildList, onReceiveJoinList);
        EventDispatcher.RemoveEventListener<HPAllianceMemberS>(GuildEvents.MemberList, onReceiveMembers);
        EventDispatcher.RemoveEventListener<HPAllianceRankingS>(GuildEvents.RankingList, onReceiveRankList);
        EventDispatcher.RemoveEventListener<HPAllianceBossHarmS>(GuildEvents.BossHarm, onReceiveBossHarm);
        EventDispatcher.RemoveEventListener<HPAllianceHarmSortS>(GuildEvents.HarmRank, onReceiveHarmRank);
        EventDispatcher.RemoveEventListener<HPAllianceShopS>(GuildEvents.ShopList, onReceiveShopList);

        EventDispatcher.RemoveEventListener<bool>(GuildEvents.ReqGuildInitInfo, RequestBasicInfo);
        EventDispatcher.RemoveEventListener(GuildEvents.ReqSignIn, OnSignIn);
        EventDispatcher.RemoveEventListener(GuildEvents.ReqAutoFight, AutoFight);
        EventDispatcher.RemoveEventListener(GuildEvents.ReqQuitGuild, QuitGuild);
        EventDispatcher.RemoveEventListener<int>(GuildEvents.ReqSetLimit, SetLimit);
        EventDispatcher.RemoveEventListener<string>(GuildEvents.ReqSetAnnouncement, SetAnnouncement);

        EventDispatcher.RemoveEventListener<int>(GuildEvents.ReqJoinGuild, JoinGulid);
        EventDispatcher.RemoveEventListener(GuildEvents.ReqGuildList, sendRefreshGuildListPacket);
        EventDispatcher.RemoveEventListener(GuildEvents.ReqMemberList, GetMemberList);
        EventDispatcher.RemoveEventListener(GuildEvents.ReqGuildRanklist, RequestRankingList);
        EventDispatcher.RemoveEventListener<int>(GuildEvents.ReqSearchGuild, sendSearchGuildPacket);

        EventDispatcher.RemoveEventListener<string>(GuildEvents.ReqCreateGuild, CreateAlliance);

        EventDispatcher.RemoveEventListener<OperType, int>(GuildEvents.ReqMemberOperate, DoOperation);

        EventDispatcher.RemoveEventListener(GuildEvents.ReqOpenBoss, ReqOpenBoss);
        EventDispatcher.RemoveEventListener(GuildEvents.ReqJoinBoss, ReqJoinBoss);
        EventDispatcher.RemoveEventListener(GuildEvents.ReqInspireBoss, ReqInspireBoss);
        EventDispatcher.RemoveEventListener(GuildEvents.ReqBossHarmList, ReqBossHarmList);
        EventDispatcher.RemoveEventListener(GuildEvents.ReqShopList, GetShopList);
        EventDispatcher.RemoveEventListener<int, int>(GuildEvents.ReqBuyGuildItem, ReqBuyGuildItem);
        EventDispatcher.RemoveEventListener(GuildEvents.ReqRefreshShop, ReqRefreshShop);

        _myAllianceInfo = null;
        // The lists are cleared in place, not set to null, so references taken earlier from the
        // properties see empty lists. _allianceInfo, the boss values and the flags are not reset.
        if (_rankingList != null)
            _rankingList.Clear();
        if (_memberList != null)
            _memberList.Clear();
        if (_harmRankList != null)
            _harmRankList.Clear();
        if (_shopList != null)
            _shopList.Clear();
    }
    #endregion

    #region Send Packet and Receive

    /// <summary>
    /// Set by RequestBasicInfo(true). The next enter response then only stores its data and skips
    /// the list request, messages and window opening.
    /// </summary>
    public bool IsInit = false;
    /// <summary>
    /// The steps run in order: store, the IsInit early exit, a list request when there is no
    /// alliance, the sign-in text, then either a shop refresh (return) or OpenGuildWindow. With no
    /// alliance, OpenGuildWindow also calls GetGuildListPacket, so two list requests go out.
    /// </summary>
    private void onReceiveAllianceEnterInfo(HPAllianceEnterS msg)
    {
        _myAllianceInfo = msg;
        if (IsInit)
        {
            IsInit = false;
            return;
        }
        if(!_myAllianceInfo.HasAlliance)
        {
            GetGuildListPacket();
        }
        if (_signInFlag)
        {
            _signInFlag = false;
            UIManager.Instance.ShowFixText(common.getLanguageString("@GuildSignInSuccess"));
        }
        // Both purchase and shop refresh set this flag. The enter response that follows them then
        // refreshes the shop view instead of reopening the guild window.
        if(_isBuyGuildGoods)
        {
            _isBuyGuildGoods = false;
            EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshShop);
            return;
        }
        OpenGuildWindow();
    }

    private bool _isBuyGuildGoods = false;
    /// <summary>
    /// Boss伤害
    /// </summary>
    private void onReceiveBossHarm(HPAllianceBossHarmS msg)
    {
        // Subtracts the damage and clamps at 0. For example, HP 50 with damage 80 gives -30, then
        // 0. ShowBossHarm still receives 80, the flag is set, and enter info is requested again.
        _bossLeftHP -= msg.Value;
        _bossLeftHP = (_bossLeftHP < 0) ? 0 : _bossLeftHP;
        EventDispatcher.TriggerEvent<int>(UIEvents.Guild.ShowBossHarm, msg.Value);
        if (_bossLeftHP <= 0)
        {
            _gulidBossFlag = true;
            RequestBasicInfo(false);
        }
    }

    /// <summary>
    /// Replaces the whole damage ranking with the server's order and keeps the same list instance
    /// once it exists.
    /// </summary>
    private void onReceiveHarmRank(HPAllianceHarmSortS msg)
    {
        if (_harmRankList == null)
        {
            _harmRankList = new List<AllianceHarm>();
        }
        else
        {
            _harmRankList.Clear();
        }

        for (int i = 0; i < msg.Harms.Count; i++)
        {
            _harmRankList.Add(msg.Harms[i]);
        }

        EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshHarmList);
    }

    /// <summary>
    /// Replaces the shop items the same way, then stores the score and cost before views are told
    /// to refresh.
    /// </summary>
    private void onReceiveShopList(HPAllianceShopS msg)
    {
        if (_shopList == null)
        {
            _shopList = new List<AllianceShopItem>();
        }
        else
        {
            _shopList.Clear();
        }

        for (int i = 0; i < msg.Items.Count; i++)
        {
            _shopList.Add(msg.Items[i]);
        }
        _luckyScore = msg.LuckyScore;
        _refreshCost = msg.RefreshCost;
        EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshShop);
    }

    /// <summary>
    /// The boss HP and time are overwritten from the server, replacing any value reduced locally by
    /// onReceiveBossHarm.
    /// </summary>
    private void onReceiveAllianceInfo(HPAllianceInfoS msg) 
    {
        _allianceInfo.commonInfo = msg;
        _bossLeftHP = msg.BossHp;
        _bossLeftTime = msg.BossTime;
        
        EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshManageInfo);
        EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshGuildInfo);
        // When the boss has just died, RefreshGuildInfo fires a second time after the
        // unconditional one above.
        if (_gulidBossFlag)
        {
            _gulidBossFlag = false;
            EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshGuildInfo);
        }
    }

    /// <summary>
    /// Rebuilds the ranking list in the server's order before the ranking view refreshes.
    /// </summary>
    private void onReceiveRankList(HPAllianceRankingS msg) 
    {
        if (_rankingList == null)
            _rankingList = new List<AllianceRanking>();
        else
            _rankingList.Clear();
        for (int i = 0; i < msg.Rankings.Count; i++)
        {
            _rankingList.Add(msg.Rankings[i]);
        }
        EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshGuildRanklist);
    }

    private void onReceiveJoinList(HPAllianceJoinListS msg) 
    {
        // When ShowTag is false, only the text is shown and the page range resets to 1. joinList
        // keeps its old entries and no refresh event fires.
        if (msg.ShowTag)
        {
            _allianceInfo.joinList.Clear();
            for (int i = 0; i < msg.Rankings.Count; i++)
            {
                _allianceInfo.joinList.Add(msg.Rankings[i]);
            }
            // A page value of 0 is mapped to 1, so the wrap check in sendRefreshGuildListPacket
            // always compares against at least 1.
            _allianceInfo.curPage = (msg.CurPage == 0) ? 1 : msg.CurPage;
            _allianceInfo.maxPage = (msg.MaxPage == 0) ? 1 : msg.MaxPage;
            
            EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshGuildList);
        }
        else
        {
            UIManager.Instance.ShowFixText(common.getLanguageString("@GuildNoJoinList"));
            _allianceInfo.curPage = 1;
            _allianceInfo.maxPage = 1;
        }
    }

    /// <summary>
    /// Rebuilds the member list from the message and sorts it before the member view refreshes.
    /// </summary>
    private void onReceiveMembers(HPAllianceMemberS msg)
    {
        if (_memberList == null)
        {
            _memberList = new List<AllianceMember>();
        }
        else
        {
            _memberList.Clear();
        }
        for (int i = 0; i < msg.MemberList.Count; i++)
        {
            _memberList.Add(msg.MemberList[i]);
        }

        // Higher Postion comes first, and higher BattlePoint comes first within the same Postion.
        // For example, (2,100), (0,500), (0,900) sorts to (2,100), (0,900), (0,500).
        _memberList.Sort(
            (e1, e2) =>
            {
                if (e1.Postion != e2.Postion)
                {
                    return ((e1.Postion > e2.Postion) ? -1 : 1);
                }
                return ((e1.BattlePoint > e2.BattlePoint) ? -1 : 1);
            }
            );

        EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshMemeberInfo);
    }
    /// <summary>
    /// Returns silently until an enter response has been stored. With an alliance it opens the
    /// guild window; without one it requests the list and opens the recommendation window. Each
    /// window triggers its refresh event when it opens.
    /// </summary>
    public void OpenGuildWindow()
    {
        if (_myAllianceInfo == null) { return; }
        if (_myAllianceInfo.HasAlliance)
        {
            UIManager.Instance.OpenWindow("UI_JunTuan_win", () =>
            {
                EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshGuildInfo);
            });
        }
        else
        {
            GetGuildListPacket();
            UIManager.Instance.OpenWindow("UI_TuiJianJunTuanLieBiao_win", () =>
            {
                EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshGuildList);
            });
        }
    }

    /// <summary>
    /// type 1 returns the player's rank Sort, type 2 returns HarmValue, and any other type or a
    /// missing entry returns 0. It needs _harmRankList and _myAllianceInfo.MyInfo to be non-null,
    /// or it throws.
    /// </summary>
    public int GetMyBossInfo(int type)
    {
        for (int i = 0; i < _harmRankList.Count; i++)
        {
            if (_harmRankList[i].Id == _myAllianceInfo.MyInfo.Id)
            {
                if (type == 1) return _harmRankList[i].Sort;
                if (type == 2) return _harmRankList[i].HarmValue;
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns 0 when no alliance info has arrived or BattleDataHelper reports the alliance feature
    /// as closed.
    /// </summary>
    public int GetGuildID()
    {
        if (_allianceInfo == null || _allianceInfo.commonInfo == null || !GameLogic.BattleDataHelper.Instance.AllianceOpen)
        {
            return 0;
        }
        return _allianceInfo.commonInfo.Id;
    }
    /// <summary>
    /// Returns true when MyInfo is null or Postion is 0. Any other Postion counts as not normal.
    /// </summary>
    public bool IsNormalMemeber()
    {
        if (_myAllianceInfo == null) return false;
        if (_myAllianceInfo.MyInfo != null && _myAllianceInfo.MyInfo.Postion != 0)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Needs commonInfo to be set by a prior HPAllianceInfoS, or it throws.
    /// </summary>
    public int GetGuildMemeberSize()
    {
        return _allianceInfo.commonInfo.CurrentPop;
    }
    /// <summary>
    /// Advances one page and wraps. With maxPage 3, page 3 becomes 4, then 1. The first press from
    /// the start value moves to page 2.
    /// </summary>
    private void sendRefreshGuildListPacket()
    {
        _nowRefreshPageNum++;
        _nowRefreshPageNum = (_nowRefreshPageNum > _allianceInfo.maxPage) ? 1 : _nowRefreshPageNum;
        _nowRefreshPageNum = (_nowRefreshPageNum <= 0) ? 1 : _nowRefreshPageNum;
        GetGuildListPacket();        
    }

    /// <summary>
    /// Sends the current page unchanged. The response handler updates curPage and maxPage.
    /// </summary>
    private void GetGuildListPacket()
    {
        HPAllianceJoinListC c = new HPAllianceJoinListC();
        c.ReqPage = _nowRefreshPageNum; 
        ServerProxy.Instance.SendPakcet(c);
    }

    private void GetMemberList() 
    {
        HPAllianceMemberC c = new HPAllianceMemberC();
        ServerProxy.Instance.SendPakcet(c);
    }

    private void GetShopList()
    {
        HPAllianceShopC c = new HPAllianceShopC();
        ServerProxy.Instance.SendPakcet(c);
    }

    private void RequestRankingList() 
    {
        HPAllianceRankingC c = new HPAllianceRankingC();
        ServerProxy.Instance.SendPakcet(c);
    }

    private void GetHarmRank()
    {
        HPAllianceHarmSortC c = new HPAllianceHarmSortC();
        ServerProxy.Instance.SendPakcet(c);
    }

    /// <summary>
    /// IsInit is stored before sending so the handler sees it when the enter response arrives.
    /// </summary>
    private void RequestBasicInfo(bool isInit)
    {
        IsInit = isInit;
        HPAllianceEnterC c = new HPAllianceEnterC();
        ServerProxy.Instance.SendPakcet(c);
    }

    /// <summary>
    /// 签到
    /// </summary>
    private void OnSignIn()
    {
        // Needs enter info to be loaded. If the player has already reported, it shows a message
        // and sends nothing.
        if (_myAllianceInfo.MyInfo.HasReported)
        {
            UIManager.Instance.ShowFixText(common.getLanguageString("@GuildSignInAlready"));
            return; 
        }
        HPAllianceReportC c = new HPAllianceReportC();
        ServerProxy.Instance.SendPakcet(c);
        // The flag is set only after a packet is sent, so the "already" path leaves no pending
        // success text.
        _signInFlag = true;
    }
    /// <summary>
    /// 自动约战
    /// </summary>
    private void AutoFight()
    {
        // When AutoFight is 1, it sends straight away with no gold check. Otherwise the player
        // confirms a 20 gold cost, gold is checked when they confirm, and RefreshAutoFight tells
        // the UI whether the request went out.
        if (GuildDataManager.Instance.MyAllianceInfo.MyInfo.AutoFight == 1)
        {
            ServerProxy.Instance.SendEmptyPakcet(code.ALLIANCE_AUTO_FIGHT_C);
        }
        else
        {
            UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@AllianceAutoFightTitle"),
                common.getLanguageString("@AllianceAutoFightDesc", 20),
                () =>
                {
                    if (ServerDataManager.instance.mUserPlayerInfo.Gold >= 20)
                    {
                        ServerProxy.Instance.SendEmptyPakcet(code.ALLIANCE_AUTO_FIGHT_C);
                        EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshAutoFight, true);
                    }
                    else
                    {
                        UIManager.Instance.ShowFixText(common.getLanguageString("@GoldNotEnough"));
                        EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshAutoFight, false);
                    }
                },
                () =>
                {
                    EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshAutoFight, false);
                }
                );
        }

    }

    private void QuitGuild()
    {
        HPAllianceOperC c = new HPAllianceOperC();
        // Operation 4 with target 0 is used for quitting. Then enter info is requested with isInit
        // false, so its response takes the full path of onReceiveAllianceEnterInfo.
        c.OperType = 4;
        c.TargetId = 0;
        ServerProxy.Instance.SendPakcet(c);
        RequestBasicInfo(false);
    }


    /// <summary>
    /// Sends the battle point threshold given by the UI as the join requirement.
    /// </summary>
    private void SetLimit(int limit)
    {
        HPAllianceJoinSetC c = new HPAllianceJoinSetC();
        c.BattlePoint = limit;
        ServerProxy.Instance.SendPakcet(c);
    }

    private void SetAnnouncement(string content)
    {
        HPAllianceNoticeC c = new HPAllianceNoticeC();
        c.Notice = content;
        ServerProxy.Instance.SendPakcet(c);
    }

    private void JoinGulid(int ID)
    {
        HPAllianceOperC c = new HPAllianceOperC();
        // Operation 3 is used for joining, with the chosen guild id as the target.
        c.OperType = 3;
        c.TargetId = ID;
        ServerProxy.Instance.SendPakcet(c);
    }

    private void sendSearchGuildPacket(int guildId)
    {
        HPAllianceFindC c = new HPAllianceFindC();
        c.Id = guildId;
        ServerProxy.Instance.SendPakcet(c);
    }
    private void CreateAlliance(string name)
    {
        // Compares the player's gold with the configured "CreateAlliance" cost. If short, it shows
        // a dialog and sends no packet.
        if (ServerDataManager.instance.mUserPlayerInfo.Gold < Assets.Scripts.GameLogic.GameConfig.Cost["CreateAlliance"])
        {
            UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GoldNotEnoughFastFight_Title"));
            return;
        }
        HPAllianceCreateC c = new HPAllianceCreateC();
        c.Name = name;
        ServerProxy.Instance.SendPakcet(c);
    }

    /// <summary>
    /// Rejects a null MyInfo or a target id of 0. Only a Postion of 2 sends the operation, with the
    /// enum cast to its int value.
    /// </summary>
    private void DoOperation(OperType type, int id)
    {
        if(Instance.MyAllianceInfo.MyInfo == null || id == 0)
        {
            UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GuildDataError"));
            return;
        }
        if (Instance.MyAllianceInfo.MyInfo.Postion == 2)
        {
            HPAllianceOperC c = new HPAllianceOperC();
            c.OperType = (int)type;
            c.TargetId = id;
            ServerProxy.Instance.SendPakcet(c);
        }
        else
        {
            UIManager.Instance.ShowConfirmWin("@GuildOnlyLeaderCanDo");
        }
    }

    /// <summary>
    /// 会长开启boss
    /// </summary>
    private void ReqOpenBoss()
    {
        //判断boss开启的条件：活跃度
        if (_allianceInfo.commonInfo.CurBossVitality < _allianceInfo.commonInfo.OpenBossVitality)
        {
            UIManager.Instance.ShowConfirmWin(common.getLanguageString("@lackofBossVitality"));
            return;
        }
        HPAllianceBossFunOpenC c = new HPAllianceBossFunOpenC();
        c.OperType = 1;
        ServerProxy.Instance.SendPakcet(c);
        // Set as soon as the packet is sent, whatever the server answers.
        BossOpenFlag = true;
    }

    /// <summary>
    /// 成员加入boss
    /// </summary>
    private void ReqJoinBoss()
    {
        // Operation 2 of the boss packet, sent with no local checks.
        HPAllianceBossFunOpenC c = new HPAllianceBossFunOpenC();
        c.OperType = 2;
        ServerProxy.Instance.SendPakcet(c);
    }

    /// <summary>
    /// 军团鼓舞boss
    /// </summary>
    private void ReqInspireBoss()
    {
        // Compares gold with BossParam "InspireCost" before sending operation 3.
        if (ServerDataManager.instance.mUserPlayerInfo.Gold < GameConfig.BossParam["InspireCost"])
        {
            UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GoldNotEnough"));
            return;
        }
        HPAllianceBossFunOpenC c = new HPAllianceBossFunOpenC();
        c.OperType = 3;
        ServerProxy.Instance.SendPakcet(c);
    }
    /// <summary>
    /// 请求伤害排行
    /// </summary>
    private void ReqBossHarmList()
    {
        // Sends the same packet as GetHarmRank. onReceiveHarmRank handles the reply.
        HPAllianceHarmSortC c = new HPAllianceHarmSortC();
        ServerProxy.Instance.SendPakcet(c);
    }

    /// <summary>
    /// The event's two ints arrive as id, then type. The flag is set before sending so the
    /// following enter response refreshes the shop.
    /// </summary>
    private void ReqBuyGuildItem(int id, int type)
    {
        _isBuyGuildGoods = true;
        HPAllianceShopBuyC c = new HPAllianceShopBuyC();
        c.Type = type;
        c.Id = id;
        ServerProxy.Instance.SendPakcet(c);
    }

    private void ReqRefreshShop()
    {
        _isBuyGuildGoods = true;
        // Sets the same flag as a purchase, so the following enter response also refreshes the
        // shop view.
        ServerProxy.Instance.SendEmptyPakcet(code.ALLIANCE_SHOP_REFRESH_C);
    }

    #endregion

    #region 军团数据
    /// <summary>
    /// Holds the latest common guild message and the join list page data. curPage and maxPage stay
    /// at least 1 through the join list handler.
    /// </summary>
    public class AllicanceInfo
    {
        public HPAllianceInfoS commonInfo = null;
        public List<AllianceRanking> joinList = new List<AllianceRanking>();
        public int curPage = 1;
        public int maxPage = 1;
    }
    /// <summary>
    /// Taken from HPAllianceInfoS and lowered by each damage message, never below 0.
    /// </summary>
    private int _bossLeftHP;
    private long _bossLeftTime;
    public int BossLeftHP
    {
        get
        {
            return _bossLeftHP;
        }
    }
    public long BossLeftTime
    {
        get
        {
            return _bossLeftTime;
        }
    }
    #endregion
}
