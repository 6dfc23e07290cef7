/*
 * Keeps the client's view of the world boss event in one lazily created instance: boss state,
 * identity and HP, rank lists, the player's own damage and several timers. Init subscribes the
 * request and reply handlers to EventDispatcher, and Dispose removes the same set. Request
 * handlers send packets to the server. Reply handlers overwrite the cached fields, and some of
 * them raise UI refresh events, while the rank and damage push handlers only update fields. The
 * _isInit flag set by ReqEnterInfo decides whether the next boss info reply opens a window or only
 * refreshes state.
 */
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using System;
using System.Collections.Generic;
using UI;
using UnityEngine;
using Events = Welrovo.Util.Events;

/// <summary>
/// 全民Boss管理器
/// </summary>
public class WorldBossManager
{
    /// <summary>
    /// 全民Boss实例
    /// </summary>
    private static WorldBossManager _instance;

    /// <summary>
    /// Created on first access, with no locking.
    /// </summary>
    public static WorldBossManager Instance
    {
        get 
        {
            if (_instance == null)
            {
                _instance = new WorldBossManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// BOSS状态
    /// </summary>
    private BossState _bossState;  

    /// <summary>
    /// 是否自动参加
    /// </summary>
    private bool _isAutoJoin;

    /// <summary>
    /// BOSS开始时间
    /// </summary>
    private List<long> _startTime;

    /// <summary>
    /// 世界BOSS信息
    /// </summary>
    private WorldBossInfo _worldBossAttrInfo = new WorldBossInfo();

    /// <summary>
    /// 当前BOSS是否已死亡
    /// </summary>
    private bool _isBossDead;

    /// <summary>
    /// 上一只BOSS排行列表
    /// </summary>
    private List<BossRankItem> _lastRankList = new List<BossRankItem>();

    /// <summary>
    /// 当前BOSS排行列表
    /// </summary>
    private List<BossRankItem> _curRankList;

    /// <summary>
    /// BOSS血量
    /// </summary>
    private int _curBossHp;

    /// <summary>
    /// 伤害
    /// </summary>
    private int _harm;

    /// <summary>
    /// 自己总伤害
    /// </summary>
    private long _selfAttack;

    /// <summary>
    /// 自己次数
    /// </summary>
    private int _selfAttacksTimes;

    /// <summary>
    /// 重生消耗钻石
    /// </summary>
    private int _needRebirthCost;

    /// <summary>
    /// 总剩余时间
    /// </summary>
    private int _leftTime;

    /// <summary>
    /// 重生剩余时间
    /// </summary>
    private int _rebirthLeftTime;

    /// <summary>
    /// 固定操作的剩余时间
    /// </summary>
    private int _actionLeftTime;

    /// <summary>
    /// 需要切换到开服信息界面
    /// </summary>
    private bool _isInit;

    public int NeedRebirthCost
    {
        get { return _needRebirthCost; }
    }

    public BossState BossState
    {
        get { return _bossState; }
    }

    /// <summary>
    /// Returns the internal list itself, so callers see later Clear and Sort calls and can change
    /// its contents.
    /// </summary>
    public List<BossRankItem> LastRankList
    {
        get { return _lastRankList; }
    }

    public WorldBossInfo WorldBossAttrInfo
    {
        get { return _worldBossAttrInfo; }
    }

    public int LeftTime
    {
        get { return _leftTime; }
    }

    public int ActionLeftTime
    {
        get { return _actionLeftTime; }
    }

    public int RescurrectionTime
    {
        get { return _rebirthLeftTime; }
    }

    public bool IsAutoJoin
    {
        get { return _isAutoJoin; }
    }

    public long SelfAttack
    {
        get { return _selfAttack; }
    }

    public int SelfAttackTimes
    {
        get { return _selfAttacksTimes; }
    }

    /// <summary>
    /// Null until a boss info or rank reply arrives; after that it is the list object taken from
    /// that reply, not a copy.
    /// </summary>
    public List<BossRankItem> CurRankList
    {
        get { return _curRankList; }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        // Each request event is paired with its reply event. Dispose removes the same method
        // groups with matching generic types.
        EventDispatcher.AddEventListener<bool>(Events.WorldBoss.ReqEnterInfo, ReqEnterInfo);
        EventDispatcher.AddEventListener<HPWorldBossInfo>(Events.WorldBoss.RecvBossInfo, RecvBossInfo);
        
        EventDispatcher.AddEventListener(Events.WorldBoss.ReqBossBanner, ReqWorldBossBanner);
        EventDispatcher.AddEventListener<HPWorldBossBannerInfo>(Events.WorldBoss.RecvBossBanner, RecvWorldBossBanner);

        EventDispatcher.AddEventListener(Events.WorldBoss.ReqAutoJoin, ReqAutoJoin);

        EventDispatcher.AddEventListener<int>(Events.WorldBoss.ReqRebirth, ReqRebirth);
        EventDispatcher.AddEventListener<HPRebirthRet>(Events.WorldBoss.RecvRebirth, RecvRebirth);

        EventDispatcher.AddEventListener(Events.WorldBoss.ReqBossRank, ReqWorldBossRank);
        EventDispatcher.AddEventListener<HPBossHarmRank>(Events.WorldBoss.RecvBossRank, RecvWorldBossRank);

        EventDispatcher.AddEventListener<HPAttackPush>(Events.WorldBoss.RecvAttackPush, RecvAttackPush);
    }

    public void Dispose()
    {
        EventDispatcher.RemoveEventListener<bool>(Events.WorldBoss.ReqEnterInfo, ReqEnterInfo);
        EventDispatcher.RemoveEventListener<HPWorldBossInfo>(Events.WorldBoss.RecvBossInfo, RecvBossInfo);

        EventDispatcher.RemoveEventListener(Events.WorldBoss.ReqBossBanner, ReqWorldBossBanner);
        EventDispatcher.RemoveEventListener<HPWorldBossBannerInfo>(Events.WorldBoss.RecvBossBanner, RecvWorldBossBanner);

        EventDispatcher.RemoveEventListener(Events.WorldBoss.ReqAutoJoin, ReqAutoJoin);

        EventDispatcher.RemoveEventListener<int>(Events.WorldBoss.ReqRebirth, ReqRebirth);
        EventDispatcher.RemoveEventListener<HPRebirthRet>(Events.WorldBoss.RecvRebirth, RecvRebirth);

        EventDispatcher.RemoveEventListener(Events.WorldBoss.ReqBossRank, ReqWorldBossRank);
        EventDispatcher.RemoveEventListener<HPBossHarmRank>(Events.WorldBoss.RecvBossRank, RecvWorldBossRank);

        EventDispatcher.RemoveEventListener<HPAttackPush>(Events.WorldBoss.RecvAttackPush, RecvAttackPush);
    }

    /// <summary>
    /// 打开模块
    /// </summary>
    public void OpenWinByState()
    {
        // In SHOWING state, a dead boss opens the kill ranking window only when the last rank list
        // has a non-null first entry; otherwise, and whenever the boss is alive, the not-dead
        // message is shown. NO_SHOW shows a timing message, LAST_RESULT_SHOW opens the result
        // window, and other states do nothing.
        switch (_bossState)
        {
            case BossState.SHOWING:
                if (_isBossDead)
                {
                    if (Instance.LastRankList.Count < 1 || Instance.LastRankList[0] == null)
                    {
                        UIManager.Instance.ShowConfirmWin(common.getLanguageString("@WorldBossNotDie"));
                        return;
                    }

                    UIManager.Instance.OpenWindow("UI_JiShaPaiXing_win");
                }
                else if (!_isBossDead)
                {
                    UIManager.Instance.ShowConfirmWin(common.getLanguageString("@WorldBossNotDie"));
                }
                else
                {
                    UIManager.Instance.ShowConfirmWin(common.getLanguageString("@WorldBossFirstStar"));
                }
                break;
            case BossState.NO_SHOW:
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@WorldBoss30minBefore"));
                break;
            case BossState.LAST_RESULT_SHOW:
                UIManager.Instance.OpenWindow("UI_MoHuaRuQin_win");
                break;
            default:
                break;
        }
    }

    #region 消息处理

    /// <summary>
    /// Only one flag is kept, so if two requests overlap, the first reply consumes it and the
    /// second reply takes the refresh path.
    /// </summary>
    private void ReqEnterInfo(bool isInit = false)
    {
        _isInit = isInit;

        ServerProxy.Instance.SendEmptyPakcet(code.FETCH_WORLD_BOSS_INFO_C);
    }

    private void RecvBossInfo(HPWorldBossInfo msg)
    {
        if (_isInit)
        {
            // Cleared before handling, so only one reply takes the window-opening path.
            _isInit = false;

            RecvEnterInfo(msg);
        }
        else
        {
            RecvHPWorldBossInfo(msg);
        }
    }

    /// <summary>
    /// 接收进入信息
    /// </summary>
    private void RecvEnterInfo(HPWorldBossInfo msg)
    {
        _bossState = msg.BossState;
        // Replaces the last rank list wholesale; a null LastBossInfo leaves it empty.
        _lastRankList.Clear();
        if (msg.LastBossInfo != null)
        {
            for (int i = 0; i < msg.LastBossInfo.BossRankItem.Count; i++)
            {
                _lastRankList.Add(msg.LastBossInfo.BossRankItem[i]);
            }
        }
        // Entries with Type 2 go first, and the rest follow by ascending RankIndex. For example,
        // ranks 3 and 1 of type 1 plus rank 5 of type 2 become rank 5, rank 1, rank 3.
        _lastRankList.Sort((BossRankItem e1, BossRankItem e2) =>
        {
            if (e1.Type == 2)
            {
                return e2.Type == 2 ? 0 : -1;
            }
            else if (e2.Type == 2)
            {
                return 1;
            }

            if (e1.RankIndex != e2.RankIndex)
            {
                return e1.RankIndex < e2.RankIndex ? -1 : 1;
            }
            return 0;
        });
        if (msg.BossInfo != null)
        {
            // Only non-zero ids are copied, so an id of zero keeps the value from an earlier
            // message.
            if (msg.BossInfo.NpcId != 0)
            {
                _worldBossAttrInfo.NPCId = msg.BossInfo.NpcId;
            }
            if (msg.BossInfo.RoleItemId != 0)
            {
                _worldBossAttrInfo.RoleItemId = msg.BossInfo.RoleItemId;
            }
            if (msg.BossInfo.MonsterId != 0)
            {
                _worldBossAttrInfo.MonsterId = msg.BossInfo.MonsterId;
            }
        }
        // The full state, timers and current ranking are read only in LAST_RESULT_SHOW. In
        // SHOWING, the dead check in OpenWinByState uses _isBossDead from an earlier boss info or
        // banner reply.
        if (_bossState == BossState.LAST_RESULT_SHOW)
        {
            RecvHPWorldBossInfo(msg);
        }
        OpenWinByState();
    }

    /// <summary>
    /// 接收当前BOSS信息
    /// </summary>
    private void RecvHPWorldBossInfo(HPWorldBossInfo msg)
    {
        _bossState = msg.BossState;
        // When several ids are non-zero, each later block overwrites name and level, so MonsterId
        // wins over RoleItemId, which wins over NpcId. An NpcId takes name and level from the
        // fixed monster entry 300.
        if (msg.BossInfo.NpcId != 0)
        {
            _worldBossAttrInfo.NPCId = msg.BossInfo.NpcId;
            _worldBossAttrInfo.Name = RoleData.GetMonsterName(300);
            _worldBossAttrInfo.Level = RoleData.GetMonsterLevel(300);
        }
        if (msg.BossInfo.RoleItemId != 0)
        {
            _worldBossAttrInfo.RoleItemId = msg.BossInfo.RoleItemId;
            _worldBossAttrInfo.Name = common.getLanguageString("@DemonReform", msg.BossInfo.Name);
            _worldBossAttrInfo.Level = msg.BossInfo.Level;
        }
        if (msg.BossInfo.MonsterId != 0)
        {
            _worldBossAttrInfo.MonsterId = msg.BossInfo.MonsterId;
            _worldBossAttrInfo.Name = common.getLanguageString("@DemonReform", RoleData.GetMonsterName(_worldBossAttrInfo.MonsterId));
            _worldBossAttrInfo.Level = RoleData.GetMonsterLevel(_worldBossAttrInfo.MonsterId);
        }
        _worldBossAttrInfo.CurHp = msg.BossInfo.Hp;
        _worldBossAttrInfo.MaxHp = msg.BossInfo.MaxHp;
        // Integer division truncates; for example, 90500 becomes 90. The other timers are stored
        // as received.
        _leftTime = msg.LeftTime / 1000;
        _needRebirthCost = msg.NeedRebirthCost;
        _rebirthLeftTime = msg.RebirthLeftTime;
        _actionLeftTime = msg.ActionLeftTime;
        // Unlike RecvEnterInfo, this path reads BossInfo and CurRankItemInfo without a null check,
        // so both must be present in the message.
        _curRankList = msg.CurRankItemInfo.BossRankItem;
        _selfAttack = msg.CurRankItemInfo.SelfHarm;
        _selfAttacksTimes = msg.CurRankItemInfo.SelfAttacksTimes;
        _lastRankList.Clear();
        if (msg.LastBossInfo != null)
        {
            for (int i = 0; i < msg.LastBossInfo.BossRankItem.Count; i++)
            {
                _lastRankList.Add(msg.LastBossInfo.BossRankItem[i]);
            }
        }
        // Follows the HP just stored; a later RecvWorldBossBanner can overwrite it with the
        // banner's LastBossDead.
        _isBossDead = (_worldBossAttrInfo.CurHp <= 0);
        // Puts Type 2 entries ahead of the rest and orders the rest by ascending RankIndex.
        _lastRankList.Sort((BossRankItem e1, BossRankItem e2) =>
        {
            if (e1.Type == 2)
            {
                return -1;
            }
            else if (e2.Type == 2)
            {
                return 1;
            }

            if (e1.RankIndex != e2.RankIndex)
            {
                return e1.RankIndex < e2.RankIndex ? -1 : 1;
            }
            return 1;
        });

        // Raised after every field is updated, so listeners read the new values together.
        EventDispatcher.TriggerEvent(Events.UIEvents.WorldBoss.RefreshWorldState);
    }

    /// <summary>
    /// 请求BANNER信息
    /// </summary>
    private void ReqWorldBossBanner()
    {
        ServerProxy.Instance.SendEmptyPakcet(code.FETCH_WORLD_BOSS_BANNER_C);
    }

    /// <summary>
    /// 回复BANNER信息
    /// </summary>
    private void RecvWorldBossBanner(HPWorldBossBannerInfo msg)
    {
        _isAutoJoin = msg.IsAutoJoin;
        _startTime = msg.StartTime;
        // Overwrites the dead flag with the server's value for the last boss, which OpenWinByState
        // reads.
        _isBossDead = msg.LastBossDead;

        EventDispatcher.TriggerEvent(Events.UIEvents.WorldBoss.RefreshAutoState);
    }

    /// <summary>
    /// 请求自动参加
    /// </summary>
    private void ReqAutoJoin()
    {
        // Auto join needs VIP level 1 or higher; below that, only a message is shown and nothing
        // is sent.
        if (ServerDataManager.instance.mUserPlayerInfo.VipLevel < 1)
        {
            UIManager.Instance.ShowConfirmWin(common.getLanguageString("@AutoJoinNeedVIP1"));
            return;
        }

        ServerProxy.Instance.SendEmptyPakcet(code.WORLD_BOSS_AUTO_JOIN_C);
    }

    /// <summary>
    /// 请求复活
    /// </summary>
    private void ReqRebirth(int type)
    {
        // Type 1 compares gold with the fixed GameConfig.WorldBossCostNormal, and type 2 with the
        // server-given _needRebirthCost. The check uses <=, so gold must exceed the cost; for
        // example, 100 gold against a cost of 100 is refused. Other types are sent without a
        // check.
        if (type == 1)
        {
            if (ServerDataManager.instance.mUserPlayerInfo.Gold <= Assets.Scripts.GameLogic.GameConfig.WorldBossCostNormal)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GoldNotEnough"));
                return;
            }
        }
        else if (type == 2)
        {
            if (ServerDataManager.instance.mUserPlayerInfo.Gold <= _needRebirthCost)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GoldNotEnough"));
                return;
            }
        }

        HPRebirth msg = new HPRebirth();
        msg.Type = type;
        ServerProxy.Instance.SendPakcet(msg);
    }

    /// <summary>
    /// 回复复活
    /// </summary>
    private void RecvRebirth(HPRebirthRet msg)
    {
        // Only type 2 replies update the cost. Every reply then re-requests boss info with false,
        // so the new state comes through the refresh path instead of reopening a window.
        if (msg.Type == 2)
        {
            _needRebirthCost = msg.NeedRebirthCost;
            EventDispatcher.TriggerEvent(Events.UIEvents.WorldBoss.RefreshCost);
        }
        EventDispatcher.TriggerEvent<bool>(Events.WorldBoss.ReqEnterInfo, false);
    }

    /// <summary>
    /// 请求排行榜
    /// </summary>
    private void ReqWorldBossRank()
    {
        ServerProxy.Instance.SendEmptyPakcet(code.WORLD_BOSS_RANK_C);
    }

    /// <summary>
    /// 回复排行榜
    /// </summary>
    private void RecvWorldBossRank(HPBossHarmRank msg)
    {
        // Updates HP and the player's figures without recomputing _isBossDead or raising an event.
        _worldBossAttrInfo.CurHp = msg.CurrBossHp;
        _curRankList = msg.BossRankItem;
        _selfAttack = msg.SelfHarm;
        _selfAttacksTimes = msg.SelfAttacksTimes;
    }

    //推送伤害
    private void RecvAttackPush(HPAttackPush msg)
    {
        // Same update as the rank reply but without the rank list; the damage of the pushed hit is
        // kept in _harm.
        _worldBossAttrInfo.CurHp = msg.CurrBossHp;
        _harm = msg.Harm;
        _selfAttack = msg.SelfHarm;
        _selfAttacksTimes = msg.SelfAttacksTimes;        
    }

    #endregion
}
