/*
 * Drives the guild, guild tournament, PvP hall, world boss, camp war, team contest, multi-player
 * dungeon, arena and message-board screens of the running game by calling the click handlers of
 * their controls, and checks the windows that show and the requests the client sends. Every test
 * uses the one GameSession of the process, so shown windows, guild membership and the player's
 * data carry over from one test to the next; BackToMain, Dispose and LeaveGuild put the game back
 * on the main screen without a guild. Sends are checked by counting matches of "request N ->" in
 * the shared log before and after a click, because the log only grows.
 */
using System.Linq;
using FairyGUI;
using UI.CommonUI;
using UI.Info;
using UI.chibiaozhan;
using UI.gubaoshanzhengba;
using UI.juntuan;
using UI.mohuaruqin;
using UI.tuanzhan;
using UI.tuanzhan_a;
using UI.yanwuchang;
using UI.zhuye;
using Xunit;

namespace Game.Tests
{
    // Jobs 56-65: the guild, the guild tournament, the PvP hall and its events (world boss, camp war,
    // team contest, multi-player dungeon, cross-server war), the arena and its message board.
    [Collection("j11 guild pvp")]
    public class GuildPvpTests : System.IDisposable
    {
        /// <summary>
        /// The same session object for every test class: the game keeps its state in statics, so
        /// state left by one test is what the next one starts from.
        /// </summary>
        readonly GameSession game = GameSession.Get();

        /// <summary>A failed step leaves its windows open; they are closed here so the next test starts clean.</summary>
        public void Dispose()
        {
            // A null bottom-menu instance means the start never got past the main screen's setup,
            // so there is no home tab to tap; when the main screen already shows, nothing is
            // closed.
            if (UI_CaiDanLan.Instance != null && !(game.Shown<UI_zhuye_win>("UI_zhuye_win")?.isShowing ?? false)) BackToMain();
        }

        /// <summary>
        /// The text of the root's FixTip child, or null when there is no such child or it is not a
        /// UI_FixTip; the refusal tests compare it with the message they expect.
        /// </summary>
        string FixTip() => (GRoot.inst.GetChild("FixTip") as UI_FixTip)?.m_n4.text;

        /// <summary>Closes every window these tests open and goes back to the main screen.</summary>
        void BackToMain()
        {
            // ToList takes a snapshot first, so the loop walks a fixed list even when closing a
            // window changes the root's children. Only shown windows whose names start with "UI_"
            // are closed, and the bottom menu is kept because Home taps its home tab.
            foreach (var w in GRoot.inst.GetChildren().OfType<Window>().Where(w => w.isShowing && w.name != "UI_zhuye_win").ToList())
                if (w.name.StartsWith("UI_") && w.name != "UI_CaiDanLan") UI.UIManager.Instance.CloseWindow(w.name);
            // A few frames let the closes take effect before the home tab is tapped.
            game.RunFrames(5);
            // Home gives null when the main screen doesn't show within WaitFor's frames, so a
            // failed return fails the test here.
            Assert.NotNull(game.Home());
        }

        /// <summary>Opens the PvP hall from the main screen and clicks the event row with this name.</summary>
        void HallRow(string name)
        {
            // MainScreen first reaches the main screen, registering, logging in and creating a
            // role when the session hasn't done so yet.
            game.MainScreen().m_n64.onClick.Call();
            var hall = game.WaitFor<UI_tuanzhan01_win>("UI_tuanzhan01_win");
            // First throws when no row carries that name, so a missing event fails at this line; a
            // child that is not a UI_k makes the cast throw.
            var row = Enumerable.Range(0, hall.m_n14.numChildren).Select(i => (UI_k)hall.m_n14.GetChildAt(i)).First(r => r.m_n5.text == name);
            row.onClick.Call();
        }

