/*
 * Holds battle state that the server pushes to the client, shared through the single Instance
 * created on first use. OnInit subscribes six handlers on EventDispatcher, and Dispose removes the
 * same six and empties the queue, so OnInit must run before messages arrive. The handlers keep the
 * latest offline, fast-fight and map-statistics messages, track the next challenge and how long
 * until it may start, and raise UI events. onReceiveBattleInfoSync queues fight records, and
 * onInitBattleData takes them one at a time into BattleDataSequence. Wait times are written into
 * BattleFightHelper.Instance.g_waitingFightTime.
 */
using System.Collections.Generic;
using ProtoFiles;
using Welrovo.Util;
using Welrovo.GameData;
using UnityEngine;
using UI;
using UI.zhuye;

namespace GameLogic
{
    public class BattleDataHelper
    {
        /// <summary>
        /// Private so the only instance is the one that Instance creates.
        /// </summary>
        private BattleDataHelper()
        {

        }

        private static BattleDataHelper _instance = null;
        /// <summary>
        /// Milliseconds until the next battle, set only by the offline-account handler; it is zero
        /// after a result arrives or when the computed time has already passed.
        /// </summary>
        public int _nextBattleLeftTime;

        public int NextBattleLeftTime
        {
            get { return _nextBattleLeftTime; }
        }
        /// <summary>
        /// Pending fight records, taken in arrival order by onInitBattleData;
        /// onReceiveBattleInfoSync decides when earlier entries are discarded.
        /// </summary>
        private Queue<ProtoFiles.BattleInfo> battleInfoList = new Queue<ProtoFiles.BattleInfo>();

