/*
 * Client-side state and message handling for the alliance tournament. Init hooks request handlers
 * and server-reply handlers into EventDispatcher, and Dispose removes the same set. Each Req
 * method builds a packet and sends it through ServerProxy. The matching Recv method stores the
 * reply in fields such as battle state, bracket lists, inspire counts and cached reports, then
 * raises a UI refresh event or opens a window. ReqTeamFightInfo records the id that
 * RecvTeamFightInfo files its reply under, and ReqFightReport keeps the data RecvFightReport
 * formats. Windows read this cached state through the getters and the Check and Get helpers.
 */
using Assets.Scripts.GameLogic;
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using System;
using System.Collections.Generic;
using System.Text;
using UI;

public class ABManager
{
    /// <summary>
    /// Backing field for the lazily created single instance.
    /// </summary>
    private static ABManager _instance;
    /// <summary>
    /// Created on first access, so Init must still be called on it before any event reaches the
    /// handlers.
    /// </summary>
    public static ABManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ABManager();
            }
            return _instance;
        }
    }
    //主场景
    private AllianceBattleState _battleState;
    public AllianceBattleState BattleState
    {
        get { return _battleState; }
    }
    /// <summary>
    /// Remaining time of the current stage, copied from each enter-info reply.
    /// </summary>
    private int _stageLeftTime;
    public int StageLeftTime
    {
        get { return _stageLeftTime; }
    }
    /// <summary>
    /// Cleared by RecvEnterInfo whenever the reported stage time is positive.
    /// </summary>
    private bool _waitPacket = false;
    private int _waitCount = 0;
    private int _waitMaxCount;
    //下注
    private int _investId;
    public int InvestId
    {
        get { return _investId; }
    }
    //战报
    private AFFightList _fightList;
    public AFFightList FightList
    {
        get { return _fightList; }
    }
    /// <summary>
    /// Bracket of the previous session. It is filled only by RecvLastFightInfo and chosen in the
    /// lookups when isLast is true.
    /// </summary>
    private AFFightList _lastFightList;
    public AFFightList LastFightList
    {
        get { return _lastFightList; }
    }
    private AFRankList _rankList;
    public AFRankList RankList
    {
        get { return _rankList; }
    }
    //战斗
    private List<int> _teamSize;
    public List<int> TeamSize
    {
        get { return _teamSize; }
    }
    private int _selfTeamIndex;
    public int SelfTeamIndex
    {
        get { return _selfTeamIndex; }
    }
    private int _selfInspireNum;
    public int SelfInspireNum
    {
        get { return _selfInspireNum; }
    }
    private int _totalInspireNum;
    public int TotalInspireNum
    {
        get { return _totalInspireNum; }
    }
    /// <summary>
    /// Id of the most recent fight-info request. RecvTeamFightInfo keys the cache by this value
    /// because the reply carries no id that the code reads. If two requests overlap, the reply is
    /// filed under the later id.
    /// </summary>
    private int _currentFightReportId;
    /// <summary>
    /// Cache of fight replies by unit id. Entries are never removed, so a cached id is answered
    /// locally for the life of the instance.
    /// </summary>
    private Dictionary<int, HPAllianceTeamFightRet> _fightReport = new Dictionary<int, HPAllianceTeamFightRet>();
    /// <summary>
    /// The player's own current battle. It is kept apart from the cache and replaced by enter-info
    /// or fight-info replies.
    /// </summary>
    private HPAllianceTeamFightRet _currentFight;
    public HPAllianceTeamFightRet CurrentFight
    {
        get { return _currentFight; }
    }

    /// <summary>
    /// Returns null when the id has not been fetched yet, or when its reply was the player's own
    /// battle and went to _currentFight instead.
    /// </summary>
    public HPAllianceTeamFightRet GetFightReport(int id)
    {
        if (_fightReport.ContainsKey(id))
        {
            return _fightReport[id];
        }
        return null;
    }
    //详细战报
    private HPAllianceTeamFightRet _baseinfo;
    private AFDetailUnit _detailInfo;
    //是否已经投注
    private bool _hasBet = false;
    public bool hasBet
    {
        get { return _hasBet; }
    }

    /// <summary>
    /// Connects every request and reply handler to its event. The reply handlers only run after
    /// this call.
    /// </summary>
    public void Init()
    {
        EventDispatcher.AddEventListener(Events.GuildEvents.GuildBattle.ReqEnterInfo, new Action(ReqEnterInfo));
        EventDispatcher.AddEventListener<HPAFMainEnterSync>(Events.GuildEvents.GuildBattle.RecvEnterInfo, new Action<HPAFMainEnterSync>(RecvEnterInfo));
        EventDispatcher.AddEventListener(Events.GuildEvents.GuildBattle.ReqTeamEnter, new Action(ReqTeamEnter));
        EventDispatcher.AddEventListener<HPAllianceTeamEnterRet>(Events.GuildEvents.GuildBattle.RecvTeamEnter, new Action<HPAllianceTeamEnterRet>(RecvTeamEnter));
        EventDispatcher.AddEventListener<int, bool>(Events.GuildEvents.GuildBattle.ReqTeamFightInfo, new Action<int, bool>(ReqTeamFightInfo));
        EventDispatcher.AddEventListener<HPAllianceTeamFightRet>(Events.GuildEvents.GuildBattle.RecvTeamFightInfo, new Action<HPAllianceTeamFightRet>(RecvTeamFightInfo));
        EventDispatcher.AddEventListener<HPInvestRet>(Events.GuildEvents.GuildBattle.RecvFightBet, new Action<HPInvestRet>(RecvFightBet));
        EventDispatcher.AddEventListener(Events.GuildEvents.GuildBattle.ReqLastFightInfo, new Action(ReqLastFightInfo));
        EventDispatcher.AddEventListener<HPAllianceTeamFightRet, AFDetailUnit>(Events.GuildEvents.GuildBattle.ReqFightReport, new Action<HPAllianceTeamFightRet, AFDetailUnit>(ReqFightReport));
        EventDispatcher.AddEventListener<HPAllianceTeamFightReportRet>(Events.GuildEvents.GuildBattle.RecvFightReport, new Action<HPAllianceTeamFightReportRet>(RecvFightReport));
        EventDispatcher.AddEventListener<HPLastBattleFightInfoRet>(Events.GuildEvents.GuildBattle.RecvLastFightInfo, new Action<HPLastBattleFightInfoRet>(RecvLastFightInfo));
        EventDispatcher.AddEventListener<HPInspireRet>(Events.GuildEvents.GuildBattle.RecvFightInspire, new Action<HPInspireRet>(RecvFightInspire));
        EventDispatcher.AddEventListener<int>(Events.GuildEvents.GuildBattle.ReqJoinTeam, new Action<int>(ReqJoinTeam));
        EventDispatcher.AddEventListener(Events.GuildEvents.GuildBattle.InspireTeam, new Action(InspireTeam));
        EventDispatcher.AddEventListener<int, int>(Events.GuildEvents.GuildBattle.InvestTeam, new Action<int, int>(InvestTeam));
    }
    /// <summary>
    /// Removes each handler that Init added, using new delegate instances for the same methods.
    /// </summary>
    public void Dispose()
    {
        EventDispatcher.RemoveEventListener(Events.GuildEvents.GuildBattle.ReqEnterInfo, new Action(ReqEnterInfo));
        EventDispatcher.RemoveEventListener<HPAFMainEnterSync>(Events.GuildEvents.GuildBattle.RecvEnterInfo, new Action<HPAFMainEnterSync>(RecvEnterInfo));
        EventDispatcher.RemoveEventListener(Events.GuildEvents.GuildBattle.ReqTeamEnter, new Action(ReqTeamEnter));
        EventDispatcher.RemoveEventListener<HPAllianceTeamEnterRet>(Events.GuildEvents.GuildBattle.RecvTeamEnter, new Action<HPAllianceTeamEnterRet>(RecvTeamEnter));
        EventDispatcher.RemoveEventListener<int, bool>(Events.GuildEvents.GuildBattle.ReqTeamFightInfo, new Action<int, bool>(ReqTeamFightInfo));
        EventDispatcher.RemoveEventListener<HPAllianceTeamFightRet>(Events.GuildEvents.GuildBattle.RecvTeamFightInfo, new Action<HPAllianceTeamFightRet>(RecvTeamFightInfo));
        EventDispatcher.RemoveEventListener<HPInvestRet>(Events.GuildEvents.GuildBattle.RecvFightBet, new Action<HPInvestRet>(RecvFightBet));
        EventDispatcher.RemoveEventListener<HPAllianceTeamFightRet, AFDetailUnit>(Events.GuildEvents.GuildBattle.ReqFightReport, new Action<HPAllianceTeamFightRet, AFDetailUnit>(ReqFightReport));
        EventDispatcher.RemoveEventListener<HPAllianceTeamFightReportRet>(Events.GuildEvents.GuildBattle.RecvFightReport, new Action<HPAllianceTeamFightReportRet>(RecvFightReport));
        EventDispatcher.RemoveEventListener(Events.GuildEvents.GuildBattle.ReqLastFightInfo, new Action(ReqLastFightInfo));
        EventDispatcher.RemoveEventListener<HPLastBattleFightInfoRet>(Events.GuildEvents.GuildBattle.RecvLastFightInfo, new Action<HPLastBattleFightInfoRet>(RecvLastFightInfo));
        EventDispatcher.RemoveEventListener<HPInspireRet>(Events.GuildEvents.GuildBattle.RecvFightInspire, new Action<HPInspireRet>(RecvFightInspire));
        EventDispatcher.RemoveEventListener<int>(Events.GuildEvents.GuildBattle.ReqJoinTeam, new Action<int>(ReqJoinTeam));
        EventDispatcher.RemoveEventListener(Events.GuildEvents.GuildBattle.InspireTeam, new Action(InspireTeam));
        EventDispatcher.RemoveEventListener<int, int>(Events.GuildEvents.GuildBattle.InvestTeam, new Action<int, int>(InvestTeam));
    }

    /// <summary>
    /// 请求进入公会争霸赛主界面
    /// </summary>
    void ReqEnterInfo()
    {
        HPAFMainEnter first = new HPAFMainEnter();
        ServerProxy.Instance.SendPakcet(first);
    }
    /// <summary>
    /// 进入公会争霸赛主界面返回
    /// </summary>
    /// <param name="msg"></param>
    void RecvEnterInfo(HPAFMainEnterSync msg)
    {
        // The stage and its time are always overwritten. The optional parts below only replace
        // cached values when the message carries them.
        _battleState = msg.BattleState;
        _stageLeftTime = msg.LeftTime;
        if (_stageLeftTime > 0)
        {
            _waitPacket = false;
        }
        // RefreshBetInfo has to run after _fightList is replaced, because it recomputes _hasBet
        // from the new bracket.
        if (msg.FightList != null)
        {
            _fightList = msg.FightList;
            RefreshBetInfo();
        }
        if (msg.RankList != null)
        {
            _rankList = msg.RankList;
        }
        if (msg.TeamFight != null)
        {
            _currentFight = msg.TeamFight;
        }
        // A zero count leaves the previous value in place. A reply with zero inspirations
        // therefore does not reset a count seen earlier.
        if (msg.SelfInspireNum != 0)
        {
            _selfInspireNum = msg.SelfInspireNum;
        }
        if (msg.TotalSelfInspireNum != 0)
        {
            _totalInspireNum = msg.TotalSelfInspireNum;
        }
        // Routing runs last so the chosen windows see the updated state.
        EnterMainOrTeamFightPage();
    }
    /// <summary>
    /// 请求进入战队分布
    /// </summary>
    void ReqTeamEnter()
    {
        HPAllianceTeamEnter first = new HPAllianceTeamEnter();
        ServerProxy.Instance.SendPakcet(first);
    }
    /// <summary>
    /// 领取战队分布返回
    /// </summary>
    /// <param name="msg"></param>
    void RecvTeamEnter(HPAllianceTeamEnterRet msg)
    {
        // The list is reused instead of replaced, so a reference taken earlier from TeamSize sees
        // the new values.
        if (_teamSize == null)
        {
            _teamSize = new List<int>();
        }
        else
        {
            _teamSize.Clear();
        }
        for (int i = 0; i < msg.TeamSize.Count; i++)
        {
            _teamSize.Add(msg.TeamSize[i]);
        }
        _selfTeamIndex = msg.SelfTeamIndex;
        EventDispatcher.TriggerEvent(Events.UIEvents.Guild.RefreshTeamEnter);
    }
    /// <summary>
    /// 请求查看战队战报详情
    /// </summary>
    /// <param name="id"></param>
    void ReqTeamFightInfo(int id, bool isLast)
    {
        // A cached report is shown again without a server round trip. _currentFightReportId is
        // left unchanged in that case.
        if (_fightReport.ContainsKey(id))
        {
            EventDispatcher.TriggerEvent(Events.UIEvents.Guild.RefreshTeamFightInfo);
            return;
        }
        _currentFightReportId = id;
        HPAllianceTeamFight first = new HPAllianceTeamFight();
        first.IsLastSession = isLast;
        first.UnitId = id;
        ServerProxy.Instance.SendPakcet(first);
    }
    /// <summary>
    /// 查看战队战报详情返回
    /// </summary>
    /// <param name="msg"></param>
    void RecvTeamFightInfo(HPAllianceTeamFightRet msg)
    {
        // The player's own battle goes to _currentFight and is not cached. Any other reply is
        // stored under the id recorded by the last request.
        if (msg.IsSelfCurBattle)
        {
            _currentFight = msg;
        }
        else
        {
            _fightReport[_currentFightReportId] = msg;
        }
        EventDispatcher.TriggerEvent(Events.UIEvents.Guild.RefreshTeamFightInfo);
    }
    /// <summary>
    /// 公会争霸赛下注
    /// </summary>
    /// <param name="msg"></param>
    private void RecvFightBet(HPInvestRet msg)
    {
        // Finds which round (1 to 5) holds the bet's versus id in the current bracket, so the
        // investment refresh can target that round. It returns 0 if the id is absent.
        int round = Instance.GetAFUnitRoundById(msg.VersusId, false);

        // The bet reply alone marks the player as having bet. No check of the bracket is made
        // here.
        _hasBet = true;
        _investId = msg.VersusId;
        EventDispatcher.TriggerEvent<int, int, bool>(Events.UIEvents.Guild.RefreshInvestment, msg.VersusId, round, false);
        EventDispatcher.TriggerEvent<int, bool>(Events.UIEvents.Guild.RefreshBattleList, -1, false);
    }
    /// <summary>
    /// 请求查看战队战报详情
    /// </summary>
    void ReqFightReport(HPAllianceTeamFightRet baseInfo, AFDetailUnit detailInfo)
    {
        // Both arguments are kept because the reply only carries the battle data. The names and
        // the field bonuses must come from the request side.
        _baseinfo = baseInfo;
        _detailInfo = detailInfo;
        HPAllianceTeamFightReport first = new HPAllianceTeamFightReport();
        first.BattleId = _detailInfo.Id;
        ServerProxy.Instance.SendPakcet(first);
    }
    /// <summary>
    /// 查看战队战报详情返回
    /// </summary>
    /// <param name="msg"></param>
    void RecvFightReport(HPAllianceTeamFightReportRet msg)
    {
        StringBuilder sb = new StringBuilder();
        // Builds the left team's field bonus label: the localized attribute name, "+", then the
        // configured value. For example, a value of 10 gives "name+10". A "%" is added only when
        // the attribute's grade is orange and it is not a pure-number attribute, giving
        // "name+10%".
        sb.Append(common.getLanguageString("@AttrName_" + GameConfig.Battlefield[_detailInfo.LeftTeamIndex].AttrId));
        sb.Append("+");
        sb.Append(GameConfig.Battlefield[_detailInfo.LeftTeamIndex].Value);
        if (EquipManager.getAttrGrade(GameConfig.Battlefield[_detailInfo.LeftTeamIndex].AttrId) == equipAttrGrade.ATTR_ORANGE && !EquipManager.isGodlyAttrPureNum(GameConfig.Battlefield[_detailInfo.LeftTeamIndex].AttrId))
        {
            sb.Append("%");
        }
        string Left = sb.ToString();
        // Empties the builder so it can be reused for the right team's label.
        sb.Length = 0;
        sb.Append(common.getLanguageString("@AttrName_" + GameConfig.Battlefield[_detailInfo.RightTeamIndex].AttrId));
        sb.Append("+");
        sb.Append(GameConfig.Battlefield[_detailInfo.RightTeamIndex].Value);
        if (EquipManager.getAttrGrade(GameConfig.Battlefield[_detailInfo.RightTeamIndex].AttrId) == equipAttrGrade.ATTR_ORANGE && !EquipManager.isGodlyAttrPureNum(GameConfig.Battlefield[_detailInfo.RightTeamIndex].AttrId))
        {
            sb.Append("%");
        }
        string Right = sb.ToString();
        // Opens the battle viewer with the replay data, the team names saved from the request, and
        // the two bonus labels.
        PageManager.ViewBattle(msg.BattleInfo, _baseinfo.LeftName, _baseinfo.RightName, Left, Right);
    }
    /// <summary>
    /// 查看上届战报
    /// </summary>
    void ReqLastFightInfo()
    {
        var first = new HPLastBattleFightInfo();
        ServerProxy.Instance.SendPakcet(first);
    }
    /// <summary>
    /// 查看上届战报返回
    /// </summary>
    /// <param name="msg"></param>
    private void RecvLastFightInfo(HPLastBattleFightInfoRet msg)
    {
        // The window opens only when the reply carries a bracket. Otherwise nothing happens and
        // _lastFightList keeps its old value.
        if (msg.FightList != null)
        {
            _lastFightList = msg.FightList;
            UI.UIManager.Instance.OpenWindow("UI_ShangJieZhanBao_win", WindowType.CenterScreenWindow);
        }
    }
    /// <summary>
    /// 公会争霸赛鼓舞返回
    /// </summary>
    /// <param name="msg"></param>
    void RecvFightInspire(HPInspireRet msg)
    {
        // Stores the new counts, then calls InspireTeam again, so each successful inspiration
        // shows the dialog for the next one or the limit message.
        _selfInspireNum = msg.InspireTimes;
        _totalInspireNum = msg.TotalInspireTimes;
        InspireTeam();
    }

    /// <summary>
    /// 请求加入战队
    /// </summary>
    /// <param name="index"></param>
    void ReqJoinTeam(int index)
    {
        var req = new HPAllianceTeamJoin() { TeamIndex = index };
        ServerProxy.Instance.SendPakcet(req);
    }
    /// <summary>
    /// 公会争霸鼓舞
    /// </summary>
    void InspireTeam()
    {
        // Five inspirations is the per-player cap. After that only an information dialog appears,
        // showing the reward percent for the total count.
        if (_selfInspireNum >= 5) {
            int percent = 0;
            if (GameConfig.InspireRewardPercent.ContainsKey(_totalInspireNum))
            {
                percent = GameConfig.InspireRewardPercent[_totalInspireNum];
            }

            UIManager.Instance.ShowConfirmWin(common.getLanguageString("@ABFightListInspireTitle"), common.getLanguageString("@ABFightListInspireReachLimitMsg", percent));
        } else {
            // Each value comes from a config table keyed by the player's current count, or by the
            // total count for the reward percent. A missing key shows 0 in the dialog.
            int cost = 0;
            if (GameConfig.InspireCostDiamond.ContainsKey(_selfInspireNum))
            {
                cost = GameConfig.InspireCostDiamond[_selfInspireNum];
            }
            int left = 0;
            if (GameConfig.InspireBloodEnhancePercent.ContainsKey(_selfInspireNum))
            {
                left = GameConfig.InspireBloodEnhancePercent[_selfInspireNum];
            }
            int right = 0;
            if (GameConfig.InspireAttactEnhancePercent.ContainsKey(_selfInspireNum))
            {
                right = GameConfig.InspireAttactEnhancePercent[_selfInspireNum];
            }
            int percent = 0;
            if (GameConfig.InspireRewardPercent.ContainsKey(_totalInspireNum))
            {
                percent = GameConfig.InspireRewardPercent[_totalInspireNum];
            }
            int perTimePercent = GameConfig.InspireRewardPerTime;
            string content = common.getLanguageString("@ABFightListInspireMsg", cost, left, right, percent, _selfInspireNum, _totalInspireNum);
            UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@ABFightListInspireTitle"), content, () =>
            {
                // The cost is looked up again when the player confirms, using _selfInspireNum at
                // that moment. The inspire packet is sent only if the player has enough currency,
                // and the reply returns through RecvFightInspire.
                if (ServerDataManager.instance.IsGoldEnough(GameConfig.InspireCostDiamond[_selfInspireNum]))
                {
                    ServerProxy.Instance.SendEmptyPakcet(code.ALLIANCE_BATTLE_INSPIRE_C);
                }
            });
        }
    }
    /// <summary>
    /// 公会争霸赛下注
    /// </summary>
    /// <param name="id"></param>
    /// <param name="guildID"></param>
    private void InvestTeam(int id, int guildID)
    {
        // Nothing is sent until the player confirms. The server's reply arrives in RecvFightBet.
        UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@InvestmentTipTitle"), common.getLanguageString("@InvestmentTip"), () =>
        {
            HPInvest first = new HPInvest();
            first.VersusId = id;
            first.AllianceId = guildID;
            ServerProxy.Instance.SendPakcet(first);
        });
    }

    /// <summary>
    /// 进入公会争霸赛或战队分布界面
    /// </summary>
    private void EnterMainOrTeamFightPage()
    {
        // A guild id of 0 is treated as having no guild. Such players get the main page, and
        // during SHOW_TIME the results window opens on top of it.
        if (GuildDataManager.Instance.GetGuildID() == 0)
        {
            if (_battleState == AllianceBattleState.SHOW_TIME)
            {
                EnterMainPage(() => { UIManager.Instance.OpenWindow("UI_JunTuanZhengBaJieGuoZhanShi_win", WindowType.CenterScreenWindow); });
            }
            else
            {
                EnterMainPage();
            }
        }
        else if ((int)_battleState >= 100 && (int)_battleState <= 200)//守候时间
        {
            // Even values open the team-fight window, but only when the guild is in the current
            // round's matches and a current fight is cached. Otherwise, and for odd values, only
            // the main page opens.
            if ((int)_battleState % 2 == 0)
            {
                if (CheckGuildInFightList() && _currentFight != null)
                {
                    EnterMainPage(() => { UIManager.Instance.OpenWindow("UI_JunTuanZhengBaSai2_win", WindowType.CenterScreenWindow); });
                }
                else
                {
                    EnterMainPage();
                }
            }
            else
            {
                EnterMainPage();
            }
        }
        else if (_battleState == AllianceBattleState.SHOW_TIME)
        {
            EnterMainPage(() => { UIManager.Instance.OpenWindow("UI_JunTuanZhengBaJieGuoZhanShi_win", WindowType.CenterScreenWindow); });
        }
        else
        {
            EnterMainPage();
        }
    }
    /// <summary>
    /// 必定进入公会争霸赛界面
    /// </summary>
    private void EnterMainPage(Action cb = null)
    {
        // The refresh event and the optional callback run in the window-open callback. Any extra
        // window therefore opens after the main page is ready, and on top of it.
        UIManager.Instance.OpenWindow("UI_GongHuiZhengBaSai_win", WindowType.Other, () =>
        {
            EventDispatcher.TriggerEvent(Events.UIEvents.Guild.RefreshGuildFight);
            if (cb != null)
            {
                cb();
            }
        });
    }
    /// <summary>
    /// 刷新下注数据
    /// </summary>
    private void RefreshBetInfo()
    {
        // With no bracket, or an empty first round, no bet can be pending.
        if (_fightList == null || _fightList.Round32_16.Count == 0)
        {
            _hasBet = false;
            return;
        }
        for (int i = 0; i < _fightList.Round32_16.Count; i++)
        {
            // A unit counts as a pending bet when it has a non-zero InvestedId and its state is
            // still AF_NONE. The rounds are scanned from first to last, and the first match sets
            // _hasBet.
            if (_fightList.Round32_16[i].InvestedId != 0 && _fightList.Round32_16[i].State == AFUnitState.AF_NONE)
            {
                _hasBet = true;
                return;
            }
        }
        for (int i = 0; i < _fightList.Round16_8.Count; i++)
        {
            if (_fightList.Round16_8[i].InvestedId != 0 && _fightList.Round16_8[i].State == AFUnitState.AF_NONE)
            {
                _hasBet = true;
                return;
            }
        }
        for (int i = 0; i < _fightList.Round8_4.Count; i++)
        {
            if (_fightList.Round8_4[i].InvestedId != 0 && _fightList.Round8_4[i].State == AFUnitState.AF_NONE)
            {
                _hasBet = true;
                return;
            }
        }
        for (int i = 0; i < _fightList.Round4_2.Count; i++)
        {
            if (_fightList.Round4_2[i].InvestedId != 0 && _fightList.Round4_2[i].State == AFUnitState.AF_NONE)
            {
                _hasBet = true;
                return;
            }
        }
        for (int i = 0; i < _fightList.Round2_1.Count; i++)
        {
            if (_fightList.Round2_1[i].InvestedId != 0 && _fightList.Round2_1[i].State == AFUnitState.AF_NONE)
            {
                _hasBet = true;
                return;
            }
        }
        // Reached only when no unit in any round matched.
        _hasBet = false;
    }
    /// <summary>
    /// 检查活动是否开启
    /// </summary>
    /// <returns></returns>
    public bool CheckIsFightingState()
    {
        // True for any state other than PREPARE whose integer value is even.
        if (_battleState != AllianceBattleState.PREPARE && (int)_battleState % 2 == 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 检查排行显示情况
    /// </summary>
    /// <returns></returns>
    public bool CheckIfShowing()
{
    if (_battleState == AllianceBattleState.SHOW_TIME)
    {
        return true;
    }
    return false;
}
    /// <summary>
    /// 检查是否在进入战队分布挑战列表
    /// </summary>
    /// <returns></returns>
    public bool CheckGuildInFightList()
    {
        // A player without a guild, or a client with no bracket yet, is never in the list.
        int ID = GuildDataManager.Instance.GetGuildID();
        if (ID == 0 || _fightList == null)
        {
            return false;
        }
        List<AFUnit> round = new List<AFUnit>();
        // Only the round for the current *_WAIT state is checked. For any other state the list
        // stays empty, and CheckGuildInRound returns false.
        if (_battleState == AllianceBattleState.FS32_16_WAIT)
        {
            for (int i = 0; i < _fightList.Round32_16.Count; i++)
            {
                round.Add(_fightList.Round32_16[i]);
            }
        }
        else if (_battleState == AllianceBattleState.FS16_8_WAIT)
        {
            for (int i = 0; i < _fightList.Round16_8.Count; i++)
            {
                round.Add(_fightList.Round16_8[i]);
            }
        }
        else if (_battleState == AllianceBattleState.FS8_4_WAIT)
        {
            for (int i = 0; i < _fightList.Round8_4.Count; i++)
            {
                round.Add(_fightList.Round8_4[i]);
            }
        }
        else if (_battleState == AllianceBattleState.FS4_2_WAIT)
        {
            for (int i = 0; i < _fightList.Round4_2.Count; i++)
            {
                round.Add(_fightList.Round4_2[i]);
            }
        }
        else if (_battleState == AllianceBattleState.FS2_1_WAIT)
        {
            for (int i = 0; i < _fightList.Round2_1.Count; i++)
            {
                round.Add(_fightList.Round2_1[i]);
            }
        }
        return CheckGuildInRound(ID, round);
    }
    /// <summary>
    /// True when the guild is on either side of any match. An empty list gives false.
    /// </summary>
    public bool CheckGuildInRound(int guildId, List<AFUnit> roundInfo)
    {
        if (roundInfo.Count == 0)
        {
            return false;
        }
        for (int i = 0; i < roundInfo.Count; i++)
        {
            if (roundInfo[i].LeftId == guildId || roundInfo[i].RightId == guildId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the number of the deepest non-empty round. For example, units in Round8_4 with
    /// Round4_2 and Round2_1 empty give 3. A missing bracket or an empty first round gives 0.
    /// </summary>
    public int GetCurrentRound()
    {
        if (_fightList == null || _fightList.Round32_16.Count == 0)
        {
            return 0;
        }
        if (_fightList.Round2_1.Count > 0)
        {
            return 5;
        }
        if (_fightList.Round4_2.Count > 0)
        {
            return 4;
        }
        if (_fightList.Round8_4.Count > 0)
        {
            return 3;
        }
        if (_fightList.Round16_8.Count > 0)
        {
            return 2;
        }
        return 1;
    }
    /// <summary>
    /// 通过ID获取Unit
    /// </summary>
    /// <param name="ID"></param>
    /// <returns></returns>
    public AFUnit GetAFUnitById(int id, bool isLast)
    {
        // isLast selects the previous session's bracket. Rounds are searched in order and the
        // first unit with a matching Id is returned. It returns null when nothing matches or the
        // list is missing or empty.
        AFFightList list = isLast ? _lastFightList : _fightList;
        if (list == null || list.Round32_16.Count == 0)
        {
            return null;
        }
        for (int i = 0; i < list.Round32_16.Count; i++)
        {
            if (id == list.Round32_16[i].Id)
            {
                return list.Round32_16[i];
            }
        }
        for (int i = 0; i < list.Round16_8.Count; i++)
        {
            if (id == list.Round16_8[i].Id)
            {
                return list.Round16_8[i];
            }
        }
        for (int i = 0; i < list.Round8_4.Count; i++)
        {
            if (id == list.Round8_4[i].Id)
            {
                return list.Round8_4[i];
            }
        }
        for (int i = 0; i < list.Round4_2.Count; i++)
        {
            if (id == list.Round4_2[i].Id)
            {
                return list.Round4_2[i];
            }
        }
        for (int i = 0; i < list.Round2_1.Count; i++)
        {
            if (id == list.Round2_1[i].Id)
            {
                return list.Round2_1[i];
            }
        }
        return null;
    }
    /// <summary>
    /// Returns the round number (1 to 5) of the first list holding the id, or 0 if none does. The
    /// chosen list must already have been received, since it is read without a null check.
    /// </summary>
    public int GetAFUnitRoundById(int id,bool islast)
    {
        AFFightList list = islast ? _lastFightList : _fightList;
        for (int i = 0; i < list.Round32_16.Count; i++)
        {
            if (list.Round32_16[i].Id == id)
            {
                return 1;
            }
        }
        for (int i = 0; i < list.Round16_8.Count; i++)
        {
            if (list.Round16_8[i].Id == id)
            {
                return 2;
            }
        }
        for (int i = 0; i < list.Round8_4.Count; i++)
        {
            if (list.Round8_4[i].Id == id)
            {
                return 3;
            }
        }
        for (int i = 0; i < list.Round4_2.Count; i++)
        {
            if (list.Round4_2[i].Id == id)
            {
                return 4;
            }
        }
        for (int i = 0; i < list.Round2_1.Count; i++)
        {
            if (list.Round2_1[i].Id == id)
            {
                return 5;
            }
        }
        return 0;
    }
}