        UI_TuiJianJunTuanLieBiao_win GuildList()
        {
            // Counting before the click lets the later assertion prove that this click sent a new
            // 9020 request, not one of an earlier test.
            int sent = game.Count("request 9020 ->");
            game.MainScreen().m_n65.onClick.Call();
            var list = game.WaitFor<UI_TuiJianJunTuanLieBiao_win>("UI_TuiJianJunTuanLieBiao_win");
            // Greater, not equal to sent plus one, so extra sends from other windows don't fail
            // the check.
            Assert.True(game.Count("request 9020 ->") > sent);
            // The guilds of the stand-in's data and those the player made (A's "Lions").
            Assert.True(game.RunUntil(() => list.m_n17.numChildren >= 2));
            return list;
        }

        [Fact]
        public void A_Job56_WithoutAGuildTheListOpensAndCreatingOneOpensTheGuildAndItsMembers()
        {
            // GuildList has already waited for at least two rows, so index 0 exists here.
            var list = GuildList();
            Assert.Equal("Iron Wolves", ((UI_LieBiaoShuZhi)list.m_n17.GetChildAt(0)).m_n2.text);

            list.m_n18.m_n2.onClick.Call();
            var create = game.WaitFor<UI_RuTuanTiaoJian_win>("UI_RuTuanTiaoJian_win");
            create.m_n13.text = "Lions";
            // "Lions" has five letters, inside the range that test B checks is needed for a send.
            create.m_n11.onClick.Call();
            var guild = game.WaitFor<UI_JunTuan_win>("UI_JunTuan_win");
            // Contains matches the whole text, so the log line for the create request must name
            // 102, 114, 9021 and 9024 in this order; another set or order fails.
            Assert.Contains("request 9001 -> 102, 114, 9021, 9024", game.Log);
            // The guild name arrives some frames after the window shows, so the test waits for it
            // instead of reading it at once.
            Assert.True(game.RunUntil(() => guild.m_n25.text == "Lions"));

            // The notice typed is the guild's.
            guild.m_n59.m_n2.onClick.Call();
            var manage = game.WaitFor<UI_JunTuanGuanLi_win>("UI_JunTuanGuanLi_win");
            ((UI_GongGaoKuang)manage.m_n24.GetChildAt(0)).m_n1.onClick.Call();
            var notice = game.WaitFor<UI_BianJiGongGao_win>("UI_BianJiGongGao_win");
            notice.m_n9.text = "Meet at nine";
            notice.m_n12.onClick.Call();
            // The typed notice is expected back on the guild window, which stays open under the
            // manage and editor windows.
            Assert.True(game.RunUntil(() => guild.m_n18.text == "Meet at nine"));
            // The manage window is closed before the member window is opened from the guild
            // window.
            manage.m_n3.onClick.Call();

            guild.m_n59.m_n0.onClick.Call();
            var members = game.WaitFor<UI_JunTuanChengYuan_win>("UI_JunTuanChengYuan_win");
            // Two rows: the player and one other member, and the second row must be Dan.
            Assert.True(game.RunUntil(() => members.m_n33.numChildren == 2));
            Assert.Equal("Dan", ((UI_PuTongJiaoSeKuang)members.m_n33.GetChildAt(1)).m_n2.text);
            // Leaving here keeps the player without a guild, which the guild-list tests expect.
            LeaveGuild(members);
        }

        /// <summary>Leaves the player's guild from its member window, so the next test starts without one.</summary>
        void LeaveGuild(UI_JunTuanChengYuan_win members)
        {
            members.m_n29.onClick.Call();
            // The confirm window's m_n5 button accepts the leave.
            game.WaitFor<UI_Confirm_win>("UI_Confirm_win").m_n5.onClick.Call();
            // After leaving, the guild list is expected to show again, the screen of a player
            // without a guild.
            Assert.NotNull(game.WaitFor<UI_TuiJianJunTuanLieBiao_win>("UI_TuiJianJunTuanLieBiao_win"));
            BackToMain();
        }

