/*
 * Drives the battle screens of a running GameSession by calling FairyGUI onClick handlers
 * directly, then checks window text, the request log and the player data held by
 * ServerDataManager. Each test reaches its screen from the main screen, waits with WaitFor for the
 * window it expects, and uses RunUntil or RunFrames to let frames pass so server replies are
 * applied. Request traffic is checked by counting or searching "request N ->" lines in game.Log,
 * often against a count taken just before the click. The tests share player state such as coins,
 * fast battles and boss attempts, and most end by asserting that Home() succeeds.
 */
using System.Linq;
using FairyGUI;
using UI.CommonUI;
using UI.ditu;
using UI.ditu_xin;
using UI.Info;
using UI.tiaozhanmingjiang;
using UI.zhandou;
using Welrovo.Game;
using Xunit;

namespace Game.Tests
{
    // Jobs 16-18, 29, 31-34: the idle battle engine, the battle screen, the stage map and boss sweep,
    // the fast battle report, the elite bosses and the new-player guide. Run right after the start
    // (collection "2 battle"), while the new player's guide still waits for its first tap.
    [Collection("2 battle")]
    public class BattleTests
    {
        /// <summary>
        /// Every fact uses the session from GameSession.Get(). Counters spent in one test, such as
        /// fast battles and boss attempts, stay spent for the tests that follow.
        /// </summary>
        readonly GameSession game = GameSession.Get();

        /// <summary>
        /// Joins the text of each child in child order, one per line, so two children "a" and "b"
        /// give "a\nb" and an empty list gives "". Contains can then search the whole list, and the
        /// joined text also works as an assertion message.
        /// </summary>
        static string Lines(GList list, System.Func<GObject, string> text) =>
            string.Join("\n", Enumerable.Range(0, list.numChildren).Select(i => text(list.GetChildAt(i))));

        /// <summary>
        /// Every row of the battle log list m_n162 is cast to UI_liaotian, so a row of any other
        /// type throws InvalidCastException.
        /// </summary>
        static string Log(UI_zhandou_win win) => Lines(win.m_n162, o => ((UI_liaotian)o).m_n1.text);

        UI_zhandou_win BattleTab()
        {
            // The main screen comes first, because the menu bar instance whose m_n2 is clicked
            // belongs to it.
            game.MainScreen();
            UI_CaiDanLan.Instance.m_n2.onClick.Call();
            return game.WaitFor<UI_zhandou_win>("UI_zhandou_win");
        }

        /// <summary>
        /// Returns null when no child named "FixTip" exists or it is not a UI_FixTip, so the
        /// assertion that uses it fails on the text instead of throwing.
        /// </summary>
        string FixTip() => (GRoot.inst.GetChild("FixTip") as UI_FixTip)?.m_n4.text;

        [Fact]
        public void A_Job18_TheNewPlayersGuidePointsAtHomeThenTheEquipmentAndSkillGuidesFollow()
        {
            game.MainScreen();
            // The guide layer is checked only after a few frames, giving it time to be added under
            // GRoot.
            game.RunFrames(5);
            // The "as" cast yields null if the layer is absent, which the next assertion reports.
            var guide = GRoot.inst.GetChild("GuideLayer") as UI.GuidLeader.UI_GuideLayer;
            Assert.NotNull(guide);
            Assert.Equal("Tap Home to see your camp.", guide.m_n19.text);

            // m_n1 on the menu bar is the button the first guide step points at.
            UI_CaiDanLan.Instance.m_n1.onClick.Call();
            game.RunFrames(5);
            // The role is past level 5, so the equipment guide (3) follows, and the skill guide (5)
            // follows that one when it is skipped.
            guide = GRoot.inst.GetChild("GuideLayer") as UI.GuidLeader.UI_GuideLayer;
            Assert.Equal("Tap Role to see your gear.", guide.m_n19.text);
            // m_n46 skips the current guide step. The layer is looked up again after each skip
            // instead of reusing the old reference.
            guide.m_n46.onClick.Call();
            game.RunFrames(5);
            guide = GRoot.inst.GetChild("GuideLayer") as UI.GuidLeader.UI_GuideLayer;
            Assert.Equal("Tap Skills to set up your skills.", guide.m_n19.text);
            guide.m_n46.onClick.Call();
            game.RunFrames(5);
            // Once both later guides are skipped, no guide layer is left.
            Assert.Null(GRoot.inst.GetChild("GuideLayer"));
            Assert.NotNull(game.Home());
        }

