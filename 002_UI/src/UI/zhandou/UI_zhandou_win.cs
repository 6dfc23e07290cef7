/*
 * Drives a battle screen window. It binds the designed child objects by index and subscribes to
 * battle, map and UI events through the shared EventDispatcher. It turns those events into
 * on-screen changes: a capped scrolling battle log, a countdown label, looping "searching" and
 * "next opponent" animations, win and lose flashes, and character slots split into two lists by
 * even or odd position. ConstructFromXML must run first so the fields exist, OnInit then registers
 * listeners and button handlers, and Dispose removes that same set. Button handlers open other
 * windows, raise battle events or send fast-fight purchase packets after a confirm dialog, reading
 * player state from ServerDataManager.
 */
namespace UI.zhandou
{
	using System;
	using System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using UnityEngine;

	using Welrovo.Util;
	using Welrovo.Game;
	using Welrovo.GameData;
	using ProtoFiles;
	using Assets.Scripts.GameLogic;
	using EventDispatcher = Welrovo.Util.EventDispatcher;

	public class UI_zhandou_win : WindowEx
	{
		public const string URL = "ui://iode2at5kdg80";

		/// <summary>
		/// The cast only succeeds when the package item is bound to this class; otherwise the
		/// explicit cast throws InvalidCastException.
		/// </summary>
		public static UI_zhandou_win CreateInstance()
		{
			return (UI_zhandou_win)UIPackage.CreateObject("zhandou", "zhandou_win");
		}

		public FairyGUI.Controller m_c1;
		public UI_TaiTouAnNiu1 m_n266;
		public FairyGUI.GImage m_n277;
		public FairyGUI.GLoader m_n302;
		public FairyGUI.GGraph m_n2;
		public FairyGUI.GImage m_n230;
		public FairyGUI.GImage m_n297;
		public UI_ZhanDou_TiaoZhanboss m_n19;
		public FairyGUI.GImage m_n236;
		public FairyGUI.GTextField m_n25;
		public FairyGUI.GImage m_n183;
		public FairyGUI.GList m_n163;
		public FairyGUI.GList m_n169;
		public FairyGUI.GImage m_n20;
		public FairyGUI.GList m_n206;
		public FairyGUI.GComponent m_n260;
		public FairyGUI.GTextField m_n26;
		public FairyGUI.GList m_n207;
		public FairyGUI.GImage m_n265;
		public FairyGUI.GList m_n208;
		public FairyGUI.GTextField m_n217;
		public FairyGUI.GTextField m_n218;
		public FairyGUI.GTextField m_n219;
		public FairyGUI.GTextInput m_n220;
		public FairyGUI.GGraph m_n232;
		public FairyGUI.GImage m_n298;
		public FairyGUI.GList m_n162;
		public FairyGUI.GTextField m_n237;
		public FairyGUI.GImage m_n238;
		public FairyGUI.GImage m_n240;
		public FairyGUI.GImage m_n241;
		public FairyGUI.GTextField m_n242;
		public FairyGUI.GImage m_n243;
		public FairyGUI.GImage m_n244;
		public FairyGUI.GComponent m_n250;
		public FairyGUI.GTextField m_n173;
		public FairyGUI.GComponent m_n246;
		public FairyGUI.GTextField m_n210;
		public FairyGUI.GComponent m_n251;
		public FairyGUI.GTextField m_n252;
		public FairyGUI.GComponent m_n253;
		public FairyGUI.GTextField m_n254;
		public FairyGUI.GImage m_n275;
		public FairyGUI.GImage m_n185;
		public FairyGUI.GComponent m_n255;
		public FairyGUI.GTextField m_n227;
		public FairyGUI.GTextField m_n263;
		public UI_ZhanDouTongJi m_n264;
		public FairyGUI.GComponent m_n267;
		public FairyGUI.GTextField m_n269;
		public FairyGUI.GComponent m_n261;
		public FairyGUI.GTextField m_n27;
		public FairyGUI.GComponent m_n262;
		public FairyGUI.GTextField m_n29;
		public FairyGUI.GImage m_n282;
		public FairyGUI.GImage m_n283;
		public FairyGUI.GImage m_n284;
		public FairyGUI.GComponent m_n292;
		public FairyGUI.GTextField m_n291;
		public FairyGUI.GComponent m_n256;
		public FairyGUI.GTextField m_n28;
		public FairyGUI.GImage m_n296;
		public UI_emojiBtn m_n300;
		public UI_emojiUI m_n301;
		public FairyGUI.GComponent m_n303;
		public FairyGUI.GComponent m_n304;
		public FairyGUI.GImage m_n305;
		public FairyGUI.Transition m_t0;
		public FairyGUI.Transition m_t1;
		public FairyGUI.Transition m_t2;
		public FairyGUI.Transition m_t3;
		public FairyGUI.Transition m_t4;
		public FairyGUI.Transition m_t5;
		public FairyGUI.Transition m_t6;
		public FairyGUI.Transition m_t7;
		/// <summary>
		/// Set by a CountDown event and cleared when the parsed countdown reaches zero; while it is
		/// false, SetCountDown updates the text but does not make the label visible.
		/// </summary>
		private bool _isbeganCountdown;