        /// <summary>
        /// Creates the helper on the first read and returns that same object on every later read.
        /// </summary>
        public static BattleDataHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new BattleDataHelper();
                }
                return _instance;
            }
        }

        public ProtoFiles.BattleInfo BattleDataSequence;
        /// <summary>
        /// Static, so it belongs to the class rather than the instance. It stays true when an
        /// offline result arrives while UI_zhuye_win is not open. If that window is open, the
        /// result window opens at once and the flag is cleared.
        /// </summary>
        public static bool NeedShowOffline = false;
        /// <summary>
        /// True while the server reports no offline result and only a wait until the next battle.
        /// </summary>
        public bool HasBattleColdTime = false;

        private bool _allianceOpen = false;
        private int _allianceId = 0;
        private HPOfflineAccount _battleOfflineStatics;
        private HPFastBattleRet _fastBattleStatics;
        /// <summary>
        /// Marks which stored report is the latest: true after an offline account with a result,
        /// false after a fast fight; it starts as true.
        /// </summary>
        private bool _isOfflineFightReport = true;        
        private string _nextChanllengeName;
        private bool _nextFightIsBoss = false;
        private bool _nextFightIsElitBoss = false;
        private bool _nextFightIsComBoss = false;
        private HPMapStatisticsSync _mapStatistics;

        public bool AllianceOpen
        {
            get { return _allianceOpen; }
        }

        public int AllianceId
        {
            get { return _allianceId; }
        }


        public HPOfflineAccount BattleOfflineStatics
        {
            get
            {
                return _battleOfflineStatics;
            }
        }

        public HPFastBattleRet FastBattleStatics
        {
            get
            {
                return _fastBattleStatics;
            }
        }

        public bool IsOfflineFightReport
        {
            get { return _isOfflineFightReport; }
        }

        public string NextChanllengeName
        {
            get { return _nextChanllengeName; }
        }

        /// <summary>
        /// Clears the next-challenge name and all three boss flags until the next HPBattleNextInfo
        /// sets them again.
        /// </summary>
        public void ResetNextChanllengeName()
        {
            _nextChanllengeName = string.Empty;
            _nextFightIsBoss = false;
            _nextFightIsElitBoss = false;
            _nextFightIsComBoss = false;
        }

        public bool NextFightIsBoss
        {
            get { return _nextFightIsBoss; }
        }

        public bool NextFightIsElitBoss
        {
            get { return _nextFightIsElitBoss; }
        }

        public bool NextFightIsComBoss
        {
            get { return _nextFightIsComBoss; }
        }

        public HPMapStatisticsSync MapStatistics 
        {
            get { return _mapStatistics; }
        }

        public void OnInit()
        {
            EventDispatcher.AddEventListener<ProtoFiles.BattleInfo>(Events.BattleEvents.BattleInfo, onReceiveBattleInfoSync);
            EventDispatcher.AddEventListener<ProtoFiles.HPOfflineAccount>(Events.BattleEvents.OfflineAccount, onReceiveBattleOfflineAccountSync);
            EventDispatcher.AddEventListener<ProtoFiles.HPFastBattleRet>(Events.BattleEvents.FastFight, onReceiveFastFightAccount);
            EventDispatcher.AddEventListener<ProtoFiles.HPSkipArenaFightRet>(Events.BattleEvents.RecvSkipArena, onRecieveArenaSkip);
            EventDispatcher.AddEventListener<ProtoFiles.HPBattleNextInfo>(Events.BattleEvents.NextBattleType, onReceiveNextBattleType);
            EventDispatcher.AddEventListener<ProtoFiles.HPMapStatisticsSync>(Events.BattleEvents.RecvBattleStatistics, RecvBattleStatistics);
        }



        /// <summary>
        /// Removes exactly the delegates OnInit added and drops any queued fight records.
        /// </summary>
        public void Dispose()
        {
            EventDispatcher.RemoveEventListener<ProtoFiles.BattleInfo>(Events.BattleEvents.BattleInfo, onReceiveBattleInfoSync);
            EventDispatcher.RemoveEventListener<ProtoFiles.HPOfflineAccount>(Events.BattleEvents.OfflineAccount, onReceiveBattleOfflineAccountSync);
            EventDispatcher.RemoveEventListener<ProtoFiles.HPFastBattleRet>(Events.BattleEvents.FastFight, onReceiveFastFightAccount);
            EventDispatcher.RemoveEventListener<ProtoFiles.HPSkipArenaFightRet>(Events.BattleEvents.RecvSkipArena, onRecieveArenaSkip);
            EventDispatcher.RemoveEventListener<ProtoFiles.HPBattleNextInfo>(Events.BattleEvents.NextBattleType, onReceiveNextBattleType);
            EventDispatcher.RemoveEventListener<ProtoFiles.HPMapStatisticsSync>(Events.BattleEvents.RecvBattleStatistics, RecvBattleStatistics);
            battleInfoList.Clear();
        }

        /// <summary>
        /// Boss, boss-sub and normal types update the name and flags. Any other type leaves them
        /// unchanged, but NextChanllenge is still raised below.
        /// </summary>
        void onReceiveNextBattleType(ProtoFiles.HPBattleNextInfo msg)
        {
            if (msg.battleType == (int)MapStat.ESTAT_BOSS || msg.battleType == (int)MapStat.ESTAT_BOSS_SUB)
            {
                // A boss message with an empty name falls back to the localized "@EliteMap"
                // string.
                if (msg.name != string.Empty)
                {
                    _nextChanllengeName = msg.name;
                    _nextFightIsBoss = true;                    
                }
                else
                {
                    _nextChanllengeName = common.getLanguageString("@EliteMap");                    
                    _nextFightIsBoss = true;
                }

                // Only one of the combat-boss and elite-boss flags is left set: ESTAT_BOSS sets
                // the first and ESTAT_BOSS_SUB sets the second.
                if (msg.battleType == (int)MapStat.ESTAT_BOSS)
                {
                    _nextFightIsComBoss = true;
                    _nextFightIsElitBoss = false;
                }

                if (msg.battleType == (int)MapStat.ESTAT_BOSS_SUB)
                {
                    _nextFightIsElitBoss = true;
                    _nextFightIsComBoss = false;
                }
            }
            else if (msg.battleType == (int)MapStat.ESTAT_NORMAL)
            {
                _nextChanllengeName = msg.name;
                _nextFightIsBoss = false;
                _nextFightIsElitBoss = false;
                _nextFightIsComBoss = false;
            }
            
            // Both branches raise NextChanllenge. Only a nonzero wait time replaces
            // g_waitingFightTime, so a zero keeps the previous wait.
            if (msg.waitTime != 0)
            {
                BattleFightHelper.Instance.g_waitingFightTime = msg.waitTime;
                EventDispatcher.TriggerEvent(Events.UIEvents.BattleEvents.NextChanllenge);
            }
            else
            {
                EventDispatcher.TriggerEvent(Events.UIEvents.BattleEvents.NextChanllenge);
            }

        }

        /// <summary>
        /// Unlike the next-battle handler, this copies waitTime even when it is zero, then raises
        /// SkipArena.
        /// </summary>
        void onRecieveArenaSkip(ProtoFiles.HPSkipArenaFightRet msg)
        {
            BattleFightHelper.Instance.g_waitingFightTime = msg.waitTime;
            EventDispatcher.TriggerEvent(Events.BattleEvents.SkipArena);
        }

        /// <summary>
        /// Stores the result and opens the shared result window, then raises FastBattleRetMsg with
        /// the same message.
        /// </summary>
        void onReceiveFastFightAccount(ProtoFiles.HPFastBattleRet msg)
        {
            _fastBattleStatics = msg;
            // Switching the flag to false marks FastBattleStatics, not BattleOfflineStatics, as
            // the report stored last.
            _isOfflineFightReport = false;
            UIManager.Instance.OpenWindow("UI_kuaisuzhandou_win", WindowType.CenterScreenWindow);
            EventDispatcher.TriggerEvent<ProtoFiles.HPFastBattleRet>(
                Events.BattleEvents.FastBattleRetMsg, msg);
        }

        /// <summary>
        /// An incoming battleType of 1 is added to whatever is queued, while any other type first
        /// empties the queue. For example, queue [A1, B1] plus C2 gives [C2], and then D1 gives
        /// [C2, D1].
        /// </summary>
        void onReceiveBattleInfoSync(ProtoFiles.BattleInfo msg)
        {
            if (msg.battleType != 1 && battleInfoList.Count > 0)
            {
                battleInfoList.Clear();
                //领袖战斗序列中不能掺杂其他类型的战斗内容
            }
            battleInfoList.Enqueue(msg);
            //战斗状态下接收同类型战斗信息会自动启动下一场战斗
            BattleFightHelper.Instance.g_waitingFightTime = 1;
        }


        /// <summary>
        /// A message with a result is an offline-fight report. A message without one only carries
        /// the time of the next battle.
        /// </summary>
        void onReceiveBattleOfflineAccountSync(ProtoFiles.HPOfflineAccount msg)
        {
            if (msg.result!=null)
            {
                _battleOfflineStatics = msg;
                if (msg!=null)
                {
                    _isOfflineFightReport = true;
                }

                HasBattleColdTime = false;
                _nextBattleLeftTime = 0;
                NeedShowOffline = true;
                // With the main window open, the result window is shown now and
                // OfflineBattleRetMsg is raised. Otherwise NeedShowOffline stays true and the
                // report waits in BattleOfflineStatics.
                if (UI_zhuye_win.Opened)
                {
                    NeedShowOffline = false;
                    UIManager.Instance.OpenWindow("UI_kuaisuzhandou_win", WindowType.CenterScreenWindow);
                    EventDispatcher.TriggerEvent<ProtoFiles.HPOfflineAccount>(
                        Events.BattleEvents.OfflineBattleRetMsg, msg);
                }
            }
            else
            {
                HasBattleColdTime = true;
                int phpTime = GamePrecedure.Instance.GetServerTime();
                // The gap between nextBattleTime and server time is scaled by 1000 and clamped at
                // zero. For example, next 1000 with server 990 gives 10000, and server 1005 gives
                // 0.
                _nextBattleLeftTime = (msg.nextBattleTime - phpTime) * 1000;
                _nextBattleLeftTime = _nextBattleLeftTime < 0 ? 0 : _nextBattleLeftTime;
            }
        }

        /// <summary>
        /// AllianceId is kept only while the switch is on, and turning it off resets it to 0.
        /// OnInit does not register this handler, so it has to be called directly.
        /// </summary>
        public void RecvGuildSwitch(ProtoFiles.HPAllianceSwitch msg)
        {
            _allianceOpen = msg.Tag;
            if (_allianceOpen)
            {
                _allianceId = msg.AllianceId;
            }
            else
            {
                _allianceId = 0;
            }
        }

        /// <summary>
        /// Stores the statistics before raising RefreshStatistics, so listeners can read
        /// MapStatistics while the event runs.
        /// </summary>
        private void RecvBattleStatistics(ProtoFiles.HPMapStatisticsSync msg)
        {
            _mapStatistics = msg;
            EventDispatcher.TriggerEvent(Events.UIEvents.BattleEvents.RefreshStatistics);
        }

        

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <returns></returns>
        public bool onInitBattleData()
        {
            // Moves the oldest queued record into BattleDataSequence and returns true. It returns
            // false when the queue is empty or the dequeued entry is null; that entry is still
            // removed and BattleDataSequence keeps its old value.
            bool flag = true;
            if (battleInfoList.Count > 0)
            {
				ProtoFiles.BattleInfo info = battleInfoList.Dequeue();
				if (info != null)
				{
					BattleDataSequence = info;
					flag = true;
				}
				else
				{
					flag = false;
				}
            }
            else
            {
                flag = false;
            }
            return flag;
        }


        /// <summary>
        /// Empties the queue only; listeners and the other stored messages are kept.
        /// </summary>
        public void resetData()
        {
            battleInfoList.Clear();
        }

    }
}