        [Fact]
        public void B_Job16_ABossChallengeIsPlayedIntoTheBattleLog()
        {
            var win = BattleTab();
            // m_n25 shows the current idle stage.
            Assert.Equal("Yellow Turban Camp", win.m_n25.text);
            // Both counts are taken before the click, so the checks below compare against this
            // baseline whatever earlier tests already sent.
            int sent = game.Count("request 204 ->"), mails = game.Count("request 13001 ->");
            long coin = ServerDataManager.instance.mUserPlayerInfo.Coin;

            // m_n19 starts the boss challenge.
            win.m_n19.onClick.Call();
            // On timeout the current log text becomes the failure message.
            Assert.True(game.RunUntil(() => Log(win).Contains("Got 60 EXP.")), Log(win));
            Assert.True(game.Count("request 204 ->") > sent);
            string log = Log(win);
            Assert.Contains("Lv.10 Zhang Jiao joins the fight with 300 HP.", log);
            Assert.Contains("Round 1: Ann hits Zhang Jiao for 150 damage.", log);
            Assert.Contains("Victory!", log);
            Assert.Contains("Got 120 coins.", log);
            // The coin total changes only after the fight's award is applied, so this waits for
            // the same 120 the log line reports, e.g. 500 before gives 620.
            Assert.True(game.RunUntil(() => ServerDataManager.instance.mUserPlayerInfo.Coin == coin + 120));
            // After each fight the mail box is asked for news, then the countdown to the next fight runs.
            Assert.True(game.RunUntil(() => game.Count("request 13001 ->") > mails));
            Assert.True(game.RunUntil(() => Log(win).Contains("Next round (")));
            // The countdown field reads the number after "(" of that line.
            Assert.True(game.RunUntil(() => int.TryParse(win.m_n263.text, out _)), win.m_n263.text);
            // The map statistics carry the same 120 as the per-fight coin line.
            Assert.Equal(120, GameLogic.BattleDataHelper.Instance.MapStatistics.coinRate);
            Assert.NotNull(game.Home());
        }

        [Fact]
        public void C_Job29_AFreeFastBattleIsConfirmedAndSpent()
        {
            var win = BattleTab();
            // The free count is read before the click so the confirm text can be built from it.
            int free = ServerDataManager.instance.PlayerStateInfo.FastFightTimes;
            Assert.True(free > 0);

            // m_n261 opens the fast battle confirm. m_n5 on the confirm window accepts it.
            win.m_n261.onClick.Call();
            var confirm = game.WaitFor<UI_Confirm_win>("UI_Confirm_win");
            Assert.Equal("Use a fast battle? " + free + " left today.", confirm.m_n4.text);
            confirm.m_n5.onClick.Call();
            // The log must hold this exact line, request number and listed numbers included.
            Assert.True(game.RunUntil(() => game.Log.Contains("request 11003 -> 107, 102, 103, 11004, 11002")));
            // This checks a fixed 2 rather than free - 1, so it depends on how many fast battles
            // the session had when the test began.
            Assert.True(game.RunUntil(() => ServerDataManager.instance.PlayerStateInfo.FastFightTimes == 2));

            var report = game.WaitFor<UI_kuaisuzhandou_win>("UI_kuaisuzhandou_win");
            report.m_n6.onClick.Call();
            game.RunFrames(5);
            Assert.NotNull(game.Home());
        }