		public string nextChanllengeName = string.Empty;

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Children and transitions are fetched by position, so this order must match the
			// layout in the package; a mismatch makes a cast throw InvalidCastException or binds
			// the wrong object.
			m_c1 = GetControllerAt(0);
			m_n266 = (UI_TaiTouAnNiu1)GetChildAt(0);
			m_n277 = (FairyGUI.GImage)GetChildAt(1);
			m_n302 = (FairyGUI.GLoader)GetChildAt(2);
			m_n2 = (FairyGUI.GGraph)GetChildAt(3);
			m_n230 = (FairyGUI.GImage)GetChildAt(4);
			m_n297 = (FairyGUI.GImage)GetChildAt(5);
			m_n19 = (UI_ZhanDou_TiaoZhanboss)GetChildAt(6);
			m_n236 = (FairyGUI.GImage)GetChildAt(7);
			m_n25 = (FairyGUI.GTextField)GetChildAt(8);
			m_n183 = (FairyGUI.GImage)GetChildAt(9);
			m_n163 = (FairyGUI.GList)GetChildAt(10);
			m_n169 = (FairyGUI.GList)GetChildAt(11);
			m_n20 = (FairyGUI.GImage)GetChildAt(12);
			m_n206 = (FairyGUI.GList)GetChildAt(13);
			m_n260 = (FairyGUI.GComponent)GetChildAt(14);
			m_n26 = (FairyGUI.GTextField)GetChildAt(15);
			m_n207 = (FairyGUI.GList)GetChildAt(16);
			m_n265 = (FairyGUI.GImage)GetChildAt(17);
			m_n208 = (FairyGUI.GList)GetChildAt(18);
			m_n217 = (FairyGUI.GTextField)GetChildAt(19);
			m_n218 = (FairyGUI.GTextField)GetChildAt(20);
			m_n219 = (FairyGUI.GTextField)GetChildAt(21);
			m_n220 = (FairyGUI.GTextInput)GetChildAt(22);
			m_n232 = (FairyGUI.GGraph)GetChildAt(23);
			m_n298 = (FairyGUI.GImage)GetChildAt(24);
			m_n162 = (FairyGUI.GList)GetChildAt(25);
			m_n237 = (FairyGUI.GTextField)GetChildAt(26);
			m_n238 = (FairyGUI.GImage)GetChildAt(27);
			m_n240 = (FairyGUI.GImage)GetChildAt(28);
			m_n241 = (FairyGUI.GImage)GetChildAt(29);
			m_n242 = (FairyGUI.GTextField)GetChildAt(30);
			m_n243 = (FairyGUI.GImage)GetChildAt(31);
			m_n244 = (FairyGUI.GImage)GetChildAt(32);
			m_n250 = (FairyGUI.GComponent)GetChildAt(33);
			m_n173 = (FairyGUI.GTextField)GetChildAt(34);
			m_n246 = (FairyGUI.GComponent)GetChildAt(35);
			m_n210 = (FairyGUI.GTextField)GetChildAt(36);
			m_n251 = (FairyGUI.GComponent)GetChildAt(37);
			m_n252 = (FairyGUI.GTextField)GetChildAt(38);
			m_n253 = (FairyGUI.GComponent)GetChildAt(39);
			m_n254 = (FairyGUI.GTextField)GetChildAt(40);
			m_n275 = (FairyGUI.GImage)GetChildAt(41);
			m_n185 = (FairyGUI.GImage)GetChildAt(42);
			m_n255 = (FairyGUI.GComponent)GetChildAt(43);
			m_n227 = (FairyGUI.GTextField)GetChildAt(44);
			m_n263 = (FairyGUI.GTextField)GetChildAt(45);
			m_n264 = (UI_ZhanDouTongJi)GetChildAt(46);
			m_n267 = (FairyGUI.GComponent)GetChildAt(47);
			m_n269 = (FairyGUI.GTextField)GetChildAt(48);
			m_n261 = (FairyGUI.GComponent)GetChildAt(49);
			m_n27 = (FairyGUI.GTextField)GetChildAt(50);
			m_n262 = (FairyGUI.GComponent)GetChildAt(51);
			m_n29 = (FairyGUI.GTextField)GetChildAt(52);
			m_n282 = (FairyGUI.GImage)GetChildAt(53);
			m_n283 = (FairyGUI.GImage)GetChildAt(54);
			m_n284 = (FairyGUI.GImage)GetChildAt(55);
			m_n292 = (FairyGUI.GComponent)GetChildAt(56);
			m_n291 = (FairyGUI.GTextField)GetChildAt(57);
			m_n256 = (FairyGUI.GComponent)GetChildAt(58);
			m_n28 = (FairyGUI.GTextField)GetChildAt(59);
			m_n296 = (FairyGUI.GImage)GetChildAt(60);
			m_n300 = (UI_emojiBtn)GetChildAt(61);
			m_n301 = (UI_emojiUI)GetChildAt(62);
			m_n303 = (FairyGUI.GComponent)GetChildAt(63);
			m_n304 = (FairyGUI.GComponent)GetChildAt(64);
			m_n305 = (FairyGUI.GImage)GetChildAt(65);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
			m_t5 = GetTransitionAt(5);
			m_t6 = GetTransitionAt(6);
			m_t7 = GetTransitionAt(7);
		}

