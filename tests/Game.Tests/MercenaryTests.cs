/*
 * Drives the mount, mercenary, training, star-up, halo and skill windows of the shared GameSession
 * by calling FairyGUI buttons' onClick events. It then checks window texts, controller states,
 * tips on screen and how many requests of a code the log shows. Each test starts at the main
 * screen through Home, which closes any listed window a failed test left open, and most tests
 * close their own windows at the end. The ByName orderer runs test methods in ordinal name order,
 * so the letter before each name sets the order. That matters because a mount upgrade, star-up or
 * skill change made here stays in the shared run for later tests.
 */
using System.Linq;
using FairyGUI;
using UI;
using UI.CommonUI;
using UI.bingfa;
using UI.jineng;
using UI.jinengshengji;
using UI.Mount;
using UI.wujiang;
using UI.wujiangpeiyang;
using UI.wujiangshengxing;
using Welrovo.Game;
using Xunit;

namespace Game.Tests
{
    // Jobs 44-50: mounts, mercenaries, training, star-up, halos, skills and skill upgrade. The new
    // player (level 10) has two mercenaries (Guan Yu fighting, Diao Chan idle), one mount, soul
    // stones, fodder and skill books (stubs/GameServer/data/player-template.json).
    public class MercenaryTests
    {
        readonly GameSession game = GameSession.Get();

        /// <summary>
        /// The bottom menu: m_n1 is tapped as the home tab, and m_n3, m_n5 and m_n6 open the
        /// equipment, skill and mercenary windows in these tests.
        /// </summary>
        static UI_CaiDanLan Menu => UI_CaiDanLan.Instance;

        /// <summary>Whether some text on screen (a window, a tip) reads exactly this.</summary>
        static bool OnScreen(string text) => Texts(GRoot.inst).Contains(text);

        /// <summary>
        /// Walks the display tree depth first, yielding each text field's text and descending into
        /// every nested component, so a tip inside a window's sub-component is found too. Being
        /// lazy, it lets OnScreen stop at the first match.
        /// </summary>
        static System.Collections.Generic.IEnumerable<string> Texts(GComponent c)
        {
            for (int i = 0; i < c.numChildren; i++)
            {
                GObject o = c.GetChildAt(i);
                if (o is GTextField t) yield return t.text;
                if (o is GComponent sub) foreach (string s in Texts(sub)) yield return s;
            }
        }

        /// <summary>
        /// Expected tips are built from the same language keys and arguments the game formats, not
        /// from hard-coded text.
        /// </summary>
        static string Lang(string key, params object[] args) => common.getLanguageString(key, args);

        /// <summary>
        /// Besides closing, it taps the home tab and runs five frames so the closes take effect;
        /// with no names given it only taps home.
        /// </summary>
        void Close(params string[] windows)
        {
            foreach (string w in windows) UIManager.Instance.CloseWindow(w);
            Menu.m_n1.onClick.Call();
            game.RunFrames(5);
        }

        /// <summary>
        /// Windows opened from another one come before the window they were opened from (merge
        /// before star-up, star-up and training before the mercenary tab, skill upgrade and list
        /// before the skill tab, mounts before equipment).
        /// </summary>
        static readonly string[] Windows = { "UI_HeChengBingFa_win", "UI_WuJiangShengXing_win", "UI_wujiangpeiyang", "UI_bingfa_win",
            "UI_jinengshengji_win", "UI_jineng2_win", "UI_jineng1_win", "UI_wujiang1_win", "UI_mount_win", "UI_zhuangbei1", "UI_Confirm_win" };

        /// <summary>
        /// The main screen, with any window of these jobs a failed test left open closed; when
        /// another window covers the main screen, the home tab is tapped.
        /// </summary>
        void Home()
        {
            // Each leftover goes through Close, which also taps home and runs five frames.
            foreach (string w in Windows)
                if (GRoot.inst.GetChild(w) is WindowEx win && win.isShowing) Close(w);
            // MainScreen throws once its loop ends without both the main screen and the bottom
            // menu showing; one more home tap and a second try cover a window still covering the
            // main screen.
            try { game.MainScreen(); }
            catch (System.InvalidOperationException)
            {
                Menu.m_n1.onClick.Call();
                game.MainScreen();
            }
        }