        [Fact]
        public void D_Job32_TheFastBattleReportShowsTheServersResult()
        {
            var win = BattleTab();
            win.m_n261.onClick.Call();
            // No free count is checked here, so this relies on a fast battle still being available
            // after the previous test.
            game.WaitFor<UI_Confirm_win>("UI_Confirm_win").m_n5.onClick.Call();

            var report = game.WaitFor<UI_kuaisuzhandou_win>("UI_kuaisuzhandou_win");
            Assert.Equal("Fast battle report", report.m_n4.text);
            // The report rows are UI_wenzi items, and their m_n0 texts are joined to be searched.
            string lines = Lines(report.m_n10, o => ((UI_wenzi)o).m_n0.text);
            Assert.True(lines.Contains("Yellow Turban Camp"), lines);
            Assert.Contains("12", lines);
            Assert.Contains("2400", lines);
            report.m_n6.onClick.Call();
            game.RunFrames(5);
            // Shown returns null once the report window is closed by m_n6.
            Assert.Null(game.Shown<UI_kuaisuzhandou_win>("UI_kuaisuzhandou_win"));
            Assert.NotNull(game.Home());
        }

        [Fact]
        public void D_Job32_TheOfflineReportThatCameBeforeTheMainScreenIsShownOverItOnce()
        {
            game.MainScreen();
            // The main screen is closed and its Opened flag cleared, so the pushed report arrives
            // as if no main screen had been shown yet.
            UI.UIManager.Instance.CloseWindow("UI_zhuye_win");
            // As at login, before the main screen is first shown.
            UI.zhuye.UI_zhuye_win.Opened = false;
            // Builds an encoded HPOfflineAccount frame holding 7 wins, 3 losses and a 300 EXP and
            // 900 coin award.
            byte[] frame = Serialize.Encode(new ProtoFiles.HPOfflineAccount { result = new ProtoFiles.OfflineResult
                { mapId = 1, useTime = 7200, winTimes = 7, loseTimes = 3, award = new ProtoFiles.BattleAward { exp = 300, coin = 900 } } });
            // Feeds the frame in as received message 112: the header bytes are skipped and the
            // body length is the frame length minus HEADER_SIZE.
            Serialize.Decode(new RecvMsgData(112, frame.Length - HawkProtocol.HEADER_SIZE, frame.Skip(HawkProtocol.HEADER_SIZE).ToArray()));
            // While the main screen has not been opened, the report is held back.
            Assert.Null(game.Shown<UI_kuaisuzhandou_win>("UI_kuaisuzhandou_win"));

            // Opening the main screen is what brings up the held report.
            game.Home();
            var report = game.WaitFor<UI_kuaisuzhandou_win>("UI_kuaisuzhandou_win");
            Assert.Equal("Offline battle report", report.m_n4.text);
            Assert.Contains("Wins: 7", Lines(report.m_n10, o => ((UI_wenzi)o).m_n0.text));
            report.m_n6.onClick.Call();
            Assert.True(game.RunUntil(() => game.Shown<UI_kuaisuzhandou_win>("UI_kuaisuzhandou_win") == null));
            // A second visit home after the report is closed must not show it again.
            game.Home();
            game.RunFrames(5);
            Assert.Null(game.Shown<UI_kuaisuzhandou_win>("UI_kuaisuzhandou_win"));
        }