		protected override void OnInit()
		{
			base.OnInit();
			
			// Every listener added here is removed in Dispose with the same delegate; adding one
			// here without its removal keeps the handler registered after the window is disposed.
			EventDispatcher.AddEventListener<string>(Events.UIEvents.BattleEvents.AddBattleLog, AddBattleLog);
			EventDispatcher.AddEventListener<string>(Events.UIEvents.BattleEvents.RefreshLastBattleLog, RefreshLastBattleLog);
			EventDispatcher.AddEventListener<int>(Events.UIEvents.BattleEvents.CountDown, BeginCountDown);
			EventDispatcher.AddEventListener<bool>(Events.UIEvents.BattleEvents.SearchEnemy, SearchEnemy);
			EventDispatcher.AddEventListener(Events.UIEvents.BattleEvents.NextChanllenge, RefreshNextFightName);
			EventDispatcher.AddEventListener(Events.UIEvents.BattleEvents.StartBattle, StartBattle);
			EventDispatcher.AddEventListener(Events.UIEvents.BattleEvents.WinBattle, WinBattle);
			EventDispatcher.AddEventListener(Events.UIEvents.BattleEvents.LoseBattle, LoseBattle);
            EventDispatcher.AddEventListener(Events.MapEvents.UpdateMap, UpdateMapName);
            EventDispatcher.AddEventListener<bool>(Events.UIEvents.resetAllCharacter, resetAllCharacter);
            EventDispatcher.AddEventListener<BattleInfo.Character>(Events.UIEvents.onPrepareCharacter, onPrepareCharacter);
            EventDispatcher.AddEventListener(Events.UIEvents.onPrepareEmptyCharacter, onPrepareEmptyCharacter);
            EventDispatcher.AddEventListener<BattleInfo.Action>(Events.UIEvents.onShowActionEffect, onShowActionEffect);
			EventDispatcher.AddEventListener<bool>(Events.UIEvents.BattleEvents.ShowOrHideSkipBattle, OnShowOrHideSkipBattle);
            // Tells the battle logic to start ticking; Dispose raises the same event with false,
            // so this window's lifetime brackets the tick.
            EventDispatcher.TriggerEvent<bool>(Events.BattleEvents.BeginTick, true);
			m_n26.text = common.getLanguageString("@NormalDungeon");
			m_n27.text = common.getLanguageString("@FastBattle");
			m_n28.text = common.getLanguageString("@WorldChat");
			m_n29.text = common.getLanguageString("@BattleAccountTitle");
			m_n291.text = common.getLanguageString("@SkipBattle");
			m_n19.onClick.Add(OnClickChallengeBossBtn);

			// The log list and both character lists start empty, and bounce-back is turned off for
			// the two character lists.
			m_n162.RemoveChildren();
			m_n163.RemoveChildren();
			m_n163.scrollPane.bouncebackEffect = false;
			m_n169.RemoveChildren();
			m_n169.scrollPane.bouncebackEffect = false;
			m_n260.onClick.Add(OnClickNormalDungeaon);
			m_n292.onClick.Add(OnClickSkipBattle);
			m_n261.onClick.Add(OnCliCkQuickBattle);
			m_n256.onClick.Add(OnClickChat);
			m_n262.onClick.Add(OnClickStatistics);
			m_n264.onClick.Add(HideStatistics);
			m_n300.onClick.Add(OnEmojiBtnClick);
			// Emoji picks arrive through the item click of the emoji panel's inner list, not
			// through the panel itself.
			m_n301.m_list.onClickItem.Add(OnClickEmojiBtnClick);
			m_n264.Init();
			// Starts with the skip button hidden, which through UpdateBattleBg also sets the
			// default non-PvP background.
			OnShowOrHideSkipBattle(false);
		}

		private void OnClickEmojiBtnClick(EventContext context)
		{
			// Appends the clicked button's text as an "[:name]" token, e.g. input "hi" and button
			// text "smile" give "hi[:smile]", then tells the chat window its input changed.
			FairyGUI.GButton button = (FairyGUI.GButton)context.data;
			if (m_n220.text.Equals(String.Empty))
			{
				m_n220.text = string.Empty;
			}
			m_n220.text = m_n220.text + "[:" + button.text + "]";
			UI_chat.OnInputChanged();
		}

		private void OnEmojiBtnClick(EventContext context)
		{
			if (m_n301.visible)
			{
				m_n301.visible = false;
			}
			else
			{
				m_n301.visible = true;
			}
		}

		protected override void AddSpecialRelation()
		{
			// The background loader stretches with the window's width, while m_n183 stops
			// following the window's height.
			m_n302.AddRelation(this, RelationType.Width);
			m_n183.RemoveRelation(this, RelationType.Height);
		}

