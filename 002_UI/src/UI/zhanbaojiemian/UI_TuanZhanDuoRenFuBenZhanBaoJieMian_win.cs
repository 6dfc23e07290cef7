/*
 * Drives a battle-replay window entirely through events. OnInit subscribes Init, PrepareChar,
 * ShowActionEffect, AddBatteLog and ShowResult on EventDispatcher, and Dispose removes the same
 * five listeners. Init writes the two side names and bonuses and hides both result images.
 * PrepareChar rebuilds two role lists split by position parity, OnShowActionEffect routes each
 * action's people to the role component with the same pos, AddBattleLog appends to a capped log
 * list, and ShowResult reveals the winner's image. Role and log items are added inside
 * UIManager.AddPackage callbacks, and closing stops the battle tick and quits the view.
 */
using System;
using System.Collections.Generic;
using Welrovo.Util;
using static Welrovo.Util.Events;
using FairyGUI;
using Welrovo.GameData;
using ProtoFiles;
using static ProtoFiles.BattleInfo;
using GameLogic;
using UI;
using UI.CommonUI;
using UI.youjian;
using UI.zhandou;
using Welrovo.Game;

namespace UI.zhanbaojiemian
{
    public class UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win : WindowEx
    {

        public const string URL = "ui://st5x1qtpjqxn0";
        public FairyGUI.GGraph m_n2;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GComponent m_n3;
        public FairyGUI.GImage m_n6;
        public FairyGUI.GImage m_n38;
        public FairyGUI.GList m_n7;
        public FairyGUI.GList m_n8;
        public FairyGUI.GImage m_n13;
        public FairyGUI.GImage m_n14;
        public FairyGUI.GTextField m_n10;
        public FairyGUI.GImage m_n12;
        public FairyGUI.GTextField m_n15;
        public FairyGUI.GTextField m_n17;
        public FairyGUI.GTextField m_n18;
        public FairyGUI.GComponent m_n19;
        public FairyGUI.GList m_n20;
        public FairyGUI.GImage m_n23;
        public FairyGUI.GImage m_n27;
        public FairyGUI.GImage m_n28;
        public FairyGUI.Transition m_t0;
        public FairyGUI.Transition m_t2;
        public FairyGUI.Transition m_t3;

        /// <summary>
        /// Whether the log panel is expanded. It starts false, so the first click on m_n19 plays
        /// m_t0 forward and the next click plays it in reverse.
        /// </summary>
        private bool _showLog;