        [Fact]
        public void B_Job56_AGuildNameOutsideTwoToSixLettersIsNotSent()
        {
            GuildList().m_n18.m_n2.onClick.Call();
            var create = game.WaitFor<UI_RuTuanTiaoJian_win>("UI_RuTuanTiaoJian_win");
            int sent = game.Count("request 9001 ->");
            // One letter, below the two that the test's name gives as the shortest name sent.
            create.m_n13.text = "A";
            create.m_n11.onClick.Call();
            game.RunFrames(10);
            // The count of create requests is unchanged: the client refused the name before
            // sending.
            Assert.Equal(sent, game.Count("request 9001 ->"));
            // The refused name is also cleared from the input.
            Assert.Equal("", create.m_n13.text);
            BackToMain();
        }

        [Fact]
        public void C_Job57_TheTournamentFromTheGuildListShowsTheRankedGuilds()
        {
            GuildList().m_n18.m_n3.onClick.Call();
            var cup = game.WaitFor<UI_GongHuiZhengBaSai_win>("UI_GongHuiZhengBaSai_win");
            Assert.Contains("request 9101 -> 9102", game.Log);
            // The tournament is expected to list eight guilds, with Red Hawks in the second row.
            Assert.True(game.RunUntil(() => cup.m_n44.numChildren == 8));
            Assert.Equal("Red Hawks", ((UI_ZhengBaXinXi)cup.m_n44.GetChildAt(1)).m_n2.text);

            // Opens the last-session report, which the log line for request 9117 must follow.
            cup.m_n6.onClick.Call();
            Assert.NotNull(game.WaitFor<UI_ShangJieZhanBao_win>("UI_ShangJieZhanBao_win"));
            Assert.Contains("request 9117 -> 9118", game.Log);
            BackToMain();
        }

        [Fact]
        public void D_Job57_TheHallOpensTheTournamentFromLevel12Only()
        {
            int sent = game.Count("request 9101 ->");
            // The player's level is read at test time, so the test holds for any level: at 12 or
            // more the hall sends 9101, below it only the tip shows and nothing is sent.
            bool open = Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.Level >= 12;
            HallRow("Guild tournament");
            game.RunFrames(10);
            Assert.Equal(open, game.Count("request 9101 ->") > sent);
            // The tip text is only checked when the hall refuses.
            if (!open) Assert.Equal("Guild tournament opens at level 12.", FixTip());
            BackToMain();
        }

        [Fact]
        public void D2_Job57_WithoutAGuildTheTeamsButtonSendsNothing()
        {
            GuildList().m_n18.m_n3.onClick.Call();
            var cup = game.WaitFor<UI_GongHuiZhengBaSai_win>("UI_GongHuiZhengBaSai_win");
            int sent = game.Count("request 9103 ->");
            // Without a guild the teams button shows a confirm window instead of sending 9103.
            cup.m_n50.onClick.Call();
            Assert.NotNull(game.WaitFor<UI_Confirm_win>("UI_Confirm_win"));
            // No new 9103 line in the log means the click sent nothing.
            Assert.Equal(sent, game.Count("request 9103 ->"));
            BackToMain();
        }

        [Fact]
        public void D1_Job57_AGuildMembersTournamentOpensItsTeamDetails()
        {
            ((UI_LieBiaoShuZhi)GuildList().m_n17.GetChildAt(0)).m_n4.onClick.Call();
            var guild = game.WaitFor<UI_JunTuan_win>("UI_JunTuan_win");
            Assert.True(game.RunUntil(() => guild.m_n25.text == "Iron Wolves"));
            // The guild window's m_n4 button opens the tournament, whose teams button then opens
            // the team window.
            guild.m_n59.m_n4.onClick.Call();
            game.WaitFor<UI_GongHuiZhengBaSai_win>("UI_GongHuiZhengBaSai_win").m_n50.onClick.Call();
            var teams = game.WaitFor<UI_JunTuanZhengBaSai_win>("UI_JunTuanZhengBaSai_win");
            int sent = game.Count("request 9107 ->");
            // The guild's id reaches the request only while the guild switch (114) says the player is in one.
            teams.m_n18.onClick.Call();
            Assert.NotNull(game.WaitFor<UI_GongHuiZhengBaDuiWuXinXi_win>("UI_GongHuiZhengBaDuiWuXinXi_win"));
            // More 9107 lines than before the click prove the detail request was sent.
            Assert.True(game.Count("request 9107 ->") > sent);
            BackToMain();
            // With a guild, the main screen's m_n65 button opens the guild window itself, not the
            // list, so the member window is reached from there.
            game.MainScreen().m_n65.onClick.Call();
            game.WaitFor<UI_JunTuan_win>("UI_JunTuan_win").m_n59.m_n0.onClick.Call();
            // The test leaves the guild it reached, so later tests start without one.
            LeaveGuild(game.WaitFor<UI_JunTuanChengYuan_win>("UI_JunTuanChengYuan_win"));
        }