		private void SetActivity()
		{
			// Both badges are placed from m_n303's current x. If both activities are open, m_n304
			// sits 40 units right of m_n303; if only one is open, that badge takes the original x;
			// if neither is open, visibility and positions are left as they were.
			float originX = m_n303.x;
			if (HPOpenActivitySyncSProcess.isActivityOpen((int)ProtoFiles.ActivityId.QUICK_REWARD_RATIO) && HPOpenActivitySyncSProcess.isActivityOpen((int)ProtoFiles.ActivityId.EXP_MAP_DROP_RATIO))
			{
				m_n303.visible = true;
				m_n303.x = originX;
				m_n304.visible = true;
				m_n304.x = originX + 40f;
			}
			else if (HPOpenActivitySyncSProcess.isActivityOpen((int)ProtoFiles.ActivityId.QUICK_REWARD_RATIO))
			{
				m_n304.visible = false;
				m_n303.visible = true;
				m_n303.x = originX;
			}
			else if (HPOpenActivitySyncSProcess.isActivityOpen((int)ProtoFiles.ActivityId.EXP_MAP_DROP_RATIO))
			{
				m_n303.visible = false;
				m_n304.visible = true;
				m_n304.x = originX;
			}
		}

		protected override void OnShown()
		{
			base.OnShown();
			// Remaining purchases are the VIP level's buyFastFightTimes minus purchases already
			// made, e.g. 5 allowed and 3 used leave 2, which shows m_n305; 0 or less hides it.
			int vipLevel = ServerDataManager.instance.mUserPlayerInfo.VipLevel;
			int used = ServerDataManager.instance.PlayerStateInfo.FastFightBuyTimes;
			int left = GameData<VipPrivilegeData>.dataMap[vipLevel].buyFastFightTimes - used;
			if (left > 0)
			{
				m_n305.visible = true;
			}
			else
			{
				m_n305.visible = false;
			}

			SetActivity();
			
			// Controller page 1 is used when chat is open, page 0 otherwise.
			m_c1.SetSelectedIndex(ChatManager.isOpenChat ? 1 : 0);
			UI_chat.Init();

            UpdateMapName();

			// isOpenShake becomes true only if chat was closed when the window was shown; OnHide
			// resets it to false.
			if (!ChatManager.isOpenChat)
			{
				isOpenShake = true;
			}
		}

		/// <summary>
		/// Static, so one value is shared by every instance and read without one.
		/// </summary>
		public static bool isOpenShake = false;

		public override void Dispose()
		{
			base.Dispose();

			EventDispatcher.RemoveEventListener<string>(Events.UIEvents.BattleEvents.AddBattleLog, AddBattleLog);
			EventDispatcher.RemoveEventListener<string>(Events.UIEvents.BattleEvents.RefreshLastBattleLog, RefreshLastBattleLog);
			EventDispatcher.RemoveEventListener<int>(Events.UIEvents.BattleEvents.CountDown, BeginCountDown);
			EventDispatcher.RemoveEventListener<bool>(Events.UIEvents.BattleEvents.SearchEnemy, SearchEnemy);
			EventDispatcher.RemoveEventListener(Events.UIEvents.BattleEvents.NextChanllenge, RefreshNextFightName);
			EventDispatcher.RemoveEventListener(Events.UIEvents.BattleEvents.StartBattle, StartBattle);
			EventDispatcher.RemoveEventListener(Events.UIEvents.BattleEvents.WinBattle, WinBattle);
			EventDispatcher.RemoveEventListener(Events.UIEvents.BattleEvents.LoseBattle, LoseBattle);
			EventDispatcher.RemoveEventListener(Events.MapEvents.UpdateMap, UpdateMapName);
            EventDispatcher.RemoveEventListener<bool>(Events.UIEvents.resetAllCharacter, resetAllCharacter);
            EventDispatcher.RemoveEventListener<BattleInfo.Character>(Events.UIEvents.onPrepareCharacter, onPrepareCharacter);
            EventDispatcher.RemoveEventListener(Events.UIEvents.onPrepareEmptyCharacter, onPrepareEmptyCharacter);
            EventDispatcher.RemoveEventListener<BattleInfo.Action>(Events.UIEvents.onShowActionEffect, onShowActionEffect);
			EventDispatcher.RemoveEventListener<bool>(Events.UIEvents.BattleEvents.ShowOrHideSkipBattle, OnShowOrHideSkipBattle);
            EventDispatcher.TriggerEvent<bool>(Events.BattleEvents.BeginTick, false);
			m_n19.onClick.Remove(OnClickChallengeBossBtn);

			m_n260.onClick.Remove(OnClickNormalDungeaon);
			m_n292.onClick.Remove(OnClickSkipBattle);
			m_n261.onClick.Remove(OnCliCkQuickBattle);
			m_n256.onClick.Remove(OnClickChat);
			m_n262.onClick.Remove(OnClickStatistics);
			m_n264.onClick.Remove(HideStatistics);
			// The statistics panel is disposed explicitly once its click handler has been removed.
			m_n264.Dispose();
		}

		protected override void OnHide()
		{
			base.OnHide();
			// Undoes the UI_chat.Init done in OnShown.
			UI_chat.Dipose();
			isOpenShake = false;
		}