        [Fact]
        public void E_Job31_TheStageMapSwitchesTheIdleStageAndSweepsACleardBoss()
        {
            var win = BattleTab();
            win.m_n260.onClick.Call();
            var map = game.WaitFor<UI_DiTu_win>("UI_DiTu_win");
            // m_n6 holds one row per stage, three here, and row 1 is "Tiger Pass".
            Assert.Equal(3, map.m_n6.numChildren);
            Assert.Equal("Tiger Pass", ((UI.ditu_xin.UI_XiaoKuang)map.m_n6.GetChildAt(1)).m_n7.text);
            // m_n14 shows the remaining boss attempts from PlayerStateInfo.
            Assert.Equal(ServerDataManager.instance.PlayerStateInfo.BossFightTimes.ToString(), map.m_n14.text);

            // All stages are cleared, so a boss button sweeps at once, for the award it shows. The
            // awards of the battles before it may still be on their way: the coin is the player's file's.
            int times = map.BossTimes;
            string account = GameLogic.SerializeManager.Instance.GetContent("Account");
            // Takes the coin from the first HPPlayerInfoSync among the messages the server loads
            // for the stored account. First() throws if there is none.
            long coin = game.Server.LoadPlayer(account).Select(m => m.Body).OfType<ProtoFiles.HPPlayerInfoSync>().First().PlayerInfos[0].Coin;
            var row = (UI.ditu_xin.UI_XiaoKuang)map.m_n6.GetChildAt(0);
            // m_n27 is the boss button of row 0.
            row.m_n27.onClick.Call();
            var sweep = game.WaitFor<UI_bosssaodang_win>("UI_bosssaodang_win");
            Assert.Contains("request 11007 -> 107, 104, 102, 103, 11008", game.Log);
            Assert.Equal("Sweep of Yellow Turban Camp", sweep.m_n4.text);
            // The sweep spends one attempt as seen by the map window.
            Assert.Equal(times - 1, map.BossTimes);
            // On timeout the message shows the current coin and the baseline.
            Assert.True(game.RunUntil(() => ServerDataManager.instance.mUserPlayerInfo.Coin == coin + 300), ServerDataManager.instance.mUserPlayerInfo.Coin + " for " + coin);
            // m_n9 closes the sweep window.
            sweep.m_n9.onClick.Call();
            game.RunFrames(5);

            // A stage row makes it the idle stage and goes to the battle screen.
            int sent = game.Count("request 204 ->");
            ((UI.ditu_xin.UI_XiaoKuang)map.m_n6.GetChildAt(1)).onClick.Call();
            Assert.NotNull(game.WaitFor<UI_zhandou_win>("UI_zhandou_win"));
            // The new idle stage is followed by another request 204.
            Assert.True(game.RunUntil(() => game.Count("request 204 ->") > sent));
            Assert.NotNull(game.Home());
        }

        [Fact]
        public void F_Job31_BossAttemptsCantBeBoughtAtVipZero()
        {
            BattleTab().m_n260.onClick.Call();
            var map = game.WaitFor<UI_DiTu_win>("UI_DiTu_win");
            // m_n15 stays hidden at VIP 0.
            Assert.False(map.m_n15.visible);

            // m_n9 asks to buy a boss attempt.
            map.m_n9.onClick.Call();
            var confirm = game.WaitFor<UI_Confirm_win>("UI_Confirm_win");
            Assert.Equal("No purchases left at your VIP level.", confirm.m_n4.text);
            confirm.m_n5.onClick.Call();
            game.RunFrames(5);
            // The whole log is searched, not just the part after the click, so no request 11005
            // may appear anywhere in it.
            Assert.DoesNotContain("request 11005", game.Log);
            Assert.NotNull(game.Home());
        }

        [Fact]
        public void F2_Job31_ABossNeedsAnAttemptLeft()
        {
            BattleTab().m_n260.onClick.Call();
            var map = game.WaitFor<UI_DiTu_win>("UI_DiTu_win");
            var row = (UI.ditu_xin.UI_XiaoKuang)map.m_n6.GetChildAt(0);
            // Spends every attempt by sweeping. Each pass waits until the count falls below its
            // value from before the click, so the next pass reads the updated count.
            while (map.BossTimes > 0)
            {
                int times = map.BossTimes;
                row.m_n27.onClick.Call();
                game.WaitFor<UI_bosssaodang_win>("UI_bosssaodang_win").m_n9.onClick.Call();
                game.RunUntil(() => map.BossTimes < times);
            }
            // Baseline for proving that the next click sends no sweep.
            int sweeps = game.Count("request 11007 ->");

            row.m_n27.onClick.Call();
            var confirm = game.WaitFor<UI_Confirm_win>("UI_Confirm_win");
            Assert.Equal("No boss attempts left today.", confirm.m_n4.text);
            confirm.m_n5.onClick.Call();
            game.RunFrames(5);
            // The count is unchanged, so the empty-attempts confirm replaced the request.
            Assert.Equal(sweeps, game.Count("request 11007 ->"));
            Assert.NotNull(game.Home());
        }

