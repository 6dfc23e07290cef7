/*
 * Plays back battles whose outcome, actions and rewards are already known, since fightResult is
 * read before the first action is shown. A singleton state machine, ticked through UpdateState,
 * waits out cooldowns, loads the next battle from BattleDataHelper, replays its actions one at a
 * time and then counts down to the next battle. Each state change goes through EnterState, which
 * runs that state's entry work, while the do* methods do the per-tick work. All text goes out as
 * AddBattleLog or RefreshLastBattleLog events built from FreeTypeData and FightLogData templates.
 * Characters are kept in FightChar by position so the action logs can name them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using UnityEngine;

using ProtoFiles;
using Welrovo.GameData;
using Welrovo.Util;
using static Welrovo.Util.Events;
using Welrovo.Game;

namespace GameLogic
{
    /// <summary>
    /// States of the playback loop. FightRequired never lasts past one EnterState call, because
    /// entering it moves straight on to BeforeFightStart. The usual cycle is BeforeFightStart,
    /// Fighting, FightEnd, Waiting, then FightRequired again.
    /// </summary>
    public enum FightState
    {
        FightRequired,
        BeforeFightStart,
        Fighting,
        FightEnd,
        Waiting
    }

    public class BattleFightHelper
    {
        /// <summary>
        /// Actions of the current battle in play order. Entering Fighting fills it, and doFight
        /// removes one action per slot. smallExitReset and FightBossOrArena empty it early.
        /// </summary>
        Queue<BattleInfo.Action> fightList = new Queue<BattleInfo.Action>();
        /// <summary>
        /// Characters of the current battle keyed by pos, which every log builder uses to turn
        /// positions into names. doPrepareCharacter overwrites positions present in the new battle
        /// but never removes others, so old entries stay until ClearFightChar or Dispose.
        /// </summary>
        Dictionary<Int32, BattleInfo.Character> FightChar = new Dictionary<int, BattleInfo.Character>();
        /// <summary>
        /// Starts in BeforeFightStart without passing through EnterState, so the first tick already
        /// polls for battle data.
        /// </summary>
        FightState fightState = FightState.BeforeFightStart;

        /// <summary>
        /// Time since the current action slot began, in the same scaled unit as dt in UpdateState.
        /// </summary>
        float fightingTime = 0;
        float fightActionLastTime = 1;//当前动作的持续时间，结束下一个

        /// <summary>
        /// doWaitingFight multiplies this by 1000 to get its limit, and the CountDown event
        /// receives it minus one. Each new battle replaces it with the sequence's waitTime, so the
        /// initial value only applies before the first battle.
        /// </summary>
        public int g_waitingFightTime = 10 * 1000;
        float beforeFightBattleColdTime = 0;//战斗型冷却时间计时
        float beforeFightBattleTotalColdTime = 0;//战斗型冷却总时间计时
        /// <summary>
        /// Time spent in FightEnd; after more than 2000 units the state moves to Waiting.
        /// </summary>
        float fightEndTime = 0;
        /// <summary>
        /// waitingTime measures the whole wait, while waitingTimeSecond is a one-second accumulator
        /// that paces the countdown text.
        /// </summary>
        float waitingTime = 0;
        float waitingTimeSecond = 0;
        bool m_samePlayerRelogin = false;//换角色点击使用同一个人打开头像界面时候使用
        /// <summary>
        /// False until the countdown has added its own log line; after that, later ticks rewrite
        /// that line instead of adding new ones.
        /// </summary>
        bool waitingFirstFlag = false;
        /// <summary>
        /// beforeFightWaitTime cycles every 10 * 1000 units while there is neither battle data nor
        /// a cooldown. The Total field picks which text is shown, and the Second field paces one
        /// refresh per second.
        /// </summary>
        float beforeFightWaitTime = 0;
        float beforeFightTotalWaitTime = 0;
        float beforeFightWaitTimeSecond = 0;
        float oneFightLastTime = 0;
        /// <summary>
        /// Set to the boss name when a boss battle starts and passed on to CollectionData.
        /// </summary>
        String CurrentName = string.Empty;

        /// <summary>
        /// Private, so the only instance is the one handed out by Instance.
        /// </summary>
        private BattleFightHelper()
        {
            
        }

        /// <summary>
        /// 精英副本地图ID，随要进入的不同精英副本变化
        /// </summary>
        public static Int32 ElitMapId = 0;

        private static BattleFightHelper _instance = null;

        /// <summary>
        /// Creates the single instance on first access; there is no locking around the null check.
        /// </summary>
        public static BattleFightHelper Instance
        {
            get 
            {
                if (_instance == null)
                {
                    _instance = new BattleFightHelper();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Hooks the dispatcher events through which the rest of the game drives this helper.
        /// Dispose removes the same four handlers, so the two lists must be kept in step.
        /// </summary>
        public void OnInit()
        {
            EventDispatcher.AddEventListener<Int32>(BattleEvents.ChallengeBoss, OnChallengeBossReq);
            EventDispatcher.AddEventListener(BattleEvents.ClearFightChar, ClearFightChar);
            EventDispatcher.AddEventListener(BattleEvents.ReqSkipArena, ReqSkipArena);
            EventDispatcher.AddEventListener(BattleEvents.SkipArena, FightBossOrArena);
        }

        /// <summary>
        /// Besides unhooking, it empties the action queue and the character map but leaves
        /// fightState and all timers as they are.
        /// </summary>
        public void Dispose()
        {
            EventDispatcher.RemoveEventListener<Int32>(BattleEvents.ChallengeBoss, OnChallengeBossReq);
            EventDispatcher.RemoveEventListener(BattleEvents.ClearFightChar, ClearFightChar);
            EventDispatcher.RemoveEventListener(BattleEvents.ReqSkipArena, ReqSkipArena);
            EventDispatcher.RemoveEventListener(BattleEvents.SkipArena, FightBossOrArena);
            fightList.Clear();
            FightChar.Clear();
        }

        void ClearFightChar()
        {
            FightChar.Clear();
        }

        /// <summary>
        /// Only sends the request with the code shown and no payload. Playback is cut short
        /// separately, when the SkipArena event calls FightBossOrArena.
        /// </summary>
        void ReqSkipArena()
        {
            ServerProxy.Instance.SendEmptyPakcet((code)11011);
        }

        /// <summary>
        /// Asks the server for a PVE boss battle on the given map, passing the map id as
        /// battleArgs. Nothing changes locally; doBeforeFight only starts playback once
        /// BattleDataHelper reports new battle data.
        /// </summary>
        void OnChallengeBossReq(Int32 mapID)
        {
            HPBattleRequest boss = new HPBattleRequest();
            boss.battleType = (int)battleType.BATTLE_PVE_BOSS;
            boss.battleArgs = mapID;
            ServerProxy.Instance.SendPakcet(boss);
        }

        /// <summary>
        /// Returns null for a position that has no character in the current map.
        /// </summary>
        public BattleInfo.Character GetFightChar(Int32 Pos)
        {
            if (FightChar.ContainsKey(Pos))
            {
                return FightChar[Pos];
            }

            return null;
        }

        /// <summary>
        /// Per-frame entry point. deltaTime is scaled by 1000 so that every timer and threshold in
        /// this class, such as the 2 * 1000 of FightEnd, shares that unit; a tick of 0.016 adds 16.
        /// </summary>
        public void UpdateState(float deltaTime)
        {
            float dt = deltaTime * 1000;
            
            // A pending same-player relogin is handled before the state dispatch, so the state it
            // resets to, BeforeFightStart, already gets this tick's update.
            if (m_samePlayerRelogin)
            {
                smallExitReset(true);
                m_samePlayerRelogin = false;
            }
            // Nothing to do here, because EnterState never leaves the state at FightRequired.
            if (fightState == FightState.FightRequired)
            {
                
            }
            else if (fightState == FightState.BeforeFightStart)
            {
                doBeforeFight(dt);
            }
            else if (fightState == FightState.Fighting)
            {
                doFight(dt);
            }
            else if (fightState == FightState.FightEnd)
            {
                // Holds the ended battle for just over 2000 units before the countdown begins.
                // Entering FightEnd also clears this timer.
                fightEndTime += dt;
                if (fightEndTime > 2 * 1000)
                {
                    EnterState(FightState.Waiting);
                    fightEndTime = 0;
                }
            }
            else if (fightState == FightState.Waiting)
            {
                doWaitingFight(dt);
            }
        }

        /// <summary>
        /// Counts down to the next battle. The limit is g_waitingFightTime * 1000 in dt units, so a
        /// waitTime of 30 gives 30000. Once a second the remaining whole seconds are shown. When
        /// the limit passes, the last line shows 0 and the cycle restarts through FightRequired.
        /// </summary>
        void doWaitingFight(float dt)
        {
            waitingTime += dt;
            waitingTimeSecond += dt;
            float wt = g_waitingFightTime * 1000;
            if (waitingTime > wt)
            {
                waitingTime = 0;
                waitingFirstFlag = false;
                // Overwrites the countdown line with zero instead of adding a line. It also clears
                // waitingFirstFlag so that the next wait adds a fresh line.
                EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.RefreshLastBattleLog, FreeTypeData.GetContent(5, "0"));
                
                EnterState(FightState.FightRequired);
            }
            else if (waitingTimeSecond > 1000)
            {
                // Remaining whole seconds; with wt 30000 and waitingTime 12400 this is floor(17.6)
                // = 17.
                float leftTime = Mathf.Floor((wt - waitingTime) / 1000);
                
                if (!waitingFirstFlag)
                {
                    EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, FreeTypeData.GetContent(5, leftTime));
                    waitingFirstFlag = true;
                }
                else
                {
                    EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.RefreshLastBattleLog, FreeTypeData.GetContent(5, leftTime));
                }

                waitingTimeSecond = 0;
            }
        }

        /// <summary>
        /// Runs each tick until a battle is available. onInitBattleData is called on every tick,
        /// and a true result means new battle data. Without new data, this shows either the server
        /// cooldown countdown or a repeating 10-second waiting text.
        /// </summary>
        void doBeforeFight(float dt)
        {
            Boolean isNewFight = BattleDataHelper.Instance.onInitBattleData();
            Boolean isBoss = BattleDataHelper.Instance.NextFightIsBoss;
            String chanlleerName = BattleDataHelper.Instance.NextChanllengeName;

            // For a new battle all pre-fight timers are zeroed and the cooldown flag is cleared,
            // so the next gap starts its countdowns from scratch.
            if (isNewFight)
            {
                oneFightLastTime = 0;//战斗正式一场开始时设置为0，用来进行记录一场战斗使用了多长时间，用作统计数据

                beforeFightWaitTime = 0;
                beforeFightWaitTimeSecond = 0;
                beforeFightTotalWaitTime = 0;
                beforeFightBattleColdTime = 0;
                beforeFightBattleTotalColdTime = 0;
                BattleDataHelper.Instance.HasBattleColdTime = false;

                // Read before the boss statistics; the null check further down decides whether
                // playback starts.
                BattleInfo.Versus record = BattleDataHelper.Instance.BattleDataSequence.battleData;

                // Boss battles report their outcome for statistics before playback starts, because
                // fightResult is already present in the sequence.
                if (isBoss)
                {
                    String bossName = BattleDataHelper.Instance.NextChanllengeName;
                    CurrentName = bossName;
                    Int32 itemId = 0;
                    if (BattleDataHelper.Instance.BattleDataSequence.battleData.character != null)
                    {
                        // Finds the character at pos 1 to supply itemId for the elite-boss lookup
                        // in CollectionData. If several characters match, the last one wins; if
                        // none does, itemId stays 0.
                        for (int i = 0; i < BattleDataHelper.Instance.BattleDataSequence.battleData.character.Count;i++ )
                        {
                            if (BattleDataHelper.Instance.BattleDataSequence.battleData.character[i].pos == 1)
                            {
                                itemId = BattleDataHelper.Instance.BattleDataSequence.battleData.character[i].itemId;
                            }

                            LoggerHelper.Debug("________________________" + BattleDataHelper.Instance.BattleDataSequence.battleData.character[i]);
                        }
                    }

                    // fightResult 0 counts as a loss here, as it does in doFightEnd and
                    // showResultDirectly; any other value counts as a win.
                    if (BattleDataHelper.Instance.BattleDataSequence.fightResult == 0)
                    {
                        String temp = CurrentName;
                        CollectionData(temp, false, itemId);
                    }
                    else
                    {
                        String temp = CurrentName;
                        CollectionData(temp, true, itemId);
                    }
                }

                // With no Versus record the state stays in BeforeFightStart, and the new-battle
                // timers have already been cleared.
                if (record != null)
                {
                    // Taken from this battle so that the following Waiting phase uses this
                    // battle's wait time.
                    g_waitingFightTime = BattleDataHelper.Instance.BattleDataSequence.waitTime;
                    // FightChar is filled here, before any action is played, because every action
                    // log builder skips actors missing from it.
                    doPrepareCharacter(record.character);//每次新战斗开始把战斗人物加入
                    EventDispatcher.TriggerEvent(UIEvents.BattleEvents.StartBattle);
                    EnterState(FightState.Fighting);
                    // The challenge name is cleared after Fighting is entered; EnterState(Waiting)
                    // later tests it to decide whether to raise SearchEnemy.
                    BattleDataHelper.Instance.ResetNextChanllengeName();

                    EventDispatcher.TriggerEvent(UIEvents.BattleEvents.NextChanllenge);
                }
            }
            else if (BattleDataHelper.Instance.HasBattleColdTime)
            {
                // In the cooldown branch, beforeFightBattleColdTime is the one-second refresh
                // accumulator and the Total field is the elapsed cooldown.
                beforeFightBattleColdTime += dt;
                beforeFightBattleTotalColdTime += dt;

                //战斗冷却时间需要多减去10秒，原因是写文本要显示10秒时候所以多减10
                float leftBattleTime = BattleDataHelper.Instance.NextBattleLeftTime - beforeFightBattleTotalColdTime;
                // Clamped so that an overrun cooldown shows 0 instead of a negative count.
                leftBattleTime = Mathf.Max(0, leftBattleTime);

                // Above 10 seconds the shown count has 10 seconds taken off and uses text 6. For
                // example, NextBattleLeftTime 25000 with 3000 elapsed gives 22000, minus 10000 is
                // 12000, shown as 12. With 10 seconds or less left, text 5 shows the real
                // remainder, so 8000 shows 8.
                if (leftBattleTime > 10 * 1000)
                {
                    leftBattleTime -= 10 * 1000;
                    leftBattleTime = Mathf.Max(0, leftBattleTime);

                    float currentSecond = Mathf.Floor(leftBattleTime / 1000);

                    if (beforeFightBattleColdTime > 1000)
                    {
                        // The line is only refreshed when template 6 exists, but the accumulator
                        // is reset either way, so the check repeats once a second.
                        if (GameData<FreeTypeData>.dataMap.ContainsKey(6))
                        {
                            String BattleNextLeftTime = FreeTypeData.GetContent(6, currentSecond);
                            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.RefreshLastBattleLog, BattleNextLeftTime);
                        }
                        
                        beforeFightBattleColdTime = 0;
                    }
                }
                else
                {
                    float currentSecond = Mathf.Floor(leftBattleTime / 1000);
                    
                    if (beforeFightBattleColdTime > 1000)
                    {
                        if (GameData<FreeTypeData>.dataMap.ContainsKey(5))
                        {
                            String BattleLeftTime = FreeTypeData.GetContent(5, currentSecond);
                            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.RefreshLastBattleLog, BattleLeftTime);
                        }
                        
                        beforeFightBattleColdTime = 0;
                    }
                }
            }
            else
            {
                // With neither a battle nor a cooldown, this runs a 10-second cycle of waiting
                // text. beforeFightTotalWaitTime is not reset per cycle, so it selects template 20
                // during the first 10 seconds after a new battle and template 8 after that.
                beforeFightWaitTime += dt;
                beforeFightTotalWaitTime += dt;
                beforeFightWaitTimeSecond += dt;
                // At the end of each 10-second cycle the line is set back to 10 and the cycle
                // restarts. beforeFightWaitTimeSecond is not reset here, so the next per-second
                // refresh can come sooner.
                if (beforeFightWaitTime > 10 * 1000)
                {
                    if (beforeFightTotalWaitTime < 10 * 1000)
                    {
                        if (GameData<FreeTypeData>.dataMap.ContainsKey(20))
                        {
                            String SystemArenaWaiting = FreeTypeData.GetContent(20, "10");
                            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.RefreshLastBattleLog, SystemArenaWaiting);
                        }
                    }
                    else
                    {
                        if (GameData<FreeTypeData>.dataMap.ContainsKey(8))
                        {
                            String BattleWaiting = FreeTypeData.GetContent(8, "10");
                            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.RefreshLastBattleLog, BattleWaiting);
                        }
                    }

                    beforeFightWaitTime = 0;
                }
                else if(beforeFightWaitTimeSecond > 1000)
                {
                    // Seconds left in the current cycle; with beforeFightWaitTime 3200 this is
                    // floor(6.8) = 6.
                    float leftTime = Mathf.Floor((10 * 1000 - beforeFightWaitTime) / 1000);

                    if (beforeFightTotalWaitTime < 10 * 1000)
                    {
                        if (GameData<FreeTypeData>.dataMap.ContainsKey(20))
                        {
                            String SystemArenaWaiting = FreeTypeData.GetContent(20, leftTime);
                            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.RefreshLastBattleLog, SystemArenaWaiting);
                        }
                    }
                    else
                    {
                        if (GameData<FreeTypeData>.dataMap.ContainsKey(8))
                        {
                            String BattleWaiting = FreeTypeData.GetContent(8, leftTime);
                            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.RefreshLastBattleLog, BattleWaiting);
                        }
                    }
                    beforeFightWaitTimeSecond = 0;
                }
            }
        }

        /// <summary>
        /// Resets the character views, then registers every non-null fighter by pos and raises its
        /// prepare event. Odd positions also get an intro line with level, name and hp from
        /// template 21. Null entries in the list are skipped.
        /// </summary>
        void doPrepareCharacter(List<BattleInfo.Character> chars)
        {
            EventDispatcher.TriggerEvent(UIEvents.resetAllCharacter, false);
            for (int i = 0; i < chars.Count; i++)
            {
                BattleInfo.Character fighter = chars[i];
                if (fighter != null)
                {
                    // A duplicate pos replaces the earlier fighter, so the last one in the list is
                    // the one whose name the logs use.
                    FightChar[fighter.pos] = fighter;
                    EventDispatcher.TriggerEvent<BattleInfo.Character>(UIEvents.onPrepareCharacter, fighter);
                    if (GameData<FreeTypeData>.dataMap.ContainsKey(21))
                    {
                        // Odd positions select the intro here, just as they select the Enemy-keyed
                        // templates in the action logs. A negative pos gives -1 under C# remainder
                        // and is treated like an even one.
                        if (fighter.pos % 2 == 1)
                        {
                            string start = FreeTypeData.GetContent(21, fighter.level, fighter.name, fighter.hp);
                            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, start);
                        }
                    }
                }
            }
            // Once all fighters are placed, the empty-slot event is raised and a blank line
            // separates the intros from the action log.
            EventDispatcher.TriggerEvent(UIEvents.onPrepareEmptyCharacter);

            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, string.Empty);
        }

        /// <summary>
        /// Plays one action each time the elapsed time passes the previous action's costTime. After
        /// the last action, the empty-queue check only runs once that action's costTime has passed,
        /// so its effect gets its full time before FightEnd. fightActionLastTime is not reset
        /// between battles, so a battle's first action waits for the final costTime of the battle
        /// before it.
        /// </summary>
        void doFight(float dt)
        {
            fightingTime += dt;
            if (fightingTime > fightActionLastTime)
            {
                if (fightList.Count > 0)
                {
                    // The log line is built before the effect event, and actions whose type has no
                    // log still raise the effect.
                    BattleInfo.Action act = fightList.Dequeue();
                    AddActionIntoBattleLog(act);
                    EventDispatcher.TriggerEvent<BattleInfo.Action>(UIEvents.onShowActionEffect, act);
                    fightActionLastTime = act.costTime;
                }
                else
                {
                    EnterState(FightState.FightEnd);
                }
                // Reset after every slot, including the one that ends the fight.
                fightingTime = 0;
            }
        }

        /// <summary>
        /// Entry work for FightEnd. It sends an OPMailInfo request with Version 0 and writes the
        /// result text, adding rewards and drops on a win. It opens the elite result window for
        /// elite boss battles, hides the skip button after arena battles and ends with two blank
        /// log lines.
        /// </summary>
        void doFightEnd()
        {
            var info = new OPMailInfo();
            info.Version = 0;
            ServerProxy.Instance.SendPakcet(info);
            if (BattleDataHelper.Instance.BattleDataSequence.fightResult == 0)
            {
                EventDispatcher.TriggerEvent(UIEvents.BattleEvents.LoseBattle);
                EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, FightLogData.GetContent("Lose"));
            }
            else
            {
                EventDispatcher.TriggerEvent(UIEvents.BattleEvents.WinBattle);
                EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, FightLogData.GetContent("Victory"));
                // Coin and exp lines appear only for positive amounts, and drops are listed only
                // when an award exists.
                if (BattleDataHelper.Instance.BattleDataSequence.award != null)
                {
                    if (BattleDataHelper.Instance.BattleDataSequence.award.coin > 0)
                    {
                        EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, FightLogData.GetContent("GotCoin", BattleDataHelper.Instance.BattleDataSequence.award.coin));
                    }
                    if (BattleDataHelper.Instance.BattleDataSequence.award.exp > 0)
                    {
                        EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, FightLogData.GetContent("GotExp", BattleDataHelper.Instance.BattleDataSequence.award.exp));
                    }
                    AddDropItemBattleLog(BattleDataHelper.Instance.BattleDataSequence.award);
                }
            }
            // Elite boss battles open a different window for a loss and for a win; only a win
            // raises EliteBattleWinNotice.
            if (BattleDataHelper.Instance.BattleDataSequence.battleType == (int)battleType.BATTLE_PVE_ELITE_BOSS)
            {
                if (BattleDataHelper.Instance.BattleDataSequence.fightResult == 0)
                {
                    UI.UIManager.Instance.OpenWindow("UI_chengzhangzhilu", UI.WindowType.CenterScreenWindow);
                }
                else
                {
                    UI.UIManager.Instance.OpenWindow("UI_zhandoushengli_win", UI.WindowType.CenterScreenWindow);
                    EventDispatcher.TriggerEvent(BattleEvents.EliteBattleWinNotice);
                }
            }
            if (BattleDataHelper.Instance.BattleDataSequence.battleType == (int)battleType.BATTLE_PVP_ARENA)
            {
                EventDispatcher.TriggerEvent(UIEvents.BattleEvents.ShowOrHideSkipBattle, false);
            }
            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, string.Empty);
            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, string.Empty);
        }

        /// <summary>
        /// 用来统计玩家进入各个boss副本的状态
        /// </summary>
        /// <param name="name">boss名</param>
        /// <param name="isWin">胜败情况</param>
        private void CollectionData(String name, Boolean isWin, Int32 itemId)
        {
            // Reports boss outcomes to TDGAMission as a begin followed by completed or failed.
            // Ordinary bosses are found by matching the name to MonsterData, then the MonsterData
            // id to MapData bossId. Each search takes the first match in enumeration order and
            // falls back to 0. If both flags are set, both reports are sent.
            if(BattleDataHelper.Instance.NextFightIsComBoss)
            {
                String bossName = name;
                Int32 bossId = 0;
                foreach(MonsterData m in GameData<MonsterData>.dataMap.Values)
                {
                    if(m.name.Equals(bossName))
                    {
                        bossId = m.id;
                        break;
                    }
                }
                Int32 mapId = 0;
                foreach (MapData mData in GameData<MapData>.dataMap.Values)
                {
					if(mData.bossId == bossId)
                    {
						mapId = mData.id;
                        break;
                    }
                }
                // Unlike the elite branch below, this one reports even when no map matched and
                // mapId is 0.
                TDGAMission.OnBegin(mapId.ToString());
                if (isWin)
                {
                    TDGAMission.OnCompleted(mapId.ToString());
                }
                else
                {
                    TDGAMission.OnFailed(mapId.ToString(), common.getLanguageString("@RoleDead"));
                }
                LoggerHelper.Debug("___________________________________isBossCom mapId:" + mapId);
            }
            // Elite bosses are matched by the pos 1 character's itemId against
            // EliteMapCfgData.monsterId; nothing is reported when no entry matches.
            if(BattleDataHelper.Instance.NextFightIsElitBoss)
			{
                Int32 monsterId = itemId;
                Int32 mapId = 0;
                foreach (EliteMapCfgData eData in GameData<EliteMapCfgData>.dataMap.Values)
                {
                    if(eData.monsterId == monsterId)
                    {
                        mapId = eData.id;
                        break;
                    }
                }
                if(mapId != 0)
                {
                    TDGAMission.OnBegin(mapId.ToString());
                }
                if (isWin)
                {
                    if (mapId != 0)
                    {
                        TDGAMission.OnCompleted(mapId.ToString());
                    }
                }
                else
                {
                    if (mapId != 0)
                    {
                        TDGAMission.OnFailed(mapId.ToString(), common.getLanguageString("@RoleDead"));
                    }
                }
                LoggerHelper.Debug("___________________________________isBossElit mapId:" + mapId);
            }
        }
		
        /// <summary>
        /// 小退重置数据
        /// </summary>
        void smallExitReset(Boolean hasWelcomeLog)
        {
            // Used on same-player relogin. It clears the views and queued actions and shows the
            // stored result if it was not yet shown. It adds the welcome line when asked, then
            // restarts through FightRequired, which lands in BeforeFightStart.
            EventDispatcher.TriggerEvent(UIEvents.resetAllCharacter, false);
            fightingTime = 0;
            fightList.Clear();
            // Must run before EnterState, because showResultDirectly decides from the current
            // fightState whether the result was already shown.
            showResultDirectly(hasWelcomeLog);
            EnterState(FightState.FightRequired);
        }

        /// <summary>
        /// Handler for the SkipArena event. It drops the remaining actions, shows the result at
        /// once and goes straight to Waiting. doFightEnd does not run for this battle, so its
        /// result text comes from showResultDirectly instead.
        /// </summary>
        void FightBossOrArena()
        {
            EventDispatcher.TriggerEvent(UIEvents.resetAllCharacter, false);
            fightingTime = 0;
            fightList.Clear();
            showResultDirectly(false);
            EnterState(FightState.Waiting);
        }

        /// <summary>
        /// Writes the result text for a battle cut short. In Waiting or FightEnd, doFightEnd has
        /// already written the result, so only the blank lines and the optional welcome line are
        /// added.
        /// </summary>
        void showResultDirectly(Boolean hasWelcomeLog)
        {
            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, string.Empty);
            if (BattleDataHelper.Instance.BattleDataSequence != null)
            {
                if (fightState != FightState.Waiting && fightState != FightState.FightEnd)
                {
                    if (BattleDataHelper.Instance.BattleDataSequence.fightResult == 0)
                    {
                        EventDispatcher.TriggerEvent(UIEvents.BattleEvents.LoseBattle);
                        EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, FightLogData.GetContent("Lose"));
                    }
                    else
                    {
                        EventDispatcher.TriggerEvent(UIEvents.BattleEvents.WinBattle);
                        EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, FightLogData.GetContent("Victory"));
                        if (BattleDataHelper.Instance.BattleDataSequence.award != null)
                        {
                            if (BattleDataHelper.Instance.BattleDataSequence.award.coin > 0)
                            {
                                StringBuilder str = new StringBuilder();
                                str.Append(FightLogData.GetContent("GotCoin", BattleDataHelper.Instance.BattleDataSequence.award.coin));
                                EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
                            }
                            if (BattleDataHelper.Instance.BattleDataSequence.award.exp > 0)
                            {
                                StringBuilder str = new StringBuilder();
                                str.Append(FightLogData.GetContent("GotExp", BattleDataHelper.Instance.BattleDataSequence.award.exp));
                                EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
                            }
                            AddDropItemBattleLog(BattleDataHelper.Instance.BattleDataSequence.award);
                        }
                    }
                }
            }
            if (hasWelcomeLog)
            {
                EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, FightLogData.GetContent("WelcomeBack"));
            }

            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, string.Empty);
        }

        /// <summary>
        /// Routes each action type to its log builder. Avoid-buff actions are logged only for
        /// buffId 1 to 3, buff-skip only for 1 or 2, and dispel for any positive buffId. Rage
        /// damage is always logged, and other types add no line.
        /// </summary>
        void AddActionIntoBattleLog(BattleInfo.Action action)
        {
            switch((actionType)action.type)
            {
                case actionType.ACTION_AVOID_BUFF:
                    if (action.buffId > 0)
                    {
                        if (action.buffId == 1 || action.buffId == 2 || action.buffId == 3)
                        {
                            AddAvoidBuffLog(action);
                        }
                    }
                    break;
                case actionType.ACTION_DISPEL:
                    if (action.buffId > 0)
                    {
                        AddDispeoBuffLog(action);
                    }
                    break;
                case actionType.ACTION_RAGE_DAMAGE:
                    AddRageDamageLog(action);
                    break;
                case actionType.ACTION_BUFF_SKIP:
                    if (action.buffId > 0)
                    {
                        if (action.buffId == 1 || action.buffId == 2 )
                        {
                            AddSkipBattleLog(action);
                        }
                    }
                    break;
                case actionType.ACTION_SKILL:
                    AddAttackLog(action);
                    break;
                default:
                    break;
            }
        }
        //获得免疫技能
        void AddAvoidBuffLog(BattleInfo.Action action)
        {
            // Needs the acting character and the first target in FightChar, plus a non-zero
            // avoidType; otherwise nothing is logged. Only the acting character's name goes into
            // the text.
            if (FightChar.ContainsKey(action.active.pos) == false
                || (FightChar.ContainsKey(action.active.pos) == true && FightChar[action.active.pos] == null))
            {
                return;
            }
            if (action.passive.Count <= 0 || FightChar.ContainsKey(action.passive[0].pos) == false
                || (FightChar.ContainsKey(action.passive[0].pos) == true && FightChar[action.passive[0].pos] == null))
            {
                return;
            }
            if (action.avoidType == 0)
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            String temp = string.Empty;
            String avoidType = string.Empty;
            // avoidType 1 picks the rage text; any other non-zero value picks the other language
            // string.
            if (action.avoidType == 1)
            { 
                avoidType = Language.instance.getString("@AvoidRage");
            }
            else
            {
                avoidType = Language.instance.getString("@AvoidGodEquip");
            }
            // The two templates take the same values in a different order. The Enemy one puts the
            // avoid text before the names, while the other puts it last.
            if (action.active.pos % 2 == 1)
            {
                temp = "AvoidBuffLogEnemy";
                str.Append(FightLogData.GetContent(temp, action.round, avoidType, FightChar[action.active.pos].name, BuffData.dataMap[action.buffId].name));
            }
            else
            {
                temp = "AvoidBuffLog";
                str.Append(FightLogData.GetContent(temp, action.round, BuffData.dataMap[action.buffId].name, FightChar[action.active.pos].name, avoidType));
            }
            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
        }
        //驱散
        void AddDispeoBuffLog(BattleInfo.Action action)
        {
            // Logs only when both the acting character and the first target are known. The text
            // names both characters and the dispelled buff.
            if (FightChar.ContainsKey(action.active.pos) == false
                || (FightChar.ContainsKey(action.active.pos) == true && FightChar[action.active.pos] == null))
            {
                return;
            }
            if (action.passive.Count <= 0)
            {
                return;
            }
            if (FightChar.ContainsKey(action.passive[0].pos) == false
               || (FightChar.ContainsKey(action.passive[0].pos) == true && FightChar[action.passive[0].pos] == null))
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            String temp = string.Empty;
            if(action.active.pos % 2 == 1)
            {
                temp = "DispelBuffLogEnemy";
            }
            else
            {
                temp = "DispelBuffLog";
            }
            str.Append(FightLogData.GetContent(temp, action.round, FightChar[action.active.pos].name, FightChar[action.passive[0].pos].name, BuffData.dataMap[action.buffId].name));
            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
        }

        //怒气终结技
        void AddRageDamageLog(BattleInfo.Action action)
        {
            // Only the acting character must be known; the line carries just the round and its
            // name.
            if (FightChar.ContainsKey(action.active.pos) == false
                || (FightChar.ContainsKey(action.active.pos) == true && FightChar[action.active.pos] == null))
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            str.Append(FightLogData.GetContent("RageDamageLog", action.round, FightChar[action.active.pos].name));
            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
        }

        //净化技能
        void AddSkipBattleLog(BattleInfo.Action action)
        {
            // Only the acting character must be known; odd positions use the Enemy-keyed template.
            if (FightChar.ContainsKey(action.active.pos) == false
                || (FightChar.ContainsKey(action.active.pos) == true && FightChar[action.active.pos] == null))
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            String temp = string.Empty;
            if (action.active.pos % 2 == 1)
            {
                temp = "SkipBattleEnemy";
            }
            else
            {
                temp = "SkipBattle";
            }
            str.Append(FightLogData.GetContent(temp, action.round, FightChar[action.active.pos].name, BuffData.dataMap[action.buffId].name));
            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
        }

        //普攻
        void AddAttackLog(BattleInfo.Action action)
        {
            // Picks the log builder by skill id. The ids listed first use the self-buff text, and
            // 2 and 25 have their own builders. 5 and 39 log a line per target. Every other id,
            // including 0 for a plain attack, falls to AddDefaultBattleLog.
            switch (action.skillId)
            {
                case 15:
                case 17:
                case 20:
                case 3:
                case 36:
                case 23:
                case 10:
                case 30:
                case 43:
                case 47:
                    AddSelfBuffSkillBattleLog(action);
                    break;
                case 2://治疗
                    AddHealSkillBattleLog(action);
                    break;
                case 25://冥想
                    AddMingXiangSkillBattleLog(action);
                    break;
                case 5:
                case 39:
                    AddBuffForAllSelfBattleLog(action);
                    break;
                default:
                    AddDefaultBattleLog(action);
                    break;
            }
        }
        //给自己上buff 的技能记录
        void AddSelfBuffSkillBattleLog(BattleInfo.Action action)
        {
            // Logs one line with the actor's name and the skill name; targets are not used.
            if (FightChar.ContainsKey(action.active.pos) == false
                || (FightChar.ContainsKey(action.active.pos) == true && FightChar[action.active.pos] == null))
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            String temp = string.Empty;
            if(action.active.pos % 2 == 1)
            {
                temp = "UseBuffSelfEnemy";
            }
            else
            {
                temp = "UseBuffSelf";
            }
            str.Append(FightLogData.GetContent(temp, action.round, FightChar[action.active.pos].name, SkillData.GetSkillName(action.skillId)));
            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
        }
        //治疗技能记录
        void AddHealSkillBattleLog(BattleInfo.Action action)
        {
            // Writes one line per target, using the amount in that target's effectValue. Only the
            // actor is checked against FightChar here.
            if (FightChar.ContainsKey(action.active.pos) == false
               || (FightChar.ContainsKey(action.active.pos) == true && FightChar[action.active.pos] == null))
            {
                return;
            }
            for (int i = 0; i < action.passive.Count; ++i )
            {
                StringBuilder str = new StringBuilder();
                String temp = string.Empty;
                if(action.active.pos % 2 == 1)
                {
                    temp = "HealSkillEnemy";
                }
                else
                {
                    temp = "HealSkill";
                }
                str.Append(FightLogData.GetContent(temp, action.round, FightChar[action.active.pos].name, FightChar[action.passive[i].pos].name, action.passive[i].effect.effectValue));
                EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
            }
        }

        //掉落物品记录
        void AddDropItemBattleLog(BattleAward award)
        {
            // A null drop means nothing to list. Equipment, detailed equipment, items and
            // treasures are written in that order, each entry on its own line. A sell-coin line
            // follows any equipment sold for a positive amount.
            if (award.drop == null)
            {
                return;
            }
            for (int i = 0; i < award.drop.equip.Count; ++i)
            {
                DropAward.Equip equip = award.drop.equip[i];
                StringBuilder str = new StringBuilder();
                // Qualities 1 to 5 each choose their own prefix template; any other quality leaves
                // the line as just the count.
                switch (equip.quality)
                {
                    case 1:
                        str.Append(FightLogData.GetContent("WhiteEquip"));
                        break;
                    case 2:
                        str.Append(FightLogData.GetContent("GreenEquip"));
                        break;
                    case 3:
                        str.Append(FightLogData.GetContent("BlueEquip"));
                        break;
                    case 4:
                        str.Append(FightLogData.GetContent("PurpleEquip"));
                        break;
                    case 5:
                        str.Append(FightLogData.GetContent("OrangeEquip"));
                        break;
                }
                str.Append(equip.count);
                EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
                if (equip.sellCoin > 0)
                {
                    StringBuilder sellStr = new StringBuilder();
                    sellStr.Append(FightLogData.GetContent("SellEquipGot", equip.sellCoin));
                    EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, sellStr.ToString());
                }
            }
            for (int i = 0; i < award.drop.detailEquip.Count; ++i)
            {
                DropAward.DetailEquip detailEquip = award.drop.detailEquip[i];
                StringBuilder format = new StringBuilder();
                StringBuilder content = new StringBuilder();
                // Entries whose itemId is missing from EquipData are logged as errors and skipped,
                // including their sell line.
                EquipData equipData = EquipData.GetEquip(detailEquip.itemId);
                if (equipData == null)
                {
                    LoggerHelper.Error(detailEquip.itemId + "not found in equip.xml");
                    continue;
                }
                // content holds the level text, a space, the name, an asterisk, the count and a
                // trailing space.
                content.Append(common.getLanguageString("@LevelDesc", equipData.level));
                content.Append(" ");
                content.Append(equipData.name);
                content.Append("*");
                content.Append(detailEquip.count);
                content.Append(" ");
                switch (equipData.quality)
                {
                    case 1:
                        format.Append(FightLogData.GetContent("WhiteDetailEquip"));
                        break;
                    case 2:
                        format.Append(FightLogData.GetContent("GreenDetailEquip"));
                        break;
                    case 3:
                        format.Append(FightLogData.GetContent("BlueDetailEquip"));
                        break;
                    case 4:
                        format.Append(FightLogData.GetContent("PurpleDetailEquip"));
                        break;
                    case 5:
                        format.Append(FightLogData.GetContent("OrangeDetailEquip"));
                        break;
                }
                // The quality template is a format string that takes content as its first
                // argument. A quality outside 1 to 5 leaves the format empty, and the logged line
                // is then an empty string.
                String log = string.Format(format.ToString(), content.ToString());
                EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, log);
                if (detailEquip.sellCoin > 0)
                {
                    StringBuilder sellStr = new StringBuilder();
                    sellStr.Append(FightLogData.GetContent("SellEquipGot", detailEquip.sellCoin));
                    EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, sellStr.ToString());
                }
            }
            for (int i = 0; i < award.drop.item.Count; ++i)
            {
                DropAward.Item item = award.drop.item[i];
                StringBuilder format = new StringBuilder();
                StringBuilder content = new StringBuilder();
                // Items use ItemData instead of EquipData but share the quality templates of
                // detailed equipment. Unknown ids are logged as errors and skipped.
                if (!GameData<ItemData>.dataMap.ContainsKey(item.itemId))
                {
                    LoggerHelper.Error(item.itemId + "not found in item.xml");
                    continue;
                }
                ItemData itemData = GameData<ItemData>.dataMap[item.itemId];
                content.Append(itemData.name);
                content.Append("*");
                content.Append(item.itemCount);
                content.Append(" ");
                switch (itemData.quality)
                {
                    case 1:
                        format.Append(FightLogData.GetContent("WhiteDetailEquip"));
                        break;
                    case 2:
                        format.Append(FightLogData.GetContent("GreenDetailEquip"));
                        break;
                    case 3:
                        format.Append(FightLogData.GetContent("BlueDetailEquip"));
                        break;
                    case 4:
                        format.Append(FightLogData.GetContent("PurpleDetailEquip"));
                        break;
                    case 5:
                        format.Append(FightLogData.GetContent("OrangeDetailEquip"));
                        break;
                }
                String log = string.Format(format.ToString(), content.ToString());
                EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, log);
            }
            for (int i = 0; i < award.drop.treasure.Count; ++i)
            {
                DropAward.Treasure treasure = award.drop.treasure[i];
                // State 2 uses the fail texts with the count as argument, state 3 the luck-win
                // texts with the item list, and any other state the plain win texts. Only the
                // three itemIds checked select a template. Any other id is logged as an error and
                // leaves an empty format, so an empty line is logged.
                if (treasure.state == 2)
                {
                    StringBuilder format = new StringBuilder();
                    if (treasure.itemId == 40001)
                    {
                        format.Append(FightLogData.GetContent("FindTongBoxFail"));
                    }
                    else if (treasure.itemId == 40002)
                    {
                        format.Append(FightLogData.GetContent("FindYinBoxFail"));
                    }
                    else if (treasure.itemId == 40003)
                    {
                        format.Append(FightLogData.GetContent("FindJinBoxFail"));
                    }
                    else
                    {
                        LoggerHelper.Error("itemId is not 40001 or 40002 or 40003,it's" + treasure.itemId);
                    }
                    String log = string.Format(format.ToString(), treasure.count);
                    EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, log);
                }
                else if (treasure.state == 3)
                {
                    StringBuilder format = new StringBuilder();
                    if (treasure.itemId == 40001)
                    {
                        format.Append(FightLogData.GetContent("FindTongLuckBoxWin"));
                    }
                    else if (treasure.itemId == 40002)
                    {
                        format.Append(FightLogData.GetContent("FindYinLuckBoxWin"));
                    }
                    else if (treasure.itemId == 40003)
                    {
                        format.Append(FightLogData.GetContent("FindJinLuckBoxWin"));
                    }
                    else
                    {
                        LoggerHelper.Error("itemId is not 40001 or 40002 or 40003,it's" + treasure.itemId);
                    }
                    StringBuilder items = new StringBuilder();
                    StringBuilder luckItems = new StringBuilder();
                    // Names found in ItemData are written as name*count followed by a space; ids
                    // missing from ItemData are logged as errors and left out of the list.
                    for (int j = 0; j < treasure.item.Count; ++j)
                    {
                        if (!GameData<ItemData>.dataMap.ContainsKey(treasure.item[j].itemId))
                        {
                            LoggerHelper.Error(treasure.item[j].itemId + "not found in item.xml");
                        }
                        else
                        {
                            items.Append(GameData<ItemData>.dataMap[treasure.item[j].itemId].name);
                            items.Append("*");
                            items.Append(treasure.item[j].itemCount);
                            items.Append(" ");
                        }
                    }
                    for (int j = 0; j < treasure.luckItem.Count; ++j)
                    {
                        if (!GameData<ItemData>.dataMap.ContainsKey(treasure.luckItem[j].itemId))
                        {
                            LoggerHelper.Error(treasure.luckItem[j].itemId + "not found in item.xml");
                        }
                        else
                        {
                            items.Append(GameData<ItemData>.dataMap[treasure.luckItem[j].itemId].name);
                            items.Append("*");
                            items.Append(treasure.luckItem[j].itemCount);
                            items.Append(" ");
                        }
                    }
                    String log = string.Format(format.ToString(), items, luckItems);
                    EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, log);
                }
                else
                {
                    StringBuilder format = new StringBuilder();
                    if (treasure.itemId == 40001)
                    {
                        format.Append(FightLogData.GetContent("FindTongBoxWin"));
                    }
                    else if (treasure.itemId == 40002)
                    {
                        format.Append(FightLogData.GetContent("FindYinBoxWin"));
                    }
                    else if (treasure.itemId == 40003)
                    {
                        format.Append(FightLogData.GetContent("FindJinBoxWin"));
                    }
                    else
                    {
                        LoggerHelper.Error("itemId is not 40001 or 40002 or 40003,it's" + treasure.itemId);
                    }
                    StringBuilder items = new StringBuilder();
                    for (int j = 0; j < treasure.item.Count; ++j)
                    {
                        if (!GameData<ItemData>.dataMap.ContainsKey(treasure.item[j].itemId))
                        {
                            LoggerHelper.Error(treasure.item[j].itemId + "not found in item.xml");
                        }
                        else
                        {
                            items.Append(GameData<ItemData>.dataMap[treasure.item[j].itemId].name);
                            items.Append("*");
                            items.Append(treasure.item[j].itemCount);
                            items.Append(" ");
                        }
                    }
                    String log = string.Format(format.ToString(), items);
                    EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, log);
                }
            }
        }

        //凝血
        void AddMingXiangSkillBattleLog(BattleInfo.Action action)
        {
            // Logs the actor's own effectValue taken from action.active, not a target's.
            if (FightChar.ContainsKey(action.active.pos) == false
                || (FightChar.ContainsKey(action.active.pos) == true && FightChar[action.active.pos] == null))
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            String temp = string.Empty;
            if(action.active.pos % 2 == 1)
            {
                temp = "UseMingXiangEnemy";
            }
            else
            {
                temp = "UseMingXiang";
            }
            str.Append(FightLogData.GetContent(temp, action.round, FightChar[action.active.pos].name, action.active.effect.effectValue));
            EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
        }

        //给予全体己方上buff的技能
        void AddBuffForAllSelfBattleLog(BattleInfo.Action action)
        {
            // Writes one UseBuffForOther line per target, with no separate template for odd
            // positions.
            if (FightChar.ContainsKey(action.active.pos) == false
                || (FightChar.ContainsKey(action.active.pos) == true && FightChar[action.active.pos] == null))
            {
                return;
            }
            for (int i = 0; i < action.passive.Count; ++i)
            {
                StringBuilder str = new StringBuilder();
                str.Append(FightLogData.GetContent("UseBuffForOther", action.round, FightChar[action.active.pos].name, FightChar[action.passive[i].pos].name, SkillData.GetSkillName(action.skillId)));
                EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
            }
        }
        //默认攻击方式
        void AddDefaultBattleLog(BattleInfo.Action action)
        {
            // Logs one line per target found in FightChar and skips targets missing from it. A
            // positive skillId gives the skill text with the skill name; otherwise the
            // normal-attack text is used. Crit and miss suffixes are appended to the same line.
            if (FightChar.ContainsKey(action.active.pos) == false
                || (FightChar.ContainsKey(action.active.pos) == true && FightChar[action.active.pos] == null))
            {
                return;
            }
            for (int i = 0; i < action.passive.Count; ++i)
            {
                if (FightChar.ContainsKey(action.passive[i].pos) == false
                    || (FightChar.ContainsKey(action.passive[i].pos) == true && FightChar[action.passive[i].pos] == null))
                {
                    continue;
                }
                StringBuilder str = new StringBuilder();
                if (action.skillId > 0)
                {
                    String temp = string.Empty;
                    if(action.active.pos % 2 == 1)
                    {
                        temp = "AttactSkillEnemy";
                    }
                    else
                    {
                        temp = "AttactSkill";
                    }
                    //服务器有可能会由于一些问题不给客户端下消息
                    if(action.passive[i].effect == null)
                    {
                        // The empty effect is written back into the action, so it persists for any
                        // later reader of this action; the line then shows 0.
                        action.passive[i].effect = new BattleInfo.ActionEffect();
                        action.passive[i].effect.effectType = 0;
                        action.passive[i].effect.effectValue = 0;
                    }
                    str.Append(FightLogData.GetContent(temp, action.round, FightChar[action.active.pos].name, SkillData.GetSkillName(action.skillId), FightChar[action.passive[i].pos].name, action.passive[i].effect.effectValue));
                    if (action.passive[i].effect.effectType == (int)effectResultType.EnumEffectCrits)
                    {
                        str.Append(FightLogData.GetContent("EFFECT_CRITS"));
                    }
                    if (action.passive[i].effect.effectType == (int)effectResultType.EnumEffectMiss)
                    {
                        str.Append(FightLogData.GetContent("EFFECT_MISS"));
                    }
                    //吸血文本需要特别添加
                    if (action.skillId == 13)//骨刺技能
                    {
                        // For skillId 13 the extra template is appended to the same line, using
                        // the actor's own effectValue. Both branches send exactly one line per
                        // target.
                        str.Append(FightLogData.GetContent("XiXueSkill", action.round, FightChar[action.active.pos].name, action.active.effect.effectValue));
                        EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
                    }
                    else
                    {
                        EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
                    }
                }
                else
                {
                    String temp = string.Empty;
                    if(action.active.pos % 2 == 1)
                    {
                        temp = "AttactNormalEnemy";
                    }
                    else
                    {
                        temp = "AttactNormal";
                    }
                    
                    if(action.passive[i].effect == null)
                    {
                        action.passive[i].effect = new BattleInfo.ActionEffect();
                        action.passive[i].effect.effectType = 0;
                        action.passive[i].effect.effectValue = 0;
                    }
                    str.Append(FightLogData.GetContent(temp, action.round, FightChar[action.active.pos].name, FightChar[action.passive[i].pos].name, action.passive[i].effect.effectValue));
                    if(action.passive[i].effect.effectType == (int)effectResultType.EnumEffectCrits)
                    {
                        str.Append(FightLogData.GetContent("EFFECT_CRITS"));
                    }
                    if(action.passive[i].effect.effectType == (int)effectResultType.EnumEffectMiss)
                    {
                        str.Append(FightLogData.GetContent("EFFECT_MISS"));
                    }
                    EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, str.ToString());
                }
            }
        }

        /// <summary>
        /// Sets fightState and runs the entry work for the new state, while UpdateState handles
        /// per-tick work. Queue filling, result text and countdown setup all happen here, so
        /// assigning fightState directly would skip them.
        /// </summary>
        void EnterState(FightState state)
        {
            fightState = state;
            if (fightState == FightState.FightRequired)
            {
                // The nested call runs BeforeFightStart's entry work and leaves fightState there.
                // The cooldown timers are cleared only after it returns.
                EnterState(FightState.BeforeFightStart);
                beforeFightBattleColdTime = 0;
                beforeFightBattleTotalColdTime = 0;
                
            }
            else if (fightState == FightState.BeforeFightStart)
            {
                if (BattleDataHelper.Instance.HasBattleColdTime)
                {
                    // Shows the initial cooldown in whole seconds without the 10-second offset
                    // that doBeforeFight applies, so 25400 shows 25. FreeTypeData text 6 is used
                    // as a format string, and the line is skipped when that text is empty.
                    String currentSecond = Mathf.Floor(BattleDataHelper.Instance.NextBattleLeftTime / 1000).ToString();
                    String BattleNextLeftTime = FreeTypeData.GetContent(6);
                    if (string.IsNullOrEmpty(BattleNextLeftTime) == false)
                    {
                        BattleNextLeftTime = string.Format(BattleNextLeftTime, currentSecond);
                        EventDispatcher.TriggerEvent<String>(UIEvents.BattleEvents.AddBattleLog, BattleNextLeftTime);
                    }
                }
            }
            else if (fightState == FightState.Fighting)
            {
                BattleDataHelper.Instance.HasBattleColdTime = false;
                BattleInfo.Versus record = BattleDataHelper.Instance.BattleDataSequence.battleData;
                // Actions are appended to whatever is already queued. A null record or action list
                // leaves the queue as it is; if it is empty, doFight moves to FightEnd at its next
                // slot.
                if (record != null && record.actions != null)
                {
                    for (int i = 0; i < record.actions.Count; ++i)
                    {
                        fightList.Enqueue(record.actions[i]);
                    }
                }
                // The skip button is shown only for arena battles and hidden for all others;
                // doFightEnd hides it again at the end of an arena battle.
                if (BattleDataHelper.Instance.BattleDataSequence.battleType == (int)battleType.BATTLE_PVP_ARENA)
                {
                    EventDispatcher.TriggerEvent(UIEvents.BattleEvents.ShowOrHideSkipBattle, true);
                }
                else
                {
                    EventDispatcher.TriggerEvent(UIEvents.BattleEvents.ShowOrHideSkipBattle, false);
                }
            }
            else if (fightState == FightState.FightEnd)
            {
                fightEndTime = 0;
                doFightEnd();
            }
            else if (fightState == FightState.Waiting)
            {
                // Both wait timers start from zero, and CountDown receives g_waitingFightTime - 1,
                // which is 29 for a waitTime of 30. SearchEnemy is raised only when no next
                // challenge name is set.
                waitingTime = 0;
                waitingTimeSecond = 0;
                Welrovo.Util.EventDispatcher.TriggerEvent<Int32>(UIEvents.BattleEvents.CountDown, g_waitingFightTime - 1);
                if (string.IsNullOrEmpty(BattleDataHelper.Instance.NextChanllengeName) == true)
                {
                    Welrovo.Util.EventDispatcher.TriggerEvent<Boolean>(UIEvents.BattleEvents.SearchEnemy, true);
                }
            }
        }
    }
}