		public void AddBattleLog(string log)
		{
			// Whether the list sits at the bottom is read before the new entry is added, so the
			// view follows new lines only when the user was already at the bottom and stays put
			// while they read older ones.
			var atBottom = m_n162.scrollPane.isBottomMost;
			UI_liaotian view = m_n162.AddItemFromPool() as UI_liaotian;
			view.m_n1.text = log;
			// An empty or null log still adds an entry, but with its m_n9 and m_n10 parts hidden.
			if (String.IsNullOrEmpty(log))
			{
				view.m_n9.visible = false;
				view.m_n10.visible = false;
			}
			else
			{
				view.m_n9.visible = true;
				view.m_n10.visible = true;
			}

			// Keeps at most 30 entries by returning the oldest to the pool, e.g. 32 children
			// remove two starting at index 0.
			if (m_n162.numChildren > 30)
			{
				m_n162.RemoveChildrenToPool(0, m_n162.numChildren - 30);
			}

			if (atBottom)
			{
				m_n162.scrollPane.ScrollBottom(true);
			}
		}

		public void RefreshLastBattleLog(string log)
		{
			// Overwrites the newest entry in place rather than appending; with an empty list it
			// falls back to AddBattleLog.
			if (m_n162.numChildren > 0)
			{
				UI_liaotian view = m_n162.GetChildAt(m_n162.numChildren - 1) as UI_liaotian;
				view.m_n1.text = log;
			}
			else
			{
				AddBattleLog(log);
			}
			// The countdown is read after the last "(", e.g. "wait (5)[/color]" gives
			// "5)[/color]", stripped to "5", so SetCountDown(5) runs. Without "(", LastIndexOf
			// returns -1 and the whole string is tried; text that does not parse leaves the
			// countdown alone.
			string time = log.Substring(log.LastIndexOf("(") + 1);
			time = time.Replace(")", string.Empty);
			time = time.Replace("[/color]", string.Empty);
			int t;
			if (int.TryParse(time, out t))
			{
				SetCountDown(t);
			}
		}

		private void WinBattle()
		{
			m_n243.visible = true;
			// The flash image is visible only for the length of the transition and is hidden again
			// in its completion callback.
			m_t5.Play(() =>
			{
				m_n243.visible = false;
			});
		}

		private void LoseBattle()
		{
			m_n244.visible = true;
			// Same pattern as WinBattle, using m_n244 with m_t4.
			m_t4.Play(() =>
			{
				m_n244.visible = false;
			});
		}

		private void BeginCountDown(int time)
		{
			// The time argument is not used; this event only arms the flag, and the numbers
			// themselves come from RefreshLastBattleLog.
			_isbeganCountdown = true;
		}

		private void SetCountDown(int time)
		{
			if (_isbeganCountdown)
			{
				m_n263.visible = true;
			}
			// Zero hides the label and disarms the flag, so a later countdown stays hidden until
			// another CountDown event arrives.
			if (time == 0)
			{
				m_n263.visible = false;
				_isbeganCountdown = false;
			}
			else
			{
				m_n263.text = time.ToString();
			}
		}

		private void SearchEnemy(bool show)
		{
			// SearchEnemy, NextFightBoss and NextFightPlayer share one pattern: showing plays a
			// transition whose completion calls the method again with true, so the animation
			// repeats while it stays shown. If the transition is marked as playing while its image
			// is hidden, the call only stops the transition and returns.
			if (m_t1.playing && !m_n238.visible)
			{
				m_t1.Stop();
				return;
			}
			if (show)
			{
				m_n238.visible = true;
				// Re-entering on completion is what loops the animation; SearchEnemy(false) hides
				// the image and stops it.
				m_t1.Play(() =>
				{
					SearchEnemy(true);
				});
			}
			else
			{
				m_n238.visible = false;
				m_t1.Stop();
			}
		}

		private void StartBattle()
		{
			m_n20.visible = true;
			// The start image is visible only while m_t0 plays.
			m_t0.Play(() =>
			{
				m_n20.visible = false;
			});
		}

		private void RefreshNextFightName()
		{
			// An empty next-challenger name clears every indicator: both opponent loops, the name
			// label and the search loop.
			if (string.IsNullOrEmpty(GameLogic.BattleDataHelper.Instance.NextChanllengeName))
			{
				NextFightBoss(false);
				NextFightPlayer(false);
				m_n242.visible = false;
				SearchEnemy(false);
				return;
			}

			// Otherwise the search image is hidden, the name is shown through the FightLogData
			// template, and NextFightIsBoss picks which looping indicator runs.
			m_n238.visible = false;
			m_n242.visible = true;
			m_n242.text = FightLogData.GetContent("NextChanllengePerson", GameLogic.BattleDataHelper.Instance.NextChanllengeName);
			if (GameLogic.BattleDataHelper.Instance.NextFightIsBoss)
			{
				NextFightBoss(true);
			}
			else
			{
				NextFightPlayer(true);
			}
		}