        [Fact]
        public void F_Job31_ChargesTheGoldShownForABossAttempt()
        {
            BattleTab().m_n260.onClick.Call();
            var map = game.WaitFor<UI_DiTu_win>("UI_DiTu_win");
            // Attempts and gold are read before the VIP change so both can be compared after the
            // purchase.
            int times = map.BossTimes, gold = ServerDataManager.instance.mUserPlayerInfo.Gold;
            // VIP 2 may buy two (the client checks the VIP); the stand-in takes the price shown.
            ServerDataManager.instance.mUserPlayerInfo.VipLevel = 2;
            map.m_n9.onClick.Call();
            var confirm = game.WaitFor<UI_Confirm_win>("UI_Confirm_win");
            // Only the start of the text is checked; the text can continue after the question.
            Assert.StartsWith("Buy boss attempt 1 for 100 gold?", confirm.m_n4.text);
            confirm.m_n5.onClick.Call();
            // The purchase adds one attempt, e.g. 0 becomes 1.
            Assert.True(game.RunUntil(() => map.BossTimes == times + 1));
            Assert.Equal(gold - 100, ServerDataManager.instance.mUserPlayerInfo.Gold);
            // The VIP level is reset only when the assertions above pass.
            ServerDataManager.instance.mUserPlayerInfo.VipLevel = 0;
            Assert.NotNull(game.Home());
        }

        [Fact]
        public void G_Job33_EliteBossesAreClosedBelowLevelThirty()
        {
            var main = game.MainScreen();
            // Precondition: the gate below is only tested while the role is under level 30.
            Assert.True(ServerDataManager.instance.mUserRoleInfo.Level < 30);
            // m_n76 on the main screen opens the elite bosses.
            main.m_n76.onClick.Call();
            game.RunFrames(5);
            // Below level 30 no elite window opens; a FixTip with the level message shows instead.
            Assert.Null(game.Shown<UI_tiaozhanmingjiang_win>("UI_tiaozhanmingjiang_win"));
            Assert.Equal(common.getLanguageString("@EliteMapNotEnoughLevel"), FixTip());
        }