        [Fact]
        public void E_Job58_ThePvpHallListsItsEventsWithoutTheCrossServerWar()
        {
            // Counting 23001 lines first lets the wait below see the hall's own banner request,
            // not an earlier one.
            int banner = game.Count("request 23001 ->");
            game.MainScreen().m_n64.onClick.Call();
            var hall = game.WaitFor<UI_tuanzhan01_win>("UI_tuanzhan01_win");
            Assert.True(game.RunUntil(() => game.Count("request 23001 ->") > banner));
            // The row names are read in list order, each child cast to UI_k.
            var names = Enumerable.Range(0, hall.m_n14.numChildren).Select(i => ((UI_k)hall.m_n14.GetChildAt(i)).m_n5.text).ToList();
            // Equal on the whole sequence checks both the order and that no cross-server war row
            // is listed.
            Assert.Equal(new[] { "Team dungeon", "Monster invasion", "Team contest", "Camp war", "Guild tournament" }, names);
            BackToMain();
        }

        [Fact]
        public void F_Job59_TheWorldBossOpensWithTheServersBoss()
        {
            HallRow("Monster invasion");
            var boss = game.WaitFor<UI_MoHuaRuQin_win>("UI_MoHuaRuQin_win");
            Assert.Contains("request 23003 -> 23004", game.Log);
            // The boss name is waited for because it comes with the 23004 answer, after the window
            // opens.
            Assert.True(game.RunUntil(() => boss.m_n28.text == "Demon Grim"));
            // Read once the name has come, so the same answer has filled this field with 30.
            Assert.Equal("30", boss.m_n119.text);
            // Two chat rows, the first from Bob.
            Assert.True(game.RunUntil(() => boss.m_n113.numChildren == 2));
            Assert.Equal("Bob", ((UI.mohuaruqin.UI_liaotian)boss.m_n113.GetChildAt(0)).m_n11.text);
            BackToMain();
        }

        [Fact]
        public void G_Job60_TheCampWarLobbyEntersTheBattlefieldWithTheCampScores()
        {
            HallRow("Camp war");
            var lobby = game.WaitFor<UI_chibiAozhan_win>("UI_chibiAozhan_win");
            lobby.m_n40.onClick.Call();
            // The lobby's m_n40 button opens yesterday's ranking; Bob is expected as its first
            // row.
            var last = game.WaitFor<UI_ZuoRiPaiXing_win>("UI_ZuoRiPaiXing_win");
            Assert.Equal("Bob", ((UI_yipaimingzi)last.m_n23.GetChildAt(0)).m_n1.text);
            // Closes the ranking to get back to the lobby.
            last.m_n15.onClick.Call();

            // The auto-join switch flips each way (and is kept in the player's file).
            lobby.m_n35.onClick.Call();
            // The cast to GButton reads the switch's selected state, which changes some frames
            // after the click.
            Assert.True(game.RunUntil(() => ((GButton)lobby.m_n35).selected));
            lobby.m_n35.onClick.Call();
            Assert.True(game.RunUntil(() => !((GButton)lobby.m_n35).selected));

            lobby.m_n57.onClick.Call();
            var field = game.WaitFor<UI_BeiZhanJieMian_win>("UI_BeiZhanJieMian_win");
            // The join is kept: the state sync before the reply says so.
            Assert.Contains("request 21004 -> 21002, 21005", game.Log);
            // IsJoin 1 in the synced state is the kept join.
            Assert.Equal(1, CampWarManager.instance.CampWarStateSyncS.MainInfo.IsJoin);
            // Both the 21006 request and the score text of 120 are waited for, since the scores
            // only fill after that request is answered.
            Assert.True(game.RunUntil(() => game.Log.Contains("request 21006 -> 21007") && field.m_n95.text == "120"));
            // Read once the other score shows, so the same answer has set it to 90.
            Assert.Equal("90", field.m_n94.text);

            // A click on the report tab already shown keeps it shown.
            field.m_n81.onClick.Call();
            // Selected index 0 is the report tab that was already shown; the click must not move
            // it.
            Assert.Equal(0, field.m_c2.selectedIndex);

            // A boost takes its gold (Cost["CampInspire"]) and adds its bonus.
            int gold = Welrovo.Game.ServerDataManager.instance.mUserPlayerInfo.Gold;
            // The bonus text before the boost, so the wait below sees it change.
            string bonus = field.m_n101.text;
            field.m_n97.onClick.Call();
            game.WaitFor<UI_Confirm_win>("UI_Confirm_win").m_n5.onClick.Call();
            Assert.True(game.RunUntil(() => field.m_n101.text != bonus));
            // Twenty gold fewer than before the boost: for example 500 before leaves 480.
            Assert.Equal(gold - 20, Welrovo.Game.ServerDataManager.instance.mUserPlayerInfo.Gold);
            BackToMain();
        }

