/*
 * Replays a recorded battle for viewing, one action at a time, and turns each action into
 * on-screen kill messages and battle-log lines. SetBattleData stores the record and raises
 * ViewBattleTick with true. Each UpdateState call then drives a small state machine.
 * BeforeFightStart registers the characters by position, Fighting dequeues one action each time
 * the accumulated time passes the previous action's costTime, and FightEnd raises the result and
 * ViewBattleTick with false. Characters and kill counts are kept in dictionaries keyed by
 * position, which every log builder reads; odd positions pick the Enemy variant of each log text
 * key, and QuitView clears all of it so the shared instance can replay another battle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using FairyGUI;

using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using MG = Welrovo.GameData;
using ProtoBuf;
using ProtoFiles;
using UI;
using SevenZip;
using UnityEngine;
using Assets.Scripts.GameLogic;
using GameLogic;

namespace GameLogic
{
    /// <summary>
    /// 用于获取副本具体数据
    /// </summary>
    public class ViewBattleFightHelper
    {
        /// <summary>
        /// Single shared instance created lazily by Instance; the constructor is private, so all
        /// battle-view state below lives in this one object.
        /// </summary>
        static ViewBattleFightHelper _instance;
        /// <summary>
        /// Battle record set by SetBattleData; it is null before that and after QuitView, and while
        /// it is null DobeforeFight keeps returning without doing anything.
        /// </summary>
        private ProtoFiles.BattleInfo _battleInfo;
        /// <summary>
        /// Time accumulated since the last action was played, in the units of deltaTime times 1000;
        /// DoFight resets it to 0 after every action or end check.
        /// </summary>
        float _fightingTime = 0f;
        /// <summary>
        /// Actions still to be shown, filled in list order when the Fighting state is entered and
        /// drained one at a time by DoFight.
        /// </summary>
        private Queue<ProtoFiles.BattleInfo.Action> _fightList = new Queue<ProtoFiles.BattleInfo.Action>();
        ViewFightState _fightState = ViewFightState.BeforeFightStart;
        /// <summary>
        /// Delay before the next action plays; it starts at 1 and is then replaced by each played
        /// action's costTime, so an action's own cost sets the wait before the one after it.
        /// </summary>
        float _fightActionLastTime = 1f;
        /// <summary>
        /// Characters of the current battle keyed by pos, filled by PrepareChar; every log builder
        /// reads names from here and skips or stops when a pos is missing or null.
        /// </summary>
        Dictionary<int, ProtoFiles.BattleInfo.Character> _fightChar = new Dictionary<int, ProtoFiles.BattleInfo.Character>();
        /// <summary>
        /// Kill count per pos for the current replay, set to 0 for every character by PrepareChar
        /// and raised only by ShowKillLog.
        /// </summary>
        Dictionary<int, int> _fightCharKillNum = new Dictionary<int, int>();
        /// <summary>
        /// Private, so instances come only from Instance.
        /// </summary>
        private ViewBattleFightHelper()
        {

        }
        
        /// <summary>
        /// Returns the shared helper, creating it on first access; every caller works on the same
        /// replay state.
        /// </summary>
        public static ViewBattleFightHelper Instance
        {
          get
          {
            if (_instance == null)
            {
                _instance = new ViewBattleFightHelper(); 
            }
                return _instance;

          }
        }

        /// <summary>
        /// Returns the live dictionary itself, not a copy, so callers see later changes made by
        /// PrepareChar and QuitView.
        /// </summary>
        public Dictionary<int, ProtoFiles.BattleInfo.Character> FightChar
        {
            get
            {
                return _fightChar;
            }
        }

        /// <summary>
        /// Looks a character up by battle position, returning null rather than throwing when the
        /// position is not registered.
        /// </summary>
        public ProtoFiles.BattleInfo.Character GetFightChar(int Pos)
        {
            if (FightChar.ContainsKey(Pos))
                return FightChar[Pos];

            return null;
        }

        public void SetBattleData(ProtoFiles.BattleInfo info)
        {
            // Only the record is replaced here; phase, queue and timers are left as they are, so
            // QuitView is what clears a previous replay before a new one.
            _battleInfo = info;
            EventDispatcher.TriggerEvent<bool>(Events.BattleEvents.ViewBattleTick, true);
        }

        /// <summary>
        /// Puts every field back to its initial value, so the next SetBattleData starts a fresh
        /// replay from BeforeFightStart.
        /// </summary>
        public void QuitView()
        {
            _battleInfo = null;
            _fightList.Clear();
            _fightingTime = 0f;
            _fightState = ViewFightState.BeforeFightStart;
            _fightActionLastTime = 1f;
            _fightChar.Clear();
            _fightCharKillNum.Clear();
        }
        

        /// <summary>
        /// Rebuilds both position maps from the record's character list; if two characters share a
        /// pos, the later one overwrites the earlier and that pos starts again at 0 kills.
        /// </summary>
        private void PrepareChar(ProtoFiles.BattleInfo.Versus info)
        {
            _fightChar.Clear();
            _fightCharKillNum.Clear();
            for (int i = 0; i < info.character.Count; i++)
            {
                _fightChar[info.character[i].pos] = info.character[i];
                _fightCharKillNum[info.character[i].pos] = 0;
            }
        }

        private void ShowKillLog(ProtoFiles.BattleInfo.Action action)
        {
            if (action.passive.Count != 0)
            {
                for (int i = 0; i < action.passive.Count; i++)
                {
                    if (action.passive[i].status == 2)
                    {
                        StringBuilder str = new StringBuilder();
                        if (!_fightChar.ContainsKey(action.active.pos) || !_fightChar.ContainsKey(action.passive[i].pos))
                        {
                            LoggerHelper.Error("active Pos " + action.active.pos + " orPassive Pos " + action.passive[i].pos + " not found in _fightChar", true);
                            return;
                        }
                        // Raised before the streak check, so the text for this kill already
                        // includes it.
                        _fightCharKillNum[action.active.pos] += 1;
                        str.Append(FightLogData.GetContent("ViewBattleKillLog1", _fightChar[action.active.pos].name, _fightChar[action.passive[i].pos].name));
                        if (_fightCharKillNum[action.active.pos] >= 3)
                        {
                            string killNumStr;
                            // The key is built from the count, for example 5 gives
                            // @ViewBattleSeriesKill5; any count above 10 uses the 10 key.
                            if (_fightCharKillNum[action.active.pos] <= 10)
                            {
                                killNumStr = common.getLanguageString("@ViewBattleSeriesKill" + _fightCharKillNum[action.active.pos]);
                            }
                            else
                            {
                                killNumStr = common.getLanguageString("@ViewBattleSeriesKill10");
                            }
                            str.Append(",");
                            str.Append(FightLogData.GetContent("ViewBattleKillLog2", _fightChar[action.active.pos].name, killNumStr));
                        }
                        // The victim's count is never raised here; it is only read so the message
                        // can mention the victim's own streak.
                        if (_fightCharKillNum[action.passive[i].pos] >= 3)
                        {
                            string killNumStr;
                            if (_fightCharKillNum[action.passive[i].pos] <= 10)
                            {
                                killNumStr = common.getLanguageString("@ViewBattleSeriesKill" + _fightCharKillNum[action.passive[i].pos]);
                            }
                            else
                            {
                                killNumStr = common.getLanguageString("@ViewBattleSeriesKill10");
                            }
                            str.Append(",");
                            str.Append(FightLogData.GetContent("ViewBattleKillLog3", _fightChar[action.active.pos].name, _fightChar[action.passive[i].pos].name, killNumStr));
                        }
                        // One fixed text per kill, so an action that kills several targets shows
                        // several texts.
                        UIManager.Instance.ShowFixText(str.ToString());
                    }
                }
            }
        }

        private void EnterState(ViewFightState state)
        {
            _fightState = state;
            if (_fightState == ViewFightState.BeforeFightStart)
            {
                UIManager.Instance.ShowFloatText(common.getLanguageString("@BattleBegin"));
            }
            else if (_fightState == ViewFightState.Fighting)
            {
                // Cleared first so that entering Fighting again does not keep leftover actions
                // from an earlier load.
                _fightList.Clear();
                if (_battleInfo.battleData != null)
                {
                    for (int i = 0; i < _battleInfo.battleData.actions.Count; i++)
                    {
                        _fightList.Enqueue(_battleInfo.battleData.actions[i]);
                    }
                }
            }
            else if (_fightState == ViewFightState.FightEnd)
            {
                DoFightEnd();
            }
        }

        /// <summary>
        /// Advances the replay by one step; deltaTime is scaled by 1000 (for example 0.016 becomes
        /// 16) before it is compared with costTime. In FightEnd nothing happens until QuitView puts
        /// the phase back to BeforeFightStart.
        /// </summary>
        public void UpdateState(float deltaTime)
        {
            float dt = deltaTime * 1000;
            if (_fightState == ViewFightState.BeforeFightStart)
            {
                DobeforeFight(dt);
            }
            else if (_fightState == ViewFightState.Fighting)
            {
                DoFight(dt);
            }
            else if (_fightState == ViewFightState.FightEnd)
            {

            }
        }

        /// <summary>
        /// Waits while no record is set. Once one is, it registers the characters, raises
        /// PrepareChar with the same data and enters Fighting, all within this call. With a record
        /// but no battleData it logs an error on every call and stays in BeforeFightStart.
        /// </summary>
        private void DobeforeFight(float dt)
        {
            if (_battleInfo == null)
                return;

            if (_battleInfo.battleData != null)
            {
                List<ProtoFiles.BattleInfo.Character> tempList = new List<ProtoFiles.BattleInfo.Character>();
                for (int i = 0; i < _battleInfo.battleData.character.Count; i++)
                {
                    tempList.Add(_battleInfo.battleData.character[i]);
                }
                PrepareChar(_battleInfo.battleData);
                EventDispatcher.TriggerEvent<ProtoFiles.BattleInfo.Versus>(Events.UIEvents.ViewBattle.PrepareChar, _battleInfo.battleData);
                EnterState(ViewFightState.Fighting);
            }
            else
            {
                LoggerHelper.Error("BattleData is null!", true);
            }
        }

        /// <summary>
        /// Plays at most one action per call, once the accumulated time exceeds the current delay.
        /// Example: with a delay of 500 and steps of 16, the 32nd call reaches 512 and plays the
        /// next action, whose costTime becomes the new delay. Time beyond the delay is dropped
        /// because the counter resets to 0. An empty queue at that moment switches to FightEnd, so
        /// the end comes one full delay after the last action.
        /// </summary>
        private void DoFight(float dt)
        {
            _fightingTime += dt;
            if (_fightingTime > _fightActionLastTime)
            {
                if (_fightList.Count > 0)
                {
                    ProtoFiles.BattleInfo.Action action = _fightList.Dequeue();
                    //打印KillLog
                    ShowKillLog(action);
                    EventDispatcher.TriggerEvent<ProtoFiles.BattleInfo.Action>(Events.UIEvents.ViewBattle.ShowActionEffect, action);
                    AddActionIntoBattleLog(action);
                    // The delay for the next action comes from the one just played, not from the
                    // next one in the queue.
                    _fightActionLastTime = action.costTime;
                }
                else
                {
                    EnterState(ViewFightState.FightEnd);
                }

                _fightingTime = 0f;
            }
        }

        /// <summary>
        /// Reports a win when fightResult equals the win value, then raises ViewBattleTick with
        /// false, the counterpart of the true raised in SetBattleData.
        /// </summary>
        private void DoFightEnd()
        {
            EventDispatcher.TriggerEvent<bool>(Events.UIEvents.ViewBattle.ShowResult, _battleInfo.fightResult == (int)fightResult.win);
            EventDispatcher.TriggerEvent<bool>(Events.BattleEvents.ViewBattleTick, false);
        }


        /// <summary>
        /// 存BattleLog信息
        /// </summary>
        /// <param name="action"></param>
        private void AddActionIntoBattleLog(ProtoFiles.BattleInfo.Action action)
        {
            // Routes by action type. Avoid-buff actions are logged only for buff ids 1 to 3, skip
            // actions only for ids 1 and 2, and dispel actions for any nonzero id. Types not
            // listed here add nothing to the log.
            switch (action.type)
            {
                case (int)ProtoFiles.actionType.ACTION_AVOID_BUFF:
                    {
                        if (action.buffId != 0)
                        {
                            if (action.buffId == 1 || action.buffId == 2 || action.buffId == 3)
                            {
                                AddAvoidBuffLog(action);
                            }
                        }
                    }
                    break;
                case (int)ProtoFiles.actionType.ACTION_DISPEL:
                    {
                        if (action.buffId != 0)
                        {
                            AddDispeoBuffLog(action);
                        }
                    }
                    break;
                case (int)ProtoFiles.actionType.ACTION_RAGE_DAMAGE:
                    {
                        AddRageDamageLog(action);
                    }
                    break;
                case (int)ProtoFiles.actionType.ACTION_BUFF_SKIP:
                    {
                        if (action.buffId != 0)
                        {
                            if (action.buffId == 1 || action.buffId == 2)
                            {
                                AddSkipBattleLog(action);
                            }
                        }
                    }
                    break;
                case (int)ProtoFiles.actionType.ACTION_SKILL:
                    {
                        AddAttackLog(action);
                    }
                    break;
            }
        }

        /// <summary>
        /// 免疫心里打战信息
        /// </summary>
        /// <param name="action"></param>
        private void AddAvoidBuffLog(ProtoFiles.BattleInfo.Action action)
        {
            // Nothing is logged unless the active character and the first passive character are
            // registered and non-null and avoidType is nonzero.
            if (!_fightChar.ContainsKey(action.active.pos) || (_fightChar.ContainsKey(action.active.pos) && _fightChar[action.active.pos] == null))
            {
                return;
            }

            if (action.passive.Count != 0)
            {
                if (!_fightChar.ContainsKey(action.passive[0].pos) || (_fightChar.ContainsKey(action.passive[0].pos) && _fightChar[action.passive[0].pos] == null))
                {
                    return;
                }
            }
            else
            {
                return;
            }
            if (action.avoidType == 0)
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            string keyStr = string.Empty;
            string avoidStr = string.Empty;
            // The rage reason picks @AvoidRage; any other nonzero reason uses @AvoidGodEquip.
            if (action.avoidType == (int)buffAvoidReason.AVOID_REASON_RAGE)
            {
                avoidStr = MG.Language.instance.getString("@AvoidRage");
            }
            else
            {
                avoidStr = MG.Language.instance.getString("@AvoidGodEquip");
            }

            // Odd positions use the Enemy key, whose arguments come in a different order from the
            // own-side key: the reason comes before the names.
            if (action.active.pos % 2 == 1)
            {
                keyStr = "AvoidBuffLogEnemy";
                str.Append(FightLogData.GetContent(keyStr, action.round, avoidStr, _fightChar[action.active.pos].name, MG.GameData<MG.BuffData>.dataMap[action.buffId].name));
            }
            else
            {
                keyStr = "AvoidBuffLog";
                str.Append(FightLogData.GetContent(keyStr, action.round, MG.GameData<MG.BuffData>.dataMap[action.buffId].name, _fightChar[action.active.pos].name, avoidStr));
            }
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.ViewBattle.AddBatteLog, str.ToString());
        }

        /// <summary>
        /// 驱散心里战信息
        /// </summary>
        /// <param name="action"></param>
        private void AddDispeoBuffLog(ProtoFiles.BattleInfo.Action action)
        {
            // Needs a registered active character and a first passive one; the line names the
            // dispeller, the first target and the buff from buffId.
            if (!_fightChar.ContainsKey(action.active.pos) || (_fightChar.ContainsKey(action.active.pos) && _fightChar[action.active.pos] == null))
            {
                return;
            }

            if (action.passive.Count != 0)
            {
            }
            else
            {
                return;
            }

            if (!_fightChar.ContainsKey(action.passive[0].pos) || (_fightChar.ContainsKey(action.passive[0].pos) && _fightChar[action.passive[0].pos] == null))
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            string keyStr = string.Empty;
            if (action.active.pos % 2 == 1)
            {
                keyStr = "DispelBuffLogEnemy";
            }
            else
            {
                keyStr = "DispelBuffLog";
            }
            str.Append(FightLogData.GetContent(keyStr, action.round, _fightChar[action.active.pos].name, _fightChar[action.passive[0].pos].name, MG.GameData<MG.BuffData>.dataMap[action.buffId].name));
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.ViewBattle.AddBatteLog, str.ToString());
        }

        /// <summary>
        /// 怒气爆发心里战信息
        /// </summary>
        /// <param name="action"></param>
        private void AddRageDamageLog(ProtoFiles.BattleInfo.Action action)
        {
            // Logs only the round and the active character's name; passive entries are not read.
            if (!_fightChar.ContainsKey(action.active.pos) || (_fightChar.ContainsKey(action.active.pos) && _fightChar[action.active.pos] == null))
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            str.Append(FightLogData.GetContent("RageDamageLog", action.round, _fightChar[action.active.pos].name));
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.ViewBattle.AddBatteLog, str.ToString());

        }

        /// <summary>
        /// 遇强反击心里战信息
        /// </summary>
        /// <param name="action"></param>
        private void AddSkipBattleLog(ProtoFiles.BattleInfo.Action action)
        {
            // Only the active character is checked here; the line names it and the buff looked up
            // from buffId.
            if (!_fightChar.ContainsKey(action.active.pos) || (_fightChar.ContainsKey(action.active.pos) && _fightChar[action.active.pos] == null))
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            string keyStr = string.Empty;
            if (action.active.pos % 2 == 1)
            {
                keyStr = "SkipBattleEnemy";
            }
            else
            {
                keyStr = "SkipBattle";
            }
            str.Append(FightLogData.GetContent(keyStr, action.round, _fightChar[action.active.pos].name, MG.GameData<MG.BuffData>.dataMap[action.buffId].name));
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.ViewBattle.AddBatteLog, str.ToString());

        }

        /// <summary>
        /// 战斗攻击心理战信息
        /// </summary>
        /// <param name="action"></param>
        private void AddAttackLog(ProtoFiles.BattleInfo.Action action)
        {
            // Picks the log format by skill id. The first group of listed ids uses the self-buff
            // text, 2 the heal text, 25 the MingXiang text, and 5 and 39 write one line per buffed
            // ally. Any other id, including 0 for a plain attack, uses the default attack text.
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
                    {
                        AddSelfBuffSkillBattleLog(action);
                    }
                    break;
                case 2:
                    {
                        AddHealSkillBattleLog(action);
                    }
                    break;
                case 25:
                    {
                        AddMingXiangSkillBattleLog(action);
                    }
                    break;
                case 5:
                case 39:
                    {
                        AddBuffForAllSelfBattleLog(action);
                    }
                    break;
                default:
                    {
                        AddDefaultBattleLog(action);
                    }
                    break;

            }
        }

        /// <summary>
        /// 自己给自己上buff的日志
        /// </summary>
        /// <param name="action"></param>
        private void AddSelfBuffSkillBattleLog(ProtoFiles.BattleInfo.Action action)
        {
            // Writes one line naming the caster and the skill name; passive entries are not read.
            if (!_fightChar.ContainsKey(action.active.pos) || (_fightChar.ContainsKey(action.active.pos) && _fightChar[action.active.pos] == null))
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            string keyStr = string.Empty;

            if (action.active.pos % 2 == 1)
            {
                keyStr = "UseBuffSelfEnemy";
            }
            else
            {
                keyStr = "UseBuffSelf";
            }
            str.Append(FightLogData.GetContent(keyStr, action.round, _fightChar[action.active.pos].name, SkillData.GetSkillName(action.skillId)));
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.ViewBattle.AddBatteLog, str.ToString());
        }

        /// <summary>
        /// 治疗的战斗信息
        /// </summary>
        /// <param name="action"></param>
        private void AddHealSkillBattleLog(ProtoFiles.BattleInfo.Action action)
        {
            if (!_fightChar.ContainsKey(action.active.pos) || (_fightChar.ContainsKey(action.active.pos) && _fightChar[action.active.pos] == null))
            {
                return;
            }
            
            // Writes one line per passive entry, each showing that entry's effectValue next to the
            // target's name.
            for (int i = 0; i < action.passive.Count; i++)
            {
                StringBuilder str = new StringBuilder();
                string keyStr = string.Empty;
                if (action.active.pos % 2 == 1)
                {
                    keyStr = "HealSkillEnemy";
                }
                else
                {
                    keyStr = "HealSkill";
                }

                str.Append(FightLogData.GetContent(keyStr, action.round, _fightChar[action.active.pos].name, _fightChar[action.passive[i].pos].name, action.passive[i].effect.effectValue));
                EventDispatcher.TriggerEvent<string>(Events.UIEvents.ViewBattle.AddBatteLog, str.ToString());
            }
        }

        /// <summary>
        /// 冥想技能战斗信息
        /// </summary>
        /// <param name="action"></param>
        private void AddMingXiangSkillBattleLog(ProtoFiles.BattleInfo.Action action)
        {
            // The value shown is read from the active entry's own effect rather than from a
            // passive entry.
            if (!_fightChar.ContainsKey(action.active.pos) || (_fightChar.ContainsKey(action.active.pos) && _fightChar[action.active.pos] == null))
            {
                return;
            }
            StringBuilder str = new StringBuilder();
            string keyStr = string.Empty;
            if (action.active.pos % 2 == 1)
            {
                keyStr = "UseMingXiangEnemy";
            }
            else
            {
                keyStr = "UseMingXiang";
            }

            str.Append(FightLogData.GetContent(keyStr, action.round, _fightChar[action.active.pos].name, action.active.effect.effectValue));
            EventDispatcher.TriggerEvent<string>(Events.UIEvents.ViewBattle.AddBatteLog, str.ToString());
        }

        /// <summary>
        /// 给所有友方加buff的的日志
        /// </summary>
        /// <param name="action"></param>
        private void AddBuffForAllSelfBattleLog(ProtoFiles.BattleInfo.Action action)
        {
            if (!_fightChar.ContainsKey(action.active.pos) || (_fightChar.ContainsKey(action.active.pos) && _fightChar[action.active.pos] == null))
            {
                return;
            }
           
            // Writes one UseBuffForOther line per passive entry; this text has no Enemy variant.
            for (int i = 0; i < action.passive.Count; i++)
            {
                StringBuilder str = new StringBuilder();
                str.Append(FightLogData.GetContent("UseBuffForOther", action.round, _fightChar[action.active.pos].name, _fightChar[action.passive[i].pos].name, SkillData.GetSkillName(action.skillId)));
                EventDispatcher.TriggerEvent<string>(Events.UIEvents.ViewBattle.AddBatteLog, str.ToString());
            }
        }

        /// <summary>
        /// 通用战斗战斗信息
        /// </summary>
        /// <param name="action"></param>
        private void AddDefaultBattleLog(ProtoFiles.BattleInfo.Action action)
        {
            // Writes one log line per passive entry; an entry whose character is unregistered or
            // null is skipped, and the loop goes on with the next entry.
            if (!_fightChar.ContainsKey(action.active.pos) || (_fightChar.ContainsKey(action.active.pos) && _fightChar[action.active.pos] == null))
            {
                return;
            }

            for (int i = 0; i < action.passive.Count; i++)
            {
                if (!_fightChar.ContainsKey(action.passive[i].pos) || (_fightChar.ContainsKey(action.passive[i].pos) && _fightChar[action.passive[i].pos] == null))
                {
                    continue;
                }
                // A missing effect is replaced on the action object itself, so the line shows the
                // new ActionEffect's default value and anything that reads this action afterwards
                // also sees the new object.
                if (action.passive[i].effect == null)
                {
                    action.passive[i].effect = new BattleInfo.ActionEffect();
                }

                StringBuilder str = new StringBuilder();
                // A nonzero skillId logs a skill attack that includes the skill name; 0 logs a
                // normal attack.
                if (action.skillId != 0)
                {
                    string keyStr = string.Empty;
                    if (action.active.pos % 2 == 1)
                    {
                        keyStr = "AttactSkillEnemy";
                    }
                    else
                    {
                        keyStr = "AttactSkill";
                    }
                    str.Append(FightLogData.GetContent(keyStr, action.round, _fightChar[action.active.pos].name, SkillData.GetSkillName(action.skillId), _fightChar[action.passive[i].pos].name, action.passive[i].effect.effectValue));
                    // effectType 1 appends the EFFECT_CRITS text and 2 appends EFFECT_MISS; any
                    // other value adds no suffix.
                    if (action.passive[i].effect.effectType == 1)
                    {
                        str.Append(FightLogData.GetContent("EFFECT_CRITS"));
                    }
                    if (action.passive[i].effect.effectType == 2)
                    {
                        str.Append(FightLogData.GetContent("EFFECT_MISS"));
                    }


                    // Skill 13 also appends XiXueSkill with the active entry's effectValue, and
                    // this repeats on every passive line of the action.
                    if (action.skillId == 13)
                    {
                        str.Append(FightLogData.GetContent("XiXueSkill", action.round, _fightChar[action.active.pos].name, action.active.effect.effectValue));
                    }

                    EventDispatcher.TriggerEvent<string>(Events.UIEvents.ViewBattle.AddBatteLog, str.ToString());
                }
                else
                {
                    string keyStr = string.Empty;
                    if (action.active.pos % 2 == 1)
                    {
                        keyStr = "AttactNormalEnemy";
                    }
                    else
                    {
                        keyStr = "AttactNormal";
                    }
                    str.Append(FightLogData.GetContent(keyStr, action.round, _fightChar[action.active.pos].name,_fightChar[action.passive[i].pos].name, action.passive[i].effect.effectValue));
                    if (action.passive[i].effect.effectType == 1)
                    {
                        str.Append(FightLogData.GetContent("EFFECT_CRITS"));
                    }
                    if (action.passive[i].effect.effectType == 2)
                    {
                        str.Append(FightLogData.GetContent("EFFECT_MISS"));
                    }
                    EventDispatcher.TriggerEvent<string>(Events.UIEvents.ViewBattle.AddBatteLog, str.ToString());
                }
               
            }
        }
    }
}
