/*
 * Drives the shop, recharge, activity and welfare windows of the shared GameSession from the main
 * screen. It checks what they show against the server's data, counting logged requests by code
 * before and after each tap. Pay flows are checked through Application.OpenedUrls: a tap on an
 * offer or the weekly card must add exactly one URL with the expected fields, and the player's
 * gold must not change. Refusals show up either in the client, as a confirm box with no request
 * logged, or at the server, as a logged error line.
 */
using FairyGUI;
using UI.Activity;
using UI.Activity_rankGift;
using UI.Activity_zhouka;
using UI.Huodong;
using UI.jingcaihuodong;
using UI.shangdian;
using UI.shenshoujianglin;
using UI.shouchongzengli;
using UnityEngine;
using Welrovo.Game;
using Xunit;

namespace Game.Tests
{
    // Jobs 8, 51, 52, 70, 76-78: the shop, recharge and VIP privileges, purchases (the PC path opens
    // the pay page and grants nothing), the welfare overview, the weekly card, the beast gift and the
    // rank gift. The collection's name puts it after the activity panel's own tests, which expect
    // the panel's first opening.
    [Collection("shop")]
    public class ShopTests
    {
        readonly GameSession game = GameSession.Get();

        /// <summary>
        /// Checks the window's children every frame for the first child of type T and stops once it
        /// is visible. The assignment inside the lambda keeps the last child found, which is null
        /// if none ever appeared.
        /// </summary>
        T Page<T>(UI_Activity_win win) where T : GObject
        {
            T page = null;
            game.RunUntil(() => (page = win.GetChildren().OfType<T>().FirstOrDefault()) != null && page.visible);
            return page;
        }

        UI_Activity_win ActivityPage(GObject button)
        {
            // An activity button may be hidden until its data arrives, so the tap waits until the
            // button shows.
            game.RunUntil(() => button.visible);
            button.onClick.Call();
            return game.WaitFor<UI_Activity_win>("UI_Activity_win");
        }

        [Fact]
        public void Job51_ShopShowsTheItemsAndCoinsTheServerSent()
        {
            var main = game.MainScreen();
            // Opening the shop sends request 10001; the count taken before the tap lets the
            // assertion see the new one.
            int sent = game.Count("request 10001 ");
            main.m_n60.onClick.Call();
            var shop = game.WaitFor<UI_shangcheng1_win>("UI_shangcheng1_win");
            Assert.True(game.RunUntil(() => shop.m_n87.numChildren == 2));
            Assert.True(game.Count("request 10001 ") > sent);
            var item = (UI_ShopItem)shop.m_n87.GetChildAt(0);
            Assert.Equal("Iron Sword", item.m_n3.text);
            Assert.Equal("1000", item.m_n2.text);

            shop.m_n99.onClick.Call();
            Assert.True(game.RunUntil(() => shop.m_n89.m_n7.text == "5000"));
            Assert.Equal("5", shop.m_n89.m_n4.text);
            shop.m_n131.onClick.Call();
            game.RunFrames(5);
            // Closing removes the window from GRoot, so Shown returns null rather than a hidden
            // window.
            Assert.Null(game.Shown<UI_shangcheng1_win>("UI_shangcheng1_win"));
        }

        [Fact]
        public void Job52_RechargeListsTheOffersAndTheVipPrivileges()
        {
            var main = game.MainScreen();
            main.m_n79.onClick.Call();
            var win = game.WaitFor<UI_ChongZhi_win>("UI_ChongZhi_win");
            // All four offers must arrive before the first one's text is read.
            Assert.True(game.RunUntil(() => win.m_n9.numChildren == 4));
            Assert.Equal("60 Gold", ((UI_xiaokuang)win.m_n9.GetChildAt(0)).m_n3.text);

            win.m_n15.onClick.Call();
            // The privileges page is state 1 of the window's controller, and m_n25 steps from VIP
            // 0 to VIP 1.
            Assert.Equal(1, win.m_c1.selectedIndex);
            Assert.Equal("VIP 0 privileges", win.m_n24.text);
            win.m_n25.onClick.Call();
            Assert.Equal("VIP 1 privileges", win.m_n24.text);
            win.m_n38.onClick.Call();
            game.RunFrames(5);
            Assert.Null(game.Shown<UI_ChongZhi_win>("UI_ChongZhi_win"));
        }