        [Fact]
        public void H_Job33_AnEliteBossIsShownFoughtAndItsAttemptsGatedByVip()
        {
            var main = game.MainScreen();
            // The new player is level 10; the elite screen opens at 30, so the role is taken there
            // for this test, as a level-up sync would.
            var role = ServerDataManager.instance.mUserRoleInfo;
            // The old level is saved so the finally block can restore it even when an assertion
            // fails, which keeps the role's level unchanged for later tests.
            int level = role.Level;
            role.Level = 30;
            try
            {
                main.m_n76.onClick.Call();
                var list = game.WaitFor<UI_tiaozhanmingjiang_win>("UI_tiaozhanmingjiang_win");
                Assert.Equal("Hulao Gate", list.m_n15.text);
                // The card is child 0 of list m_n0 on page 0 of the paged list m_n34.
                var card = (UI_xiaokuang)((UI_zuoyoufanye)list.m_n34.GetChildAt(0)).m_n0.GetChildAt(0);
                Assert.Equal("Lu Bu", card.m_n29.text);

                card.m_n14.onClick.Call();
                var boss = game.WaitFor<UI_tiaozhanmingjiangfuben_win>("UI_tiaozhanmingjiangfuben_win");
                // The elite progress the server pushed at login (124) marks this boss passed (page 0).
                Assert.Equal(0, boss.m_c1.selectedIndex);
                // The numbers of children in m_n29.m_n38 and m_n30.m_n6 are checked, two and one.
                Assert.Equal(2, boss.m_n29.m_n38.numChildren);
                Assert.Equal(1, boss.m_n30.m_n6.numChildren);

                // Sweeping needs VIP 1: the code's check answers and nothing is sent.
                boss.m_n12.onClick.Call();
                var confirm = game.WaitFor<UI_Confirm_win>("UI_Confirm_win");
                Assert.Equal(common.getLanguageString("@MapFightWipeBossVIPLimit"), confirm.m_n4.text);
                confirm.m_n5.onClick.Call();
                game.RunFrames(5);
                // Only the part of the log after the last time the boss window was shown is
                // searched. LastIndexOf returns -1 if that line is missing, which makes Substring
                // throw.
                Assert.DoesNotContain("request 11007 ->", game.Log.Substring(game.Log.LastIndexOf("shown UI_tiaozhanmingjiangfuben_win")));

                // At VIP 1 the sweep of this boss shows the award with its drop and takes an attempt.
                var player = ServerDataManager.instance.mUserPlayerInfo;
                player.VipLevel = 1;
                // The elite attempts are read before the sweep so the decrement can be checked.
                int times = boss.EliteTimes;
                boss.m_n12.onClick.Call();
                var won = game.WaitFor<UI_zhandoushengli_win>("UI_zhandoushengli_win");
                Assert.Contains("request 11007 -> 107, 104, 102, 103, 11008", game.Log);
                // The result window fills its drop list after it opens, so this waits for the
                // single entry.
                Assert.True(game.RunUntil(() => won.m_n10.numChildren == 1));
                Assert.Equal("Hulao Gate", won.m_n28.text);
                Assert.Equal(times - 1, boss.EliteTimes);
                player.VipLevel = 0;
                UI.UIManager.Instance.CloseWindow("UI_zhandoushengli_win");

                int sent = game.Count("request 204 ->");
                // m_n13 fights the boss on the battle screen instead of sweeping.
                boss.m_n13.onClick.Call();
                var win = game.WaitFor<UI_zhandou_win>("UI_zhandou_win");
                Assert.True(game.RunUntil(() => game.Count("request 204 ->") > sent));
                // The fight leaves the elite map id as 103001 in BattleFightHelper.
                Assert.Equal(103001, GameLogic.BattleFightHelper.ElitMapId);
                UI.UIManager.Instance.CloseWindow("UI_tiaozhanmingjiangfuben_win");
            }
            finally
            {
                role.Level = level;
            }
            Assert.NotNull(game.Home());
        }

        [Fact]
        public void H_Job33_AnEmptyEliteProgressSyncIsHandled()
        {
            // A player who has cleared no elite map gets an empty list.
            Assert.Null(Record.Exception(() => new HPEliteMapInfoSyscProcess().Process(new ProtoFiles.HPEliteMapInfoSync())));
        }