        /// <summary>
        /// The mercenary tab, with one mercenary chosen in its list (by role id). The tab opens at
        /// level 15 and the new player is level 10, so the role is taken there while the tab is
        /// tapped, as a level-up sync would.
        /// </summary>
        UI_wujiang1_win OpenMercenaries(int roleId = 2)
        {
            Home();
            // Only the client's copy of the role is raised, so just the client-side level check is
            // passed; the old level is put back as soon as the window shows, before any assertion
            // reads it.
            var role = ServerDataManager.instance.mUserRoleInfo;
            int level = role.Level;
            role.Level = 15;
            Menu.m_n6.onClick.Call();
            var win = game.WaitFor<UI_wujiang1_win>("UI_wujiang1_win");
            role.Level = level;
            ((UI_JiaoSeXuanZe)win.m_n128).m_n1.GetChild(roleId.ToString()).onClick.Call();
            return win;
        }

        /// <summary>
        /// In these assertions selectedIndex 0 marks a mercenary in battle and 1 an idle one, so
        /// tapping m_n120 on the idle one must turn it to 0.
        /// </summary>
        [Fact]
        public void B_Job45_TheMercenaryTabListsTheMercenariesAndSendsOneToBattle()
        {
            var win = OpenMercenaries();
            Assert.StartsWith("Guan Yu", win.m_n54.text);
            Assert.Equal(0, win.m_c1.selectedIndex);

            ((UI_JiaoSeXuanZe)win.m_n128).m_n1.GetChild("3").onClick.Call();
            Assert.StartsWith("Diao Chan", win.m_n54.text);
            Assert.Equal(1, win.m_c1.selectedIndex);

            // The trailing space stops a longer code such as 60051 from matching, and counting
            // before and after the tap separates this request from earlier ones in the shared log.
            int sent = game.Count("request 6005 ");
            win.m_n120.onClick.Call();
            Assert.True(game.RunUntil(() => win.m_c1.selectedIndex == 0));
            Assert.Equal(sent + 1, game.Count("request 6005 "));
            Close("UI_wujiang1_win");
        }

        [Fact]
        public void B_Job45_TheMercenaryTabIsRefusedBelowItsLevel()
        {
            Home();
            Menu.m_n6.onClick.Call();
            game.RunFrames(10);
            // The window may never have been created, so a null from Shown counts as not showing
            // through the == true comparison.
            Assert.False(game.Shown<UI_wujiang1_win>("UI_wujiang1_win")?.isShowing == true);
            // Unlike OpenMercenaries, this test leaves the level at 10, below the 15 the tab
            // needs.
            Assert.True(OnScreen(Lang("@MercenaryLevelNotEnough")));
            Close();
        }

        [Fact]
        public void C_Job46_TrainingRollsNewAttributesAndSavesThem()
        {
            var win = OpenMercenaries();
            win.m_n117.onClick.Call();
            var train = game.WaitFor<UI_wujiangpeiyang>("UI_wujiangpeiyang");
            // m_n62 shows the chosen mercenary's strength, 30 before any training.
            Assert.Equal("30", train.m_n62.text);

            // The senior training takes the 40 gold that it shows, which the player's file is given first.
            int gold = ServerDataManager.instance.mUserPlayerInfo.Gold;
            // The callback edits only the HPPlayerInfoSync entry of the account's file and returns
            // true for it. The file's gold becomes the client's current gold plus 40.
            game.Server.ChangePlayer(GameLogic.SerializeManager.Instance.GetContent("Account"), entry =>
            {
                if ((string)entry["type"] != "HPPlayerInfoSync") return false;
                entry["fields"]["PlayerInfos"][0]["Gold"] = gold + 40;
                return true;
            });
            train.m_n6.onClick.Call();
            // State 1 is the preview with the rolled values, reached once the server answers.
            Assert.True(game.RunUntil(() => train.m_c1.selectedIndex == 1));
            // The preview reads "[color=#...]value(change)[/color]"; the save makes the value Guan Yu's strength.
            string strength = System.Text.RegularExpressions.Regex.Match(train.m_n58.text, @"\](\d+)\(").Groups[1].Value;
            Assert.NotEqual("", strength);

            train.m_n68.onClick.Call();
            // The preview may change nothing, so the save is seen when the preview closes.
            Assert.True(game.RunUntil(() => train.m_c1.selectedIndex == 0 && train.m_n62.text == strength));
            Close("UI_wujiangpeiyang", "UI_wujiang1_win");
        }