        public static UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win CreateInstance()
        {
            return (UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win)UIPackage.CreateObject("zhanbaojiemian", "团战多人副本战报界面_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n2 = (FairyGUI.GGraph)GetChildAt(0);
            m_n0 = (FairyGUI.GImage)GetChildAt(1);
            m_n1 = (FairyGUI.GImage)GetChildAt(2);
            m_n3 = (FairyGUI.GComponent)GetChildAt(3);
            m_n6 = (FairyGUI.GImage)GetChildAt(4);
            m_n38 = (FairyGUI.GImage)GetChildAt(5);
            m_n7 = (FairyGUI.GList)GetChildAt(6);
            m_n8 = (FairyGUI.GList)GetChildAt(7);
            m_n13 = (FairyGUI.GImage)GetChildAt(8);
            m_n14 = (FairyGUI.GImage)GetChildAt(9);
            m_n10 = (FairyGUI.GTextField)GetChildAt(10);
            m_n12 = (FairyGUI.GImage)GetChildAt(11);
            m_n15 = (FairyGUI.GTextField)GetChildAt(12);
            m_n17 = (FairyGUI.GTextField)GetChildAt(13);
            m_n18 = (FairyGUI.GTextField)GetChildAt(14);
            m_n19 = (FairyGUI.GComponent)GetChildAt(15);
            m_n20 = (FairyGUI.GList)GetChildAt(16);
            m_n23 = (FairyGUI.GImage)GetChildAt(17);
            m_n27 = (FairyGUI.GImage)GetChildAt(18);
            m_n28 = (FairyGUI.GImage)GetChildAt(19);
            m_t0 = GetTransitionAt(0);
            m_t2 = GetTransitionAt(1);
            m_t3 = GetTransitionAt(2);
        }

        protected override void OnInit()
        {
            base.OnInit();

            // Each registration here has a matching removal in Dispose with the same event key,
            // type arguments and handler; keep them paired when adding an event.
            EventDispatcher.AddEventListener<Versus>(UIEvents.ViewBattle.PrepareChar, PrepareChar);
            EventDispatcher.AddEventListener<ProtoFiles.BattleInfo.Action>(UIEvents.ViewBattle.ShowActionEffect, OnShowActionEffect);
            EventDispatcher.AddEventListener<string>(UIEvents.ViewBattle.AddBatteLog, AddBattleLog);
            EventDispatcher.AddEventListener<bool>(UIEvents.ViewBattle.ShowResult, ShowResult);
            EventDispatcher.AddEventListener<string, string, string, string>(UIEvents.ViewBattle.Init, Init);

            m_n3.onClick.Add(OnClickClose);
            m_n19.onClick.Add(OnClickPopUp);

            // Removes layout items from the log list so its entries come only from AddBattleLog.
            m_n20.RemoveChildren();
            m_n7.scrollPane.bouncebackEffect = false;
            m_n8.scrollPane.bouncebackEffect = false;
        }

        public override void Dispose()
        {
            // Listeners are removed so battle events raised after this window is gone no longer
            // reach its handlers.
            base.Dispose();

            EventDispatcher.RemoveEventListener<Versus>(UIEvents.ViewBattle.PrepareChar, PrepareChar);
            EventDispatcher.RemoveEventListener<ProtoFiles.BattleInfo.Action>(UIEvents.ViewBattle.ShowActionEffect, OnShowActionEffect);
            EventDispatcher.RemoveEventListener<string>(UIEvents.ViewBattle.AddBatteLog, AddBattleLog);
            EventDispatcher.RemoveEventListener<bool>(UIEvents.ViewBattle.ShowResult, ShowResult);
            EventDispatcher.RemoveEventListener<string, string, string, string>(UIEvents.ViewBattle.Init, Init);

            m_n3.onClick.Remove(OnClickClose);
            m_n19.onClick.Remove(OnClickPopUp);
        }

        void OnClickPopUp()
        {
            _showLog = !_showLog;
            if (_showLog)
            {
                m_t0.Play();
            }
            else
            {
                m_t0.PlayReverse();
            }
        }

        private void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win");
            // After the window closes, the battle tick is switched off with a false ViewBattleTick
            // event, and then the view is quit.
            EventDispatcher.TriggerEvent<bool>(BattleEvents.ViewBattleTick, false);
            ViewBattleFightHelper.Instance.QuitView();

            // The flag is cleared after OpenEndData so the mail result screen is reopened only
            // once per flagged battle.
            if (UI_youjian.isEmailEvent)
            {
                UI_youjian.OpenEndData();
                UI_youjian.isEmailEvent = false;
            }
        }

        /// <summary>
        /// 战斗界面初始化
        /// </summary>
        private void Init(string name1, string name2, string leftAddition, string rightAddition)
        {
            // Null or empty names fall back to the localized "@Self" and "@Enemy" strings; the
            // bonus strings are written as given.
            m_n17.text = string.IsNullOrEmpty(name1) ? common.getLanguageString("@Self") : name1;
            m_n18.text = string.IsNullOrEmpty(name2) ? common.getLanguageString("@Enemy") : name2;

            m_n10.text = leftAddition;
            m_n15.text = rightAddition;
            // Both result images are hidden so a result from an earlier battle is not left
            // showing; ShowResult reveals one of them.
            m_n28.visible = false;
            m_n27.visible = false;
        }