        [Fact]
        public void H_Job61_TheTeamContestSignsUpAndCreatingATeamMakesTheCaptain()
        {
            HallRow("Team contest");
            var contest = game.WaitFor<UI_GuBaoShanZhengBaMain_win>("UI_GuBaoShanZhengBaMain_win");
            // The sign-up status text is waited for, as it comes from the server after the window
            // shows.
            Assert.True(game.RunUntil(() => contest.m_n41.text == "Not signed up for the next contest"));

            int gold = Welrovo.Game.ServerDataManager.instance.mUserPlayerInfo.Gold;
            contest.m_n42.onClick.Call();
            game.WaitFor<UI_Confirm_win>("UI_Confirm_win").m_n5.onClick.Call();
            // The team button's text changes to "Manage your team" once the sign-up is answered.
            Assert.True(game.RunUntil(() => contest.m_n47.text == "Manage your team"));
            // The sign-up request is answered with 102 before 15002, by the log line's order.
            Assert.Contains("request 15005 -> 102, 15002", game.Log);
            // Fifty gold fewer than before the sign-up.
            Assert.Equal(gold - 50, Welrovo.Game.ServerDataManager.instance.mUserPlayerInfo.Gold);

            contest.m_n48.onClick.Call();
            var team = game.WaitFor<UI_GuBaoShanZhengBaDuiWu_win>("UI_GuBaoShanZhengBaDuiWu_win");
            // Two team members, Bob in the second row.
            Assert.True(game.RunUntil(() => team.m_n50.numChildren == 2));
            Assert.Contains("request 15006 -> 15007", game.Log);
            Assert.Equal("Bob", ((UI.gubaoshanzhengba.UI_XiaoKuang)team.m_n50.GetChildAt(1)).m_n2.text);
            BackToMain();
        }