        [Fact]
        public void C_Job46_ATrainingGradeAboveThePlayersVipIsRefused()
        {
            var win = OpenMercenaries();
            win.m_n117.onClick.Call();
            var train = game.WaitFor<UI_wujiangpeiyang>("UI_wujiangpeiyang");
            // m_n7 is a grade above the player's VIP, so the tap must log no 6007 request and show
            // the tip built with 1 and that grade's name.
            int sent = game.Count("request 6007 ");
            train.m_n7.onClick.Call();
            game.RunFrames(10);
            Assert.Equal(sent, game.Count("request 6007 "));
            Assert.True(OnScreen(Lang("@TranVipLimit", 1, Lang("@VipTrain2"))));
            Close("UI_wujiangpeiyang", "UI_wujiang1_win");
        }

        [Fact]
        public void F_Job47_StarUpSpendsTheChosenStonesOnTheStarExp()
        {
            var win = OpenMercenaries();
            win.m_n118.onClick.Call();
            var star = game.WaitFor<UI_WuJiangShengXing_win>("UI_WuJiangShengXing_win");
            // The chosen mercenary starts at one star.
            Assert.Equal("1" + Lang("@Star"), star.m_n24.text);

            // Pressing star-up with no stones chosen sends nothing.
            int sent = game.Count("request 208 ");
            star.m_n10.onClick.Call();
            game.RunFrames(10);
            Assert.Equal(sent, game.Count("request 208 "));

            // The quick add puts in the two Soul Stone II, 30 EXP each, then three Soul Stone I, 10 EXP
            // each: 20 + 60 + 30 passes the first star's 100 and leaves 10 of the second star's 150.
            star.m_n8.onClick.Call();
            // m_n105 already shows the progress the chosen stones would give, before anything is
            // sent.
            Assert.Equal("10/150", star.m_n105.text);
            star.m_n10.onClick.Call();
            // Count == 1 is over the whole shared log, so this exact logged request text must
            // appear only once in the run.
            Assert.True(game.RunUntil(() => game.Count("request 208 -> 107, 110, 110, 103") == 1));
            // The result is not asserted here: this only waits for the item sync that empties item
            // 90004 before the texts are read.
            game.RunUntil(() => UserItemManager.getCountByItemId(90004) == 0);
            // After the star-up, the texts must match the preview: 10 carried into the second
            // star's 150, and star 2 shown.
            Assert.EndsWith("0/5", star.m_n18.text);
            Assert.Equal("10/150", star.m_n105.text);
            Assert.Equal("2" + Lang("@Star"), star.m_n24.text);
            Assert.Equal(0, UserItemManager.getCountByItemId(90004));
            Assert.Equal(sent + 1, game.Count("request 208 "));
            Close("UI_WuJiangShengXing_win", "UI_wujiang1_win");
        }

        [Fact]
        public void F_Job47_TheMergeWindowUsesTheChosenStones()
        {
            var win = OpenMercenaries();
            win.m_n118.onClick.Call();
            game.WaitFor<UI_WuJiangShengXing_win>("UI_WuJiangShengXing_win").m_n5.onClick.Call();
            var merge = game.WaitFor<UI_HeChengBingFa_win>("UI_HeChengBingFa_win");
            // Choosing the second entry of the stone list makes m_n28 name it; merging must then
            // log one request 3001.
            merge.m_n21.m_n38.GetChildAt(1).onClick.Call();
            Assert.Contains("Soul Stone I", merge.m_n28.text);

            int sent = game.Count("request 3001 ");
            merge.m_n22.onClick.Call();
            Assert.True(game.RunUntil(() => game.Count("request 3001 ") == sent + 1));
            Close("UI_HeChengBingFa_win", "UI_WuJiangShengXing_win", "UI_wujiang1_win");
        }