        [Fact]
        public void Job52_FirstRechargeGiftShowsItsAwardsAndLeadsToRecharge()
        {
            var main = game.MainScreen();
            var win = ActivityPage(main.m_n125);
            var page = Page<UI_ShouChongZengLi1>(win);
            Assert.Equal(3, page.m_n30.numChildren);
            // The gift page's m_n24 opens the recharge window. Once that window is closed and
            // gone, Home returns to the main screen for the next test.
            page.m_n24.onClick.Call();
            var recharge = game.WaitFor<UI_ChongZhi_win>("UI_ChongZhi_win");
            recharge.m_n38.onClick.Call();
            Assert.True(game.RunUntil(() => game.Shown<UI_ChongZhi_win>("UI_ChongZhi_win") == null));
            game.Home();
        }

        [Fact]
        public void Job8_BuyingAnOfferOpensThePayPageAndGrantsNothing()
        {
            var main = game.MainScreen();
            int gold = ServerDataManager.instance.mUserPlayerInfo.Gold;
            main.m_n79.onClick.Call();
            var win = game.WaitFor<UI_ChongZhi_win>("UI_ChongZhi_win");
            Assert.True(game.RunUntil(() => win.m_n9.numChildren == 4));
            // Taking the URL count first keeps the check independent of pages that earlier tests
            // opened.
            int urls = Application.OpenedUrls.Count;
            win.m_n9.GetChildAt(0).onClick.Call();
            game.RunFrames(20);

            Assert.Equal(urls + 1, Application.OpenedUrls.Count);
            // With the ampersand, fee=6 matches only as a whole value, so a URL with fee=60 would
            // fail.
            Assert.Contains("fee=6&", Application.OpenedUrls[^1]);
            Assert.EndsWith("jinzhuc=101", Application.OpenedUrls[^1]);
            // The tap grants nothing on the client: the gold read before it is unchanged 20 frames
            // later.
            Assert.Equal(gold, ServerDataManager.instance.mUserPlayerInfo.Gold);
            win.m_n38.onClick.Call();
            game.RunFrames(5);
        }

        [Fact]
        public void Job70_WelfareListsTodaysActivities()
        {
            var main = game.MainScreen();
            Assert.True(game.RunUntil(() => main.m_n123.visible));
            main.m_n123.onClick.Call();
            var win = game.WaitFor<UI_huoDong_win>("UI_huoDong_win");
            Assert.Equal(3, win.m_n29.numChildren);
            // Assert.Equal on sequences compares element by element, so the titles must follow the
            // order of todayActivityList.
            Assert.Equal(HPOpenActivitySyncSProcess.todayActivityList.Select(id => common.getLanguageString("@ActiveId_" + id)),
                win.m_n29.GetChildren().Select(c => ((UI_FuLiKuang)c).m_n24.text));
            win.m_n7.onClick.Call();
            Assert.True(game.RunUntil(() => game.Shown<UI_huoDong_win>("UI_huoDong_win") == null));
        }

        [Fact]
        public void Job76_WeeklyCardShowsTheOfferAndBuyingOpensThePayPage()
        {
            var main = game.MainScreen();
            // Both counts are taken before the page opens, because opening it sends 81301 and
            // 16003.
            int sent = game.Count("request 81301 "), lists = game.Count("request 16003 ");
            var win = ActivityPage(main.m_n18);
            var tabs = win.m_n4.m_n49;
            Assert.True(game.RunUntil(() => tabs.GetChild("tab_15") != null));
            // Calling onClickItem with the tab fires the list's item-click event, which selects
            // the weekly card page.
            tabs.onClickItem.Call(tabs.GetChild("tab_15"));
            var card = Page<UI_ZhouKa>(win);
            Assert.True(game.RunUntil(() => card.m_n24.numChildren == 1 && card.m_n50.numChildren == 2));
            Assert.True(game.Count("request 81301 ") > sent);
            Assert.Equal(0, card.m_c1.selectedIndex);

            Assert.True(game.RunUntil(() => game.Count("request 16003 ") > lists));
            int urls = Application.OpenedUrls.Count;
            // The buy button sends nothing until the shop list (16004) has given the card its price.
            Assert.True(game.RunUntil(() => { card.m_n46.onClick.Call(); return Application.OpenedUrls.Count > urls; }));
            Assert.Equal(urls + 1, Application.OpenedUrls.Count);
            Assert.Contains("fee=7&", Application.OpenedUrls[^1]);
            Assert.EndsWith("jinzhuc=201", Application.OpenedUrls[^1]);
            game.Home();
        }