		private void NextFightBoss(bool show)
		{
			if (m_t2.playing && !m_n240.visible)
			{
				m_t2.Stop();
				return;
			}
			if (show)
			{
				// Showing the boss indicator first stops the search and player indicators, so only
				// one of the three loops runs at a time.
				SearchEnemy(false);
				NextFightPlayer(false);
				m_n240.visible = true;
				m_t2.Play(() =>
				{
					NextFightBoss(true);
				});
			}
			else
			{
				m_n240.visible = false;
				m_t2.Stop();
			}
		}

		private void NextFightPlayer(bool show)
		{
			if (m_t3.playing && !m_n241.visible)
			{
				m_t3.Stop();
				return;
			}
			if (show)
			{
				// Mirrors NextFightBoss: the search and boss indicators are stopped before m_t3
				// starts looping.
				SearchEnemy(false);
				NextFightBoss(false);
				m_n241.visible = true;
				m_t3.Play(() =>
				{
					NextFightPlayer(true);
				});
			}
			else
			{
				m_n241.visible = false;
				m_t3.Stop();
			}
		}

		private void OnClickNormalDungeaon()
		{
			UIManager.Instance.OpenWindow("UI_DiTu_win");
		}

		private void OnClickSkipBattle()
		{
			// Only raises the skip request; the button itself is shown or hidden by the
			// ShowOrHideSkipBattle event.
			EventDispatcher.TriggerEvent(Events.BattleEvents.ReqSkipArena);
		}