        [Fact]
        public void G_Job48_TheHaloWindowShowsTheRingsTheServerActivated()
        {
            var win = OpenMercenaries();
            // Opening the mercenary tab sends request 207, so waiting for it lets the halo data
            // arrive before the halo window reads it.
            Assert.True(game.RunUntil(() => game.Count("request 207 ") > 0));
            win.m_n119.onClick.Call();
            var halo = game.WaitFor<UI_bingfa_win>("UI_bingfa_win");
            // Three rings: the first is marked as activated and the third is in controller state
            // 0.
            Assert.Equal(3, halo.m_n38.numChildren);
            var first = (UI_bingfaleibie)halo.m_n38.GetChildAt(0);
            Assert.Equal(Lang("@HasActivationHalo"), first.m_n8.text);
            Assert.Equal(0, ((UI_bingfaleibie)halo.m_n38.GetChildAt(2)).m_c1.selectedIndex);
            Close("UI_bingfa_win", "UI_wujiang1_win");
        }

        [Fact]
        public void D_Job49_TheSkillTabShowsTheSlotsAndCarriesAChosenSkill()
        {
            Home();
            Menu.m_n5.onClick.Call();
            var skills = game.WaitFor<UI_jineng1_win>("UI_jineng1_win");
            // Four slots: the third is in state 3, which this test treats as empty, and the fourth
            // in state 1.
            Assert.Equal(4, skills.m_n52.numChildren);
            var empty = (UI_jineng3)skills.m_n52.GetChildAt(2);
            Assert.Equal(3, empty.m_c1.selectedIndex);
            Assert.Equal(1, ((UI_jineng3)skills.m_n52.GetChildAt(3)).m_c1.selectedIndex);

            empty.onClick.Call();
            var list = game.WaitFor<UI_jineng2_win>("UI_jineng2_win");
            var items = list.m_n45.GetChildren().Cast<UI_jineng3>().ToList();
            // Taking the two carried skills off and choosing them again leaves the third slot open.
            var carried = items.Where(i => i.m_n2.text == "Slash" || i.m_n2.text == "Whirlwind").ToList();
            carried.ForEach(i => i.m_n44.onClick.Call());
            carried.ForEach(i => i.m_n39.onClick.Call());
            var battleCry = items.First(i => i.m_n2.text == "Battle Cry");
            // Battle Cry's choose button must be visible, so it is not carried yet, before it is
            // tapped.
            Assert.True(battleCry.m_n39.visible);
            battleCry.m_n39.onClick.Call();
            int sent = game.Count("request 4001 ");
            list.m_n51.onClick.Call();
            // Confirming with m_n51 sends one request 4001, and the third slot then reaches state
            // 2.
            Assert.True(game.RunUntil(() => empty.m_c1.selectedIndex == 2));
            Assert.Equal(sent + 1, game.Count("request 4001 "));
            Close("UI_jineng2_win", "UI_jineng1_win");
        }

        [Fact]
        public void E_Job50_SkillUpgradeSpendsABookAndTheNextLevelIsGatedByTheRoleLevel()
        {
            Home();
            Menu.m_n5.onClick.Call();
            var skills = game.WaitFor<UI_jineng1_win>("UI_jineng1_win");
            ((UI_jineng3)skills.m_n52.GetChildAt(0)).m_n39.onClick.Call();
            var up = game.WaitFor<UI_jinengshengji_win>("UI_jinengshengji_win");

            // A Skill Book gives 50 of the 100 EXP of level 1: the second one raises the skill.
            int sent = game.Count("request 4007 ");
            // Each tap spends one book and sends one 4007: 0 + 50 shows 50/100, and the second 50
            // reaches 100, which is level 2.
            up.m_n45.onClick.Call();
            Assert.True(game.RunUntil(() => up.m_n55.text == "50/100"));
            up.m_n45.onClick.Call();
            Assert.True(game.RunUntil(() => up.m_n13.text == Lang("@CurrentLevel") + "2"));
            Assert.Equal(sent + 2, game.Count("request 4007 "));

            // A third tap at level 2 is refused in the client: no request is logged, and a tip
            // with the argument 20 is shown.
            up.m_n45.onClick.Call();
            game.RunFrames(10);
            Assert.Equal(sent + 2, game.Count("request 4007 "));
            Assert.True(OnScreen(Lang("@SELevelNotEnough", 20)));
            Close("UI_jinengshengji_win", "UI_jineng1_win");
        }