        [Fact]
        public void Job77_BeastGiftIsRefusedByTheServerWithoutTheGold()
        {
            var main = game.MainScreen();
            var win = ActivityPage(main.m_n126);
            var page = Page<UI_ShenShouJiangLin1>(win);
            Assert.Equal("68888", page.m_n24.text);
            Assert.Equal(3, page.m_n11.numChildren);

            // The refusal is read from the error line in the log, not from the screen.
            int sent = game.Count("request 4101 "), refused = game.Count("HpCode4101 ErrCode:Not enough gold");
            page.m_n45.onClick.Call();
            Assert.True(game.RunUntil(() => game.Count("HpCode4101 ErrCode:Not enough gold") > refused));
            Assert.Equal(sent + 1, game.Count("request 4101 "));
            // A refused purchase must leave the gift open: the model is not closed and its
            // main-screen button is still visible.
            Assert.False(ActivityModel.instance.beastGiftModel.closed);
            Assert.True(main.m_n126.visible);
            game.Home();
        }

        [Fact]
        public void Job78_RankGiftShowsTheRewardsAndTheOwnRank()
        {
            var main = game.MainScreen();
            var win = ActivityPage(main.m_n130);
            var page = Page<UI_PaiXingXianLi>(win);
            // m_n32 is filled from the server's data, so the test waits for 50 before reading the
            // other texts.
            Assert.True(game.RunUntil(() => page.m_n32.text == "50"));
            Assert.StartsWith("1 d", page.m_n12.text);
            Assert.Equal(2, ((UI_XiaoKuang)page.m_n8.GetChildAt(0)).m_n46.numChildren);
            // Tapping m_n29 changes m_n32 from 50 to 3.
            page.m_n29.onClick.Call();
            Assert.Equal("3", page.m_n32.text);
            game.Home();
        }

        [Fact]
        public void ShopItemCostingMoreGoldThanOwnedIsRefusedByTheClient()
        {
            var main = game.MainScreen();
            main.m_n60.onClick.Call();
            var shop = game.WaitFor<UI_shangcheng1_win>("UI_shangcheng1_win");
            Assert.True(game.RunUntil(() => shop.m_n87.numChildren == 2));
            // The five frames let a 10001 request from opening the shop reach the log before the
            // baseline is counted.
            game.RunFrames(5);
            int sent = game.Count("request 10001 ");
            ((UI_ShopItem)shop.m_n87.GetChildAt(1)).m_n20.onClick.Call();
            var box = game.WaitFor<UI.Info.UI_Confirm_win>("UI_Confirm_win");
            // The second item costs more gold than the player holds, so the client shows this box
            // and sends nothing; m_n5 dismisses it.
            Assert.Equal("Not enough gold.", box.m_n4.text);
            box.m_n5.onClick.Call();
            game.RunFrames(10);
            Assert.Equal(sent, game.Count("request 10001 "));

            ((UI_ShopItem)shop.m_n87.GetChildAt(0)).m_n20.onClick.Call();
            Assert.True(game.RunUntil(() => game.Count("request 10001 ") > sent));
            shop.m_n131.onClick.Call();
            game.RunFrames(5);
        }

        [Fact]
        public void ShopRefreshAsksFirstAndSendsOnlyWhenConfirmed()
        {
            var main = game.MainScreen();
            main.m_n60.onClick.Call();
            var shop = game.WaitFor<UI_shangcheng1_win>("UI_shangcheng1_win");
            Assert.True(game.RunUntil(() => shop.m_n87.numChildren == 2));
            game.RunFrames(5);
            int sent = game.Count("request 10001 ");
            shop.m_n129.onClick.Call();
            var box = game.WaitFor<UI.Info.UI_Confirm_win>("UI_Confirm_win");
            // Declining with m_n6 must send nothing; a second press confirmed with m_n5 sends
            // request 10001.
            Assert.Equal("Refresh the goods for 20 gold?", box.m_n4.text);
            box.m_n6.onClick.Call();
            game.RunFrames(10);
            Assert.Equal(sent, game.Count("request 10001 "));

            shop.m_n129.onClick.Call();
            game.WaitFor<UI.Info.UI_Confirm_win>("UI_Confirm_win").m_n5.onClick.Call();
            Assert.True(game.RunUntil(() => game.Count("request 10001 ") > sent));
            shop.m_n131.onClick.Call();
            game.RunFrames(5);
        }
    }
}