        [Fact]
        public void I_Job62_TheMultiDungeonListsMapsAndAMapListsItsRooms()
        {
            game.MainScreen().m_n77.onClick.Call();
            var maps = game.WaitFor<UI_FuBenLieBiao_win>("UI_FuBenLieBiao_win");
            Assert.Contains("request 25001 -> 25002", game.Log);
            // Two map rows are expected; the value 3 in m_n14 is read after they have come.
            Assert.True(game.RunUntil(() => maps.m_n6.numChildren == 2));
            Assert.Equal("3", maps.m_n14.text);
            // The row at index 1 is the Yellow Turban Camp; test J clicks index 0, the map above
            // the player's level.
            var first = (UI.tuanzhan.UI_XiaoKuang)maps.m_n6.GetChildAt(1);
            Assert.Equal("Yellow Turban Camp", first.m_n7.text);

            first.m_n26.onClick.Call();
            var rooms = game.WaitFor<UI_ZuDuiTiaoZhan_win>("UI_ZuDuiTiaoZhan_win");
            Assert.Contains("request 25009 -> 25010", game.Log);
            // Two rooms, Bob's first and Cid's second.
            Assert.True(game.RunUntil(() => rooms.m_n44.numChildren == 2));
            Assert.Equal("Bob", ((UI_ZuDuiTiaoZhanYiPai)rooms.m_n44.GetChildAt(0)).m_n5.text);

            // Cid's room, joined, holds Cid as its host and the player.
            ((UI_ZuDuiTiaoZhanYiPai)rooms.m_n44.GetChildAt(1)).m_n6.onClick.Call();
            var room = game.WaitFor<UI_FangJianXinXi_win>("UI_FangJianXinXi_win");
            // One row in the joined room's list, holding the player's role name, while m_n14 shows
            // Cid.
            Assert.True(game.RunUntil(() => room.m_n7.numChildren == 1));
            Assert.Equal("Cid", room.m_n14.text);
            Assert.Equal(Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.Name, ((UI_YiPai2)room.m_n7.GetChildAt(0)).m_n9.text);
            BackToMain();
        }

        [Fact]
        public void J_Job62_AMapAboveThePlayersLevelIsRefused()
        {
            game.MainScreen().m_n77.onClick.Call();
            var maps = game.WaitFor<UI_FuBenLieBiao_win>("UI_FuBenLieBiao_win");
            Assert.True(game.RunUntil(() => maps.m_n6.numChildren == 2));
            int sent = game.Count("request 25009 ->");
            ((UI.tuanzhan.UI_XiaoKuang)maps.m_n6.GetChildAt(0)).m_n26.onClick.Call();
            game.RunFrames(10);
            // No new 9 room-list request and no room window mean the click was refused in the
            // client.
            Assert.Equal(sent, game.Count("request 25009 ->"));
            Assert.False(game.Shown<UI_ZuDuiTiaoZhan_win>("UI_ZuDuiTiaoZhan_win")?.isShowing == true);
            BackToMain();
        }

        [Fact]
        public void J1_Job62_TheLevelRefusalShowsItsTextNotTheKey()
        {
            game.MainScreen().m_n77.onClick.Call();
            var maps = game.WaitFor<UI_FuBenLieBiao_win>("UI_FuBenLieBiao_win");
            Assert.True(game.RunUntil(() => maps.m_n6.numChildren == 2));
            ((UI.tuanzhan.UI_XiaoKuang)maps.m_n6.GetChildAt(0)).m_n26.onClick.Call();
            game.RunFrames(10);
            // The tip shows the readable message, not a text key.
            Assert.Equal("Your level is too low for this dungeon.", FixTip());
            BackToMain();
        }

        [Fact]
        public void K_Job64_TheArenaShowsTheOpponentsAndTheHonourShop()
        {
            game.MainScreen().m_n63.onClick.Call();
            var arena = game.WaitFor<UI_jingji_win>("UI_jingji_win");
            // Two opponents are listed once the 8002 answer has come; the player's name and the
            // value 50 are read after that.
            Assert.True(game.RunUntil(() => arena.m_n38.numChildren == 2));
            Assert.Contains("request 8001 -> 8002", game.Log);
            Assert.Equal("Ann", arena.m_n21.text);
            Assert.Equal("50", arena.m_n15.text);
            Assert.Equal("Bob", ((UI_jingjikuang)arena.m_n38.GetChildAt(0)).m_n20.text);

            arena.m_n26.onClick.Call();
            // The ranking tab fills its own list from request 8007, with Dan first.
            Assert.True(game.RunUntil(() => arena.m_n41.numChildren == 2));
            Assert.Contains("request 8007 -> 8008", game.Log);
            Assert.Equal("Dan", ((UI_paiming)arena.m_n41.GetChildAt(0)).m_n14.text);

            arena.m_n28.onClick.Call();
            // The honour shop tab fills a third list from request 19001.
            Assert.True(game.RunUntil(() => arena.m_n43.numChildren == 2));
            Assert.Contains("request 19001 -> 19002", game.Log);
            Assert.Equal("Soul Stone I", ((UI.shangdian.UI_ShopItem)arena.m_n43.GetChildAt(0)).m_n3.text);

            // The records are the arena mails of the mail list: the challenge of the test before.
            arena.m_n30.onClick.Call();
            var records = game.WaitFor<UI_jingjijilu_win>("UI_jingjijilu_win");
            // Cid's name in the first record row comes from the arena mails, per the comment
            // above.
            Assert.Equal("Cid", ((UI_LiuYanBanKuang)records.m_n4.GetChildAt(0)).m_n4.text);
            BackToMain();
        }