        [Fact]
        public void A_Job44_TheMountsWindowShowsTheOwnedMountAndUpgradesIt()
        {
            Home();
            Menu.m_n3.onClick.Call();
            // The mounts window opens from the equipment window's m_n97 button, not from the menu.
            var equip = game.WaitFor<UI.zhuangbei.UI_zhuangbei1>("UI_zhuangbei1");
            equip.m_n97.onClick.Call();
            var mounts = game.WaitFor<UI_mount_win>("UI_mount_win");
            Assert.Equal("War Horse", mounts.m_n2.text);
            // State 1 marks an owned mount here; the activation test expects 0 for a mount not
            // owned.
            Assert.Equal(1, mounts.m_c1.selectedIndex);

            // A fodder adds its 10 EXP to the 30 held; ten more than the 9 left are refused.
            mounts.m_n9.onClick.Call();
            Assert.True(game.RunUntil(() => mounts.m_n4.text == "40"));
            mounts.m_n10.onClick.Call();
            Assert.True(game.RunUntil(() => OnScreen("Not enough materials.")));
            // The refused feed leaves the mount at level 1.
            Assert.Equal(Lang("@MyLevel", "1"), mounts.m_n3.text);
            Close("UI_mount_win", "UI_zhuangbei1");
        }

        [Fact]
        public void A_Job44_ActivatingAMountThePlayerCannotPayForIsRefused()
        {
            Home();
            Menu.m_n3.onClick.Call();
            game.WaitFor<UI.zhuangbei.UI_zhuangbei1>("UI_zhuangbei1").m_n97.onClick.Call();
            var mounts = game.WaitFor<UI_mount_win>("UI_mount_win");
            ((UI_SpecialIcon)mounts.m_n1.GetChildAt(1)).m_n1.onClick.Call();
            Assert.Equal("Red Hare", mounts.m_n2.text);
            Assert.Equal(0, mounts.m_c1.selectedIndex);

            // The stand-in decides by the gold in the player's file: less than the Red Hare's 1000 there.
            string account = GameLogic.SerializeManager.Instance.GetContent("Account");
            int held = 0;
            // Records the file's gold in held before overwriting it, and touches only the
            // HPPlayerInfoSync entry.
            bool SetGold(System.Text.Json.Nodes.JsonNode entry, int gold)
            {
                if ((string)entry["type"] != "HPPlayerInfoSync") return false;
                held = (int)entry["fields"]["PlayerInfos"][0]["Gold"];
                entry["fields"]["PlayerInfos"][0]["Gold"] = gold;
                return true;
            }
            game.Server.ChangePlayer(account, e => SetGold(e, 999));
            // before copies held right after the first change, because the restoring call runs
            // SetGold again and overwrites held.
            int before = held, sent = game.Count("request 4101 ");
            mounts.m_n8.onClick.Call();
            Assert.True(game.RunUntil(() => OnScreen("Not enough gold.")));
            game.Server.ChangePlayer(account, e => SetGold(e, before));
            // The client still sends request 4101 and the refusal comes from the server, so the
            // mount stays in state 0.
            Assert.True(game.Count("request 4101 ") > sent);
            Assert.Equal(0, mounts.m_c1.selectedIndex);
            Close("UI_mount_win", "UI_zhuangbei1");
        }
    }
}