		private void OnCliCkQuickBattle()
		{
			string title = common.getLanguageString("@FastBuyTimeTitle");
			string msg = common.getLanguageString("@FastBuyTimeMsg");
			// While fast fights remain, the confirm sends a purchase request with times = 1
			// straight away, without the cost and limit checks below.
			int fastFightTimes = ServerDataManager.instance.PlayerStateInfo.FastFightTimes;
			if (fastFightTimes > 0)
			{
				UIManager.Instance.ShowConfirmWin(ConfirmType.Confirm, title, common.getLanguageString("@FastBattleTimers", fastFightTimes), () =>
				{
					HPBuyFastFightTimes data = new HPBuyFastFightTimes();
					data.times = 1;
					ServerProxy.Instance.SendPakcet(data);
				});
				return;
			}

			int vipLevel = ServerDataManager.instance.mUserPlayerInfo.VipLevel;
			string vipLevelStr = vipLevel.ToString();
			// The cost is indexed by the number of purchases already made, e.g. used = 4 gives
			// 100; at 33 or more it stays at the default 1000.
			int[] goldArr = new int[] { 50, 50, 80, 80, 100, 100, 150, 150, 200, 200, 300, 300, 300, 300, 300, 400, 400, 400, 500, 500, 500, 500, 800, 800, 800, 800, 800, 1000, 1000, 1000, 1000, 1000, 1000 };
			int used = ServerDataManager.instance.PlayerStateInfo.FastFightBuyTimes;
			int gold = 1000;
			if (used < 33)
			{
				gold = goldArr[used];
			}
			
			// The gold check uses the cost before any halving below, e.g. 200 is compared even
			// when 100 would be shown.
			if (gold > ServerDataManager.instance.mUserPlayerInfo.Gold)
			{
                string msgContent = common.getLanguageString("@GoldNotEnoughFastFight_Msg");
                UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@GoldNotEnoughFastFight_Title"), msgContent, () => { UIManager.Instance.OpenWindow("UI_ChongZhi_win", WindowType.CenterScreenWindow); }, null, common.getLanguageString("@RechargeTitle"));
				return;
			}
			
			int leftTime = GameData<VipPrivilegeData>.dataMap[vipLevel].buyFastFightTimes - used;
			// The cost is halved at most once: when SevenDayPrivilege equals 0.5, or else when the
			// EXP_MAP_DROP_RATIO activity is open, e.g. 80 becomes 40.
			if (AchievementManager.SevenDayPrivilege.Equals((float)0.5))
			{
				gold = gold / 2;
			}
			else if (HPOpenActivitySyncSProcess.isActivityOpen((int)ProtoFiles.ActivityId.EXP_MAP_DROP_RATIO))
			{
				gold = gold / 2;
			}
			// When the VIP allowance is used up, a notice appears instead of a dialog.
			if (leftTime <= 0)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@FastBattleNotEnough"));
				return;
			}
			UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, title, common.getLanguageString("@FastBuyTimeMsg", gold, vipLevelStr, leftTime), () =>
			{
				// leftTime is captured when the dialog opens; confirming the last remaining
				// purchase hides m_n305, in line with the check in OnShown.
				if (leftTime == 1)
				{
					m_n305.visible = false;
				}
				HPBuyFastFightTimes data = new HPBuyFastFightTimes();
				data.times = 1;
				ServerProxy.Instance.SendPakcet(data);
			});
		}

		private void OnClickChat()
		{
			// Opening chat switches the controller to page 1 and refreshes the map name, then
			// reruns the base OnShown.
			ChatManager.isOpenChat = true;
			m_c1.SetSelectedIndex(ChatManager.isOpenChat ? 1 : 0);
			UpdateMapName();
			if (!ChatManager.isOpenChat)
			{
				isOpenShake = true;
			}
			base.OnShown();
		}

		private void OnClickStatistics()
		{
			// Clicks are ignored while m_t6 runs, so a show and a hide never overlap; the panel is
			// made visible before the forward play and hidden only after the reverse play ends.
			if (m_t6.playing)
			{
				return;
			}

			if (!m_n264.visible)
			{
				m_n264.visible = true;
				m_t6.Play();
			}
			else
			{
				HideStatistics();
			}
		}

		private void HideStatistics()
		{
			// Also runs when the panel itself is clicked.
			m_t6.PlayReverse(() =>
			{
				m_n264.visible = false;
			});
		}

		private void OnClickChallengeBossBtn()
		{
			// Sends the player's current battle map id along with the challenge request.
			EventDispatcher.TriggerEvent<int>(Events.BattleEvents.ChallengeBoss, ServerDataManager.instance.PlayerStateInfo.CurBattleMap);
		}

        public void UpdateMapName()
        {
            // The label keeps its previous text when player state is missing or the map id has no
            // MapData entry.
            if (ServerDataManager.instance.PlayerStateInfo != null)
            {
                if (GameData<MapData>.dataMap.ContainsKey(ServerDataManager.instance.PlayerStateInfo.CurBattleMap))
                {
                    m_n25.text = GameData<MapData>.dataMap[ServerDataManager.instance.PlayerStateInfo.CurBattleMap].name;
                }
            }
        }

		/// <summary>
		/// 根据对方是否雇佣仇家或者是否是boss或者精英，来修改背景图
		/// </summary>
		private void UpdateBattleBg(bool isInPvp)
		{
			// A battle sequence with battleType 6 uses the "eliteboss" item whatever isInPvp says;
			// otherwise the flag picks "pvp" or the empty default name.
			var charMsgs = GameLogic.BattleDataHelper.Instance.BattleDataSequence;
			if (charMsgs != null && charMsgs.battleType == 6)
			{
				UIManager.SetAutoItem("BattleBg3", "eliteboss", m_n302, null);
				return;
			}

			if (isInPvp)
			{
				UIManager.SetAutoItem("BattleBg3", "pvp", m_n302, null);
			}
			else
			{
				UIManager.SetAutoItem("BattleBg3", string.Empty, m_n302, null);
			}	
		}

        //player----------------------------------------------

        public void resetAllCharacter(bool keepSelf)
		{
			// The clear event fires before the lists change. keepSelf true empties only m_n169
			// (odd positions) and keeps m_n163 (even positions); false empties both.
			EventDispatcher.TriggerEvent(Events.BattleEvents.ClearFightChar);
            if (!keepSelf)
            {
                m_n163.RemoveChildrenToPool();
                m_n169.RemoveChildrenToPool();
            }
            else
            {
                m_n169.RemoveChildrenToPool();
            }
		}

        /// <summary>
        /// 用空数据来填充角色现场
        /// </summary>
        public void onPrepareEmptyCharacter()
        {
            // Pads m_n163 to three slots with placeholders; nothing is added once it already holds
            // three.
            if (m_n163.numChildren < 3)
            {
                // Below the level limit, every missing slot from the current count up to index 2
                // gets a Level placeholder, e.g. one existing child adds indices 1 and 2.
                if (ServerDataManager.instance.mUserRoleInfo.Level < GameConfig.LevelLimit["MecenaryLvLimit"])
                {
                    for (int i = m_n163.numChildren; i < 3; i++)
                    {
                        UI_NoMercenary pla = m_n163.AddItemFromPool("ui://iode2at5vqoy2k") as UI_NoMercenary;
                        pla.Init(TipType.Level, MercenaryData.GetGroupIdByIndex(i), common.getLanguageString("@AvailableMercenary", MercenaryData.GetGroupMercenaryNameByIndex(i)), GameConfig.LevelLimit["MecenaryLvLimit"]);
                    }
                }

                else if (ServerDataManager.instance.getUserBasicInfo().Recharge == 0)
                {
                    if (m_n163.numChildren == 1)
                    {
                        UI_NoMercenary pla = m_n163.AddItemFromPool("ui://iode2at5vqoy2k") as UI_NoMercenary;
                        pla.Init(TipType.Opened, MercenaryData.GetGroupIdByIndex(1), common.getLanguageString("@AvailableMercenary", MercenaryData.GetGroupMercenaryNameByIndex(1)));

                        pla = m_n163.AddItemFromPool("ui://iode2at5vqoy2k") as UI_NoMercenary;
                        pla.Init(TipType.Charge, MercenaryData.GetGroupIdByIndex(2), common.getLanguageString("@AvailableMercenary", MercenaryData.GetGroupMercenaryNameByIndex(2)));
                    }

                    else
                    {
                        UI_NoMercenary pla = m_n163.AddItemFromPool("ui://iode2at5vqoy2k") as UI_NoMercenary;
                        pla.Init(TipType.Charge, MercenaryData.GetGroupIdByIndex(2), common.getLanguageString("@AvailableMercenary", MercenaryData.GetGroupMercenaryNameByIndex(2)));
                    }
                }
                else if (m_n163.numChildren == 1)
                {
                    for (int i = m_n163.numChildren; i < 3; i++)
                    {
                        UI_NoMercenary pla = m_n163.AddItemFromPool("ui://iode2at5vqoy2k") as UI_NoMercenary;
                        pla.Init(TipType.Opened, MercenaryData.GetGroupIdByIndex(i), common.getLanguageString("@AvailableMercenary", MercenaryData.GetGroupMercenaryNameByIndex(i)));
                    }
                }
                else
                {
                    UI_NoMercenary pla = m_n163.AddItemFromPool("ui://iode2at5vqoy2k") as UI_NoMercenary;
                    // Otherwise one Opened placeholder is added, its group index taken from the
                    // fight character in slot 2: an itemId above 9 picks group 1, anything else
                    // group 2.
                    int groupType = GameLogic.BattleFightHelper.Instance.GetFightChar(2).itemId > 9 ? 1 : 2;
                    pla.Init(TipType.Opened, MercenaryData.GetGroupIdByIndex(groupType), common.getLanguageString("@AvailableMercenary", MercenaryData.GetGroupMercenaryNameByIndex(groupType)));
                }
            }
        }

		public void onPrepareCharacter(BattleInfo.Character oneCha)
		{
            // A null character is logged and dropped.
            if (oneCha == null)
            {
                LoggerHelper.Error("Character info is null");
                return;
            }
            // Even positions go to m_n163 and odd ones to m_n169, the same split
            // onShowPersonEffect uses to find views. Position 0 is moved to the front; other even
            // positions are appended in arrival order.
            if (oneCha.pos % 2 == 0)
            {
                if (oneCha.pos == 0)
                {
                    UI_jueseyou pla = m_n163.AddItemFromPool() as UI_jueseyou;
                    m_n163.SetChildIndex(pla, 0);
                    pla.OnInit(oneCha);
                }
                else
                {
                    UI_jueseyou pla = m_n163.AddItemFromPool() as UI_jueseyou;
                    pla.OnInit(oneCha);
                }
            }
            else if (oneCha.pos == 1)
            {
                // Position 1 is appended when its type is 1 or 2, put at the front when its itemId
                // is in MonsterData, and not added at all otherwise; other odd positions are
                // appended.
                if (oneCha.type == 1 || oneCha.type == 2)
                {
                    UI_juesezuo pla = m_n169.AddItemFromPool() as UI_juesezuo;
                    pla.OnInit(oneCha);
                }
                else if (GameData<MonsterData>.dataMap.ContainsKey(oneCha.itemId))
                {
                    UI_juesezuo pla = m_n169.AddItemFromPool() as UI_juesezuo;
                    m_n169.SetChildIndex(pla, 0);
                    pla.OnInit(oneCha);
                }
            }
            else
            {
                UI_juesezuo pla = m_n169.AddItemFromPool() as UI_juesezuo;
                pla.OnInit(oneCha);
            }
		}

		private void OnShowOrHideSkipBattle(bool isShow)
		{
			// The skip button's visibility doubles as the PvP flag for the background.
			m_n291.visible = isShow;
			m_n292.visible = isShow;
			UpdateBattleBg(isShow);
		}

		#region player show effect
		public void onShowActionEffect(BattleInfo.Action action)
		{
			bool isHit = false;
			bool isBuff = false;

			// Each passive target is updated as passive and hit, with no buff.
			for (int i = 0; i < action.passive.Count; i++)
			{
				onShowPersonEffect(action.passive[i], true, true, false);
			}
			// The active person counts as hitting only when there are no passive targets; action
			// types 1 and 2 turn that into a buff with no hit, whatever the target count.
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
			// A skillId of 0 leaves the skill name empty.
			if (action.skillId != 0)
			{
				skillName = SkillData.GetSkillName(action.skillId);
			}
			onShowPersonEffect(action.active, false, isHit, isBuff, skillName);
		}

		public void onShowPersonEffect(BattleInfo.Person person, bool ispassive, bool isHit, bool isBuff, string skillName = "")
		{
			// Views are matched by pos within the list chosen by parity; when none matches, the
			// update is dropped.
			if (person.pos % 2 == 0)
			{
				UI_jueseyou cha1 = null;
				for (int i = 0; i < m_n163.numChildren; i++)
				{
					UI_jueseyou view = m_n163.GetChildAt(i) as UI_jueseyou;
					if (view != null && view.pos == person.pos)
					{
						cha1 = view;
						break;
					}
				}
				if (cha1 != null)
				{
					cha1.Update(person, isHit, isBuff, skillName);
				}
			}
			else
			{
				UI_juesezuo cha2 = null;
				for (int i = 0; i < m_n169.numChildren; i++)
				{
					if ((m_n169.GetChildAt(i) as UI_juesezuo).pos == person.pos)
					{
						cha2 = m_n169.GetChildAt(i) as UI_juesezuo;
						break;
					}
				}
				if (cha2 != null)
				{
					cha2.Update(person, isHit, isBuff, skillName);
				}
			}
		}

		#endregion
	}
}