        [Fact]
        public void K_Job64_AChallengeFightsTheRivalAndShowsBothRows()
        {
            game.MainScreen().m_n63.onClick.Call();
            var arena = game.WaitFor<UI_jingji_win>("UI_jingji_win");
            Assert.True(game.RunUntil(() => arena.m_n38.numChildren == 2));
            ((UI_jingjikuang)arena.m_n38.GetChildAt(1)).m_n32.onClick.Call();
            // One row left after the challenge, now Cid's, while the player's name stays shown.
            Assert.True(game.RunUntil(() => arena.m_n38.numChildren == 1));
            // The challenge is answered with 111 before 8010, per the log line's order.
            Assert.Contains("request 8009 -> 111, 8010", game.Log);
            Assert.Equal("Cid", ((UI_jingjikuang)arena.m_n38.GetChildAt(0)).m_n20.text);
            Assert.Equal("Ann", arena.m_n21.text);
            var fight = GameLogic.BattleDataHelper.Instance;
            // The null-conditional keeps the wait going while no battle data has come yet; it ends
            // when the data's type is the arena PvP battle.
            Assert.True(game.RunUntil(() => fight.BattleDataSequence?.battleType == (int)ProtoFiles.battleType.BATTLE_PVP_ARENA));
            // The character at position 1 of the battle data is the rival, Cid.
            Assert.Equal("Cid", fight.BattleDataSequence.battleData.character.First(c => c.pos == 1).name);
            BackToMain();
        }

        [Fact]
        public void L_Job64_AnHonourItemCostingMoreHonourThanHeldIsRefused()
        {
            game.MainScreen().m_n63.onClick.Call();
            var arena = game.WaitFor<UI_jingji_win>("UI_jingji_win");
            arena.m_n28.onClick.Call();
            Assert.True(game.RunUntil(() => arena.m_n43.numChildren == 2));
            int sent = game.Count("request 19003 ->");
            ((UI.shangdian.UI_ShopItem)arena.m_n43.GetChildAt(0)).m_n20.onClick.Call();
            var confirm = game.WaitFor<UI_Confirm_win>("UI_Confirm_win");
            Assert.Equal("Not enough honour.", confirm.m_n4.text);
            // No 19003 line: the refused buy was not sent.
            Assert.Equal(sent, game.Count("request 19003 ->"));
            BackToMain();
        }