        private void PrepareChar(Versus info)
        {
            // All three lists, including the log, go back to the pool, so each PrepareChar starts
            // with a fresh roster and an empty log.
            m_n7.RemoveChildrenToPool();
            m_n8.RemoveChildrenToPool();
            m_n20.RemoveChildrenToPool();

            // Roles are added when the "UI_jueseyou" package callback runs, not necessarily by the
            // time PrepareChar returns.
            UIManager.AddPackage("UI_jueseyou", delegate 
            {
                for (int i = 0; i < info.character.Count; i++)
                {
                    // Even positions go to m_n7 as UI_jueseyou and odd ones to m_n8 as
                    // UI_juesezuo, so positions 0, 2 and 4 fill m_n7 and 1, 3 and 5 fill m_n8.
                    // onShowPersonEffect relies on the same split.
                    if (info.character[i].pos % 2 == 0)
                    {
                        UI_jueseyou uiRole = m_n7.AddItemFromPool("ui://iode2at5vod3u") as UI_jueseyou;
                        uiRole.OnInit(info.character[i], true);
                    }
                    else 
                    {
                        UI_juesezuo uiRole = m_n8.AddItemFromPool("ui://iode2at5ikd6w") as UI_juesezuo;
                        uiRole.OnInit(info.character[i], true);
                    }
                }
            });
        }
        /// <summary>
        /// Each passive target is updated as hit and not buffed. The active person counts as hit
        /// only when there are no passive targets, and action types 1 and 2 override that to buff
        /// and not hit. For example, type 0 with two targets gives the active person isHit false
        /// and isBuff false, type 0 with no targets gives isHit true, and type 2 gives isBuff true
        /// either way.
        /// </summary>
        private void OnShowActionEffect(ProtoFiles.BattleInfo.Action action)
        {
            bool isHit = false;
            bool isBuff = false;
            for (int i = 0; i < action.passive.Count; i++)
            {
                onShowPersonEffect(action.passive[i], true, true, false);
            }
            if (action.passive.Count == 0)
            {
                isHit = true;
            }
            if (action.type == 1 || action.type == 2)
            {
                isHit = false;
                isBuff = true;
            }
            string skillName = string.Empty;
            // A skillId of 0 leaves the name empty and skips the skill lookup.
            if (action.skillId != 0)
                skillName = SkillData.GetSkillName(action.skillId);
            onShowPersonEffect(action.active, false, isHit, isBuff, skillName);
            
        }
        /// <summary>
        /// Picks the list with the same even/odd rule as PrepareChar, then scans it for the first
        /// component whose pos equals person.pos. When nothing matches, the call does nothing.
        /// </summary>
        public void onShowPersonEffect(ProtoFiles.BattleInfo.Person person, bool ispassive, bool isHit, bool isBuff, string skillName = "")
        {
            if (person.pos % 2 == 0)
            {
                UI_jueseyou info = null;
                for (int i = 0; i < m_n7.numChildren; i++)
                {
                    if ((m_n7.GetChildAt(i) as UI_jueseyou).pos == person.pos)
                    {
                        info = (m_n7.GetChildAt(i) as UI_jueseyou);
                        break;
                    }
                }
                if (info != null)
                {
                    info.Update(person, isHit, isBuff, skillName);
                }

            }
            else 
            {
                UI_juesezuo info = null;
                for (int i = 0; i < m_n8.numChildren; i++)
                {
                    if ((m_n8.GetChildAt(i) as UI_juesezuo).pos == person.pos)
                    {
                        info = (m_n8.GetChildAt(i) as UI_juesezuo);
                        break;
                    }
                }
                if (info != null)
                {
                    info.Update(person, isHit, isBuff, skillName);
                }
            }
        }

        private void ShowResult(bool isLeftWin)
        {
            // true reveals m_n28 and plays m_t2; false reveals m_n27 and plays m_t3.
            if (isLeftWin)
            {
                m_n28.visible = true;
                m_t2.Play();
            }
            else
            {
                m_n27.visible = true;
                m_t3.Play();
            }
        }
        
        public void AddBattleLog(string log)
        {
            // Null or empty text becomes one space, so an entry is still added.
            if (string.IsNullOrEmpty(log)) log = " ";
            // The scroll position is read before the entry is added. The list follows new entries
            // only when the reader was already at the bottom, and a reader who has scrolled up
            // keeps their place.
            bool isScrollBottom = m_n20.scrollPane.isBottomMost;
            UIManager.AddPackage("UI_liaotian", delegate 
            {
                UI_liaotian uiComp = m_n20.AddItemFromPool("ui://iode2at5wgp0s") as UI_liaotian;
                uiComp.m_n1.text = log;
                // Once the log grows past 20 entries, the oldest entries at the front go back to
                // the pool.
                if (m_n20.numChildren > 20)
                {
                    m_n20.RemoveChildrenToPool(0, m_n20.numChildren - 20);
                }
                if (isScrollBottom)
                {
                    m_n20.scrollPane.ScrollBottom(true);
                }
            }); 
        }

        /// <summary>
        /// Overwrites the newest entry in place. With no entries, it falls back to AddBattleLog,
        /// which adds one in the package callback. Unlike AddBattleLog, the overwrite writes null
        /// or empty text unchanged.
        /// </summary>
        public void RefreshLastBattleLog(string log)
        {
            if (m_n20.numChildren > 0)
            {
                UI_liaotian uiComp = m_n20.GetChildAt(m_n20.numChildren - 1) as UI_liaotian;
                uiComp.m_n1.text = log;
            }
            else 
            {
                AddBattleLog(log);
            }
        }


    }
}