        [Fact]
        public void I_Job34_AMissingSkillMaterialLeadsToTheGrowthPath()
        {
            game.MainScreen();
            UI_CaiDanLan.Instance.m_n5.onClick.Call();
            var skills = game.WaitFor<UI.jineng.UI_jineng1_win>("UI_jineng1_win");
            // The skill rows arrive after the window opens, so the test waits for at least one.
            Assert.True(game.RunUntil(() => skills.m_n52.numChildren > 0));
            ((UI.jineng.UI_jineng3)skills.m_n52.GetChildAt(0)).m_n39.onClick.Call();
            var upgrade = game.WaitFor<UI.jinengshengji.UI_jinengshengji_win>("UI_jinengshengji_win");
            // The second material is not in the bag, so upgrading with it offers the growth path.
            upgrade.m_n50.GetChildAt(1).onClick.Call();
            upgrade.m_n45.onClick.Call();
            var confirm = game.WaitFor<UI_Confirm_win>("UI_Confirm_win");
            Assert.Equal(common.getLanguageString("@SEItemNotEnough"), confirm.m_n4.text);
            confirm.m_n5.onClick.Call();

            var path = game.WaitFor<UI.chengzhangzhilu.UI_chengzhangzhilu>("UI_chengzhangzhilu");
            // The growth path window opens with Type 3, and its first row reads "Shop".
            Assert.Equal(3, path.Type);
            Assert.Equal("Shop", ((UI.chengzhangzhilu.UI_XiaoKuang)path.m_n4.GetChildAt(0)).m_n5.text);
            // m_n6 changes the list, which then has two rows.
            path.m_n6.onClick.Call();
            Assert.Equal(2, path.m_n4.numChildren);
            path.m_n12.onClick.Call();
            // Passes 100 as RunUntil's second argument while waiting for the path window to stop
            // showing.
            Assert.True(game.RunUntil(() => !path.isShowing, 100));
            UI.UIManager.Instance.CloseWindow("UI_jinengshengji_win");
            Assert.NotNull(game.Home());
        }

        [Fact]
        public void J_Job17_ABattleReportIsReplayedInTheViewer()
        {
            var main = game.MainScreen();
            main.m_n11.onClick.Call();
            Assert.NotNull(game.WaitFor<UI.youjian.UI_youjian>("UI_youjian"));
            // The "look" button of the report mail asks for its report.
            var mail = game.WaitFor<UI.youjian.UI_youjian>("UI_youjian");
            Assert.True(game.RunUntil(() => mail.m_n28.numChildren > 0));
            // First() throws if no mail in the list is of MailType.Battle.
            var report = Enumerable.Range(0, mail.m_n28.numChildren).Select(i => (UI.youjian.UI_youjian2)mail.m_n28.GetChildAt(i)).First(r => r.info.Type == ProtoFiles.MailType.Battle);
            // m_n15 is the look button of that mail.
            report.m_n15.onClick.Call();

            var viewer = game.WaitFor<UI.zhanbaojiemian.UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win>("UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win");
            Assert.Contains("request 25037 -> 25038", game.Log);
            // A local function, so each call reads the viewer's rows as they are at that moment.
            string Replay() => Lines(viewer.m_n20, o => ((UI_liaotian)o).m_n1.text);
            Assert.True(game.RunUntil(() => Replay().Contains("Round 3: Ann hits Zhang Jiao for 150 damage.")), Replay());
            Assert.Equal(common.getLanguageString("@Self"), viewer.m_n17.text);
            viewer.m_n3.onClick.Call();
            // m_n3 closes the viewer, and the wait lasts until Shown no longer finds it.
            Assert.True(game.RunUntil(() => game.Shown<UI.zhanbaojiemian.UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win>("UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win") == null));
            // The mail's result window and the mail window are closed so Home() starts from a
            // clear stack.
            UI.UIManager.Instance.CloseWindow("UI_youjian_zandoushengli");
            UI.UIManager.Instance.CloseWindow("UI_youjian");
            Assert.NotNull(game.Home());
        }

        [Fact]
        public void K_Job11_TheMusicIsTheMainTrackAtHomeAndTheBattleTrackInBattle()
        {
            Assert.NotNull(game.Home());
            // clip?.name is null while no clip is set, so the wait continues until the home track
            // is playing.
            Assert.True(game.RunUntil(() => AudioManager.Instance.audioSource.clip?.name == "mainBG"));
            BattleTab();
            Assert.True(game.RunUntil(() => AudioManager.Instance.audioSource.clip?.name == "battleBG"));
            Assert.NotNull(game.Home());
        }
    }
}