        [Fact]
        public void L_Job64_ARefreshAfterAPurchaseShowsTheHonourLeft()
        {
            // The player's file and the client hold 400 honour; the client keeps what it buys off the honour shown.
            string account = GameLogic.SerializeManager.Instance.GetContent("Account");
            // Returns true only for the HPPlayerInfoSync entry it changes, setting the first
            // player info's HonorValue; all other entries are left as they are.
            bool SetHonour(System.Text.Json.Nodes.JsonNode entry, int honour)
            {
                if ((string)entry["type"] != "HPPlayerInfoSync") return false;
                entry["fields"]["PlayerInfos"][0]["HonorValue"] = honour;
                return true;
            }
            game.Server.ChangePlayer(account, e => SetHonour(e, 400));
            // The client's copy is set too, as the text above says both hold 400.
            Welrovo.Game.ServerDataManager.instance.mUserPlayerInfo.HonorValue = 400;
            // Cleared so the honour bought in earlier tests isn't taken off the 400 shown.
            UI_jingji_win.tempCostHonor = 0;
            game.MainScreen().m_n63.onClick.Call();
            var arena = game.WaitFor<UI_jingji_win>("UI_jingji_win");
            arena.m_n28.onClick.Call();
            Assert.True(game.RunUntil(() => arena.m_n43.numChildren == 2));
            ((UI.shangdian.UI_ShopItem)arena.m_n43.GetChildAt(0)).m_n20.onClick.Call();
            // 400 before and 300 after one item, so the first item costs 100; the trailing space
            // stops a value such as 3000 from matching.
            Assert.True(game.RunUntil(() => arena.m_n42.text.StartsWith("Honour: 300 ")));
            arena.m_n44.onClick.Call();
            game.WaitFor<UI_Confirm_win>("UI_Confirm_win").m_n5.onClick.Call();
            // The refresh after the purchase takes 20 more, from 300 to 280, and the shown value
            // keeps the purchase.
            Assert.True(game.RunUntil(() => arena.m_n42.text.StartsWith("Honour: 280 ")));
            // Both copies go back to 0 honour, so the refusal test L still finds too little honour
            // whichever runs later.
            game.Server.ChangePlayer(account, e => SetHonour(e, 0));
            Welrovo.Game.ServerDataManager.instance.mUserPlayerInfo.HonorValue = 0;
            // Cleared again so the cost counted here doesn't carry into later tests.
            UI_jingji_win.tempCostHonor = 0;
            BackToMain();
        }

        UI_YanWuChangLiaoTian MessageBoardChat()
        {
            game.MainScreen().m_n63.onClick.Call();
            var arena = game.WaitFor<UI_jingji_win>("UI_jingji_win");
            Assert.True(game.RunUntil(() => arena.m_n38.numChildren == 2));
            arena.m_n34.onClick.Call();
            var board = game.WaitFor<UI_LiuYanBan_win>("UI_LiuYanBan_win");
            // One message on the board, from Bob with the text "Good fight!".
            Assert.True(game.RunUntil(() => board.m_n4.numChildren == 1));
            var row = (UI_LiuYanBanKuang)board.m_n4.GetChildAt(0);
            Assert.Equal("Bob", row.m_n12.text);
            Assert.Equal("Good fight!", row.m_n13.text);

            // The row's m_n15 button opens the chat with that player; one line is expected there
            // before anything is sent.
            row.m_n15.onClick.Call();
            var chat = game.WaitFor<UI_YanWuChangLiaoTian>("UI_YanWuChangLiaoTian");
            Assert.True(game.RunUntil(() => chat.m_n23.numChildren == 1));
            return chat;
        }

        [Fact]
        public void M_Job65_TheMessageBoardOpensAChatAndSendsAMessage()
        {
            var chat = MessageBoardChat();
            Assert.Contains("request 14003 -> 14004", game.Log);
            chat.m_n12.text = "Hi Bob";
            chat.m_n5.onClick.Call();
            // Three lines after the send: the earlier one, the player's, and a reply whose text is
            // checked at index 2.
            Assert.True(game.RunUntil(() => chat.m_n23.numChildren == 3));
            Assert.Contains("request 14005 -> 14006", game.Log);
            Assert.Equal("Thanks, again tomorrow?", ((UI_LiaoTianXiaoKuang)chat.m_n23.GetChildAt(2)).m_n2.text);
            BackToMain();
        }

        [Fact]
        public void N_Job65_AMessageOver40LettersIsNotSent()
        {
            var chat = MessageBoardChat();
            int sent = game.Count("request 14005 ->");
            // Forty-one letters, one more than the forty the test's name gives as the most that is
            // sent.
            chat.m_n12.text = new string('a', 41);
            chat.m_n5.onClick.Call();
            game.RunFrames(10);
            // No new 14005 line: the long message was refused in the client, and the tip says why.
            Assert.Equal(sent, game.Count("request 14005 ->"));
            Assert.Equal("The message is too long.", FixTip());
            BackToMain();
        }
    }
}
