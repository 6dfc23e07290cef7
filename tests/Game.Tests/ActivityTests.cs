/*
 * Drives the activities panel of the running game through its UI objects: each test opens the
 * panel from the main screen, clicks an activity's tab, presses buttons on the page and then waits
 * for texts, list sizes, item counts or request counts to change. A request counts as sent by how
 * often the session's Count finds "request <id> ", so a test reads that count before a click and
 * then either waits for it to grow or checks that it stayed the same. Some tests write fields into
 * the player's file on the session's Server to reach states that nothing else in the game grants.
 * Each test ends by calling game.Home, some passing the names of the windows they opened.
 */
using System.Linq;
using FairyGUI;
using UI;
using UI.Activity;
using UI.Info;
using Xunit;

namespace Game.Tests
{
    // Jobs 71-75 and 79-85: the activities panel (main m_n18) and its pages, each reached by its tab.
    [Collection("j13 activity")]
    public class ActivityTests
    {
        /// <summary>
        /// Every step goes through this session: clicks go through onClick.Call, and waits go
        /// through RunUntil, WaitFor and RunFrames.
        /// </summary>
        readonly GameSession game = GameSession.Get();

        /// <summary>
        /// The trailing space keeps ids apart: for example "request 8000 " is not found inside
        /// "request 80001 ".
        /// </summary>
        int Requests(int id) => game.Count("request " + id + " ");

        /// <summary>
        /// Waits, with 300 as RunUntil's limit, until more requests of id have been counted than
        /// before. Callers read before just ahead of the click that should send the request.
        /// </summary>
        bool Sent(int id, int before) => game.RunUntil(() => Requests(id) > before, 300);

        /// <summary>
        /// Goes home first if a panel is already showing, so the click on m_n18 opens a fresh one.
        /// It then waits for the window and for request 80001 without checking that result, and
        /// runs 10 more frames before returning the window.
        /// </summary>
        UI_Activity_win OpenPanel()
        {
            if (game.Shown<UI_Activity_win>("UI_Activity_win")?.isShowing == true) game.Home();
            int sent = Requests(80001);
            game.MainScreen().m_n18.onClick.Call();
            var win = game.WaitFor<UI_Activity_win>("UI_Activity_win");
            Sent(80001, sent);
            game.RunFrames(10);
            return win;
        }

        /// <summary>Clicks the tab of an activity type and waits for its page.</summary>
        T Tab<T>(UI_Activity_win win, ActivityType type) where T : GComponent
        {
            // The tab is looked up by "tab_" plus the number of the activity type, retrying until
            // the tab list has built it. The page is the first child of type T in the window, and
            // the wait lasts until that page is visible.
            GObject tab = null;
            game.RunUntil(() => (tab = win.m_n4.m_n49.GetChild("tab_" + (int)type)) != null);
            tab.onClick.Call();
            T page = null;
            game.RunUntil(() => (page = win.GetChildren().OfType<T>().FirstOrDefault()) != null && page.visible);
            return page;
        }

        /// <summary>
        /// Gives 0 when the player's data holds no entry for the item.
        /// </summary>
        static int Held(int itemId) => Welrovo.Game.ServerDataManager.instance.getItemInfoByItemId(itemId)?.Count ?? 0;

        /// <summary>Writes a value of the player's own (PlayerInfo) into his file, as the tests set what nothing here pays for.</summary>
        void SetPlayerInfo(string field, int value) => game.Server.ChangePlayer(GameLogic.SerializeManager.Instance.GetContent("Account"), e =>
        {
            // Entries whose type is not HPPlayerInfoSync are left alone by returning false. In
            // that entry, the named field of the first PlayerInfos element receives the value.
            if ((string)e["type"] != "HPPlayerInfoSync") return false;
            e["fields"]["PlayerInfos"][0][field] = value;
            return true;
        });

        /// <summary>
        /// Gives the text of the first UI_FixTip among the root's children, or null when none is
        /// showing. The tests read it after a click the client should refuse.
        /// </summary>
        string Tip()
        {
            for (int i = 0; i < GRoot.inst.numChildren; i++)
                if (GRoot.inst.GetChildAt(i) is UI_FixTip tip) return tip.m_n4.text;
            return null;
        }

        [Fact]
        public void Job71_ThePanelListsTheOpenActivitiesAndOpensAPage()
        {
            // The count is read before OpenPanel, because OpenPanel waits on 80001 but does not
            // assert it.
            int sent = Requests(80001);
            var win = OpenPanel();
            Assert.True(Sent(80001, sent));
            var tabs = win.m_n4.m_n49;
            Assert.NotNull(tabs.GetChild("tab_" + (int)ActivityType.ACT_expeditionMatColl));
            // The tab's label is its child "tt".
            Assert.Equal("Login rewards", ((GButton)tabs.GetChild("tab_" + (int)ActivityType.ACT_cumulativeLogin)).GetChild("tt").text);
            var daily = Tab<UI.Activity_dailyLogin.UI_dailyLogin>(win, ActivityType.ACT_dailyLogin);
            Assert.Equal("Log in each day for rewards", daily.m_n12.text);
            game.Home();
        }

        [Fact]
        public void Job72_LoginRewardsShowTheDaysAndClaimADay()
        {
            // The player logged in on one day (today): day 1 can be claimed, and its reward enters the bag.
            var page = Tab<UI.Activity_cumulativeLogin.UI_cumulativeLogin>(OpenPanel(), ActivityType.ACT_cumulativeLogin);
            // Waits for "01", meaning one login day counted, and for three day rows. Day 2's
            // button must then be disabled.
            Assert.True(game.RunUntil(() => page.m_n39.text == "01" && page.m_n11.numChildren == 3));
            var day1 = (UI.Activity_cumulativeLogin.UI_LeiJiDengLuXiaoKuang)page.m_n11.GetChildAt(0);
            var day2 = (UI.Activity_cumulativeLogin.UI_LeiJiDengLuXiaoKuang)page.m_n11.GetChildAt(1);
            Assert.False(day2.m_n48.enabled);
            // Item 90003 is the day's reward: the bag must hold one more of it after the claim.
            int held = Held(90003), sent = Requests(81603);
            day1.m_n48.onClick.Call();
            Assert.True(Sent(81603, sent));
            Assert.True(game.RunUntil(() => ((UI.Activity_cumulativeLogin.UI_LeiJiDengLuXiaoKuang)page.m_n11.GetChildAt(0)).m_n32.text == "Claimed"));
            Assert.True(game.RunUntil(() => Held(90003) == held + 1));
            game.Home();
        }

        [Fact]
        public void Job73_RechargeAndSpendingRewardsClaimWhatTheSumsReach()
        {
            // Nothing pays here: the player has recharged nothing, until the test writes 60 into his file (and 100 gold spent).
            var win = OpenPanel();
            var recharge = Tab<UI.Activity_accumulativeRecharge.UI_AccumulativeRecharge>(win, ActivityType.ACT_accRechage);
            // Before anything is written, the sum reads "0" and the claim button of row 0 is
            // disabled.
            Assert.True(game.RunUntil(() => recharge.m_n15.text == "0" && recharge.m_n8.numChildren == 2));
            Assert.False(((UI.Activity_accumulativeRecharge.UI_MeiRiFanLiXiaoKuang)recharge.m_n8.GetChildAt(0)).m_n48.enabled);
            // These values go straight into the player's file and are read by the pages opened
            // after this point.
            SetPlayerInfo("Recharge", 60);
            SetPlayerInfo("GoldSpent", 100);

            var single = Tab<UI.Activity_singleRecharge.UI_singleRecharge>(win, ActivityType.ACT_singleRechage);
            Assert.True(game.RunUntil(() => single.m_n52.numChildren == 2 && ((UI.Activity_singleRecharge.UI_MeiRiChongZhiXiaoKuang)single.m_n52.GetChildAt(0)).m_n48.enabled));
            int sent = Requests(81003);
            ((UI.Activity_singleRecharge.UI_MeiRiChongZhiXiaoKuang)single.m_n52.GetChildAt(0)).m_n48.onClick.Call();
            Assert.True(Sent(81003, sent));
            Assert.True(game.RunUntil(() => ((UI.Activity_singleRecharge.UI_MeiRiChongZhiXiaoKuang)single.m_n52.GetChildAt(0)).m_n32.text == "Claimed"));

            // The recharge page is fetched again through its tab, and its sum must now show the 60
            // written above.
            recharge = Tab<UI.Activity_accumulativeRecharge.UI_AccumulativeRecharge>(win, ActivityType.ACT_accRechage);
            Assert.True(game.RunUntil(() => recharge.m_n15.text == "60"));
            var row = (UI.Activity_accumulativeRecharge.UI_MeiRiFanLiXiaoKuang)recharge.m_n8.GetChildAt(0);
            // A total of 60 reaches only row 0: row 1's button stays disabled.
            Assert.False(((UI.Activity_accumulativeRecharge.UI_MeiRiFanLiXiaoKuang)recharge.m_n8.GetChildAt(1)).m_n48.enabled);
            int held = Held(90003);
            sent = Requests(80203);
            row.m_n48.onClick.Call();
            Assert.True(Sent(80203, sent));
            Assert.True(game.RunUntil(() => ((UI.Activity_accumulativeRecharge.UI_MeiRiFanLiXiaoKuang)recharge.m_n8.GetChildAt(0)).m_n32.text == "Claimed"));
            // The row claimed on the accumulated-recharge page gives two of item 90003.
            Assert.True(game.RunUntil(() => Held(90003) == held + 2));

            var consume = Tab<UI.Activity_accumulativeConsume.UI_accumulativeConsume>(win, ActivityType.ACT_accumulativeConsume);
            Assert.True(game.RunUntil(() => consume.m_n46.text == "100" && consume.m_n11.numChildren == 2));
            sent = Requests(80403);
            ((UI.Activity_accumulativeConsume.UI_LeiJiXiaoHaoXiaoKuang)consume.m_n11.GetChildAt(0)).m_n48.onClick.Call();
            Assert.True(Sent(80403, sent));
            Assert.True(game.RunUntil(() => ((UI.Activity_accumulativeConsume.UI_LeiJiXiaoHaoXiaoKuang)consume.m_n11.GetChildAt(0)).m_n32.text == "Claimed"));
            // Recharge is set back to 0 before the first-recharge shortcut is tried.
            SetPlayerInfo("Recharge", 0);
            game.Home();

            // The first-recharge shortcut of the main screen opens the panel at its page.
            var main = game.MainScreen();
            main.m_n125.onClick.Call();
            // OfType is deferred, so each check in RunUntil and the First call below scan the
            // window's children again.
            var first = game.WaitFor<UI_Activity_win>("UI_Activity_win").GetChildren().OfType<UI.shouchongzengli.UI_ShouChongZengLi1>();
            Assert.True(game.RunUntil(() => first.Any(p => p.visible)));
            Assert.Equal("First recharge", first.First().m_n4.text);
            game.Home();
        }

        [Fact]
        public void Job74_VipWelfareListsTheLevelsAndAskedTheServer()
        {
            // The count is read before OpenPanel because request 81201 is expected once the page
            // opens.
            int sent = Requests(81201);
            var page = Tab<UI.Activity_vipWelfare.UI_vipWelfare>(OpenPanel(), ActivityType.ACT_vipWelfare);
            Assert.True(Sent(81201, sent));
            // The page lists three VIP level rows.
            Assert.Equal(3, page.m_n20.numChildren);
            Assert.Equal("VIP players get a gift each day", page.m_n32.text);
            game.Home();
        }

        [Fact]
        public void Job74_VipWelfareAtVipZeroIsRefusedByTheClient()
        {
            var page = Tab<UI.Activity_vipWelfare.UI_vipWelfare>(OpenPanel(), ActivityType.ACT_vipWelfare);
            // At VIP 0 the client answers with a confirm window, and after 10 frames the count of
            // 81203 must be unchanged.
            int sent = Requests(81203);
            page.m_n26.onClick.Call();
            Assert.Equal("VIP level too low", game.WaitFor<UI_Confirm_win>("UI_Confirm_win").m_n4.text);
            game.RunFrames(10);
            Assert.Equal(sent, Requests(81203));
            game.Home("UI_Confirm_win");
        }

        [Fact]
        public void Job75_LimitedSaleBuysAnOfferAndRefusesAVipOffer()
        {
            var page = Tab<UI.Activity_timeLimitPurchasing.UI_timeLimitPurchasing>(OpenPanel(), ActivityType.ACT_timeLimitPurchasing);
            Assert.True(game.RunUntil(() => page.m_n10.numChildren == 2));
            var offer = (UI.Activity_timeLimitPurchasing.UI_XianShiXianGouXiaoKuang)page.m_n10.GetChildAt(0);
            Assert.Equal("Bought 0/2", offer.m_n3.text);
            // The offer takes its price shown (50 gold) from the player's file, which gets it first so that the
            // shared run's gold stays as it was.
            string account = GameLogic.SerializeManager.Instance.GetContent("Account");
            // Reads the player's file again on each call and takes Gold from its first
            // HPPlayerInfoSync message.
            int Gold() => game.Server.LoadPlayer(account).Select(m => m.Body).OfType<ProtoFiles.HPPlayerInfoSync>().First().PlayerInfos[0].Gold;
            // The price is added first, so the file ends where it started: for example 200 becomes
            // 250 here, and 200 again after paying 50.
            int gold = Gold() + 50;
            game.Server.ChangePlayer(account, e =>
            {
                if ((string)e["type"] != "HPPlayerInfoSync") return false;
                e["fields"]["PlayerInfos"][0]["Gold"] = gold;
                return true;
            });
            int sent = Requests(81503);
            offer.m_n48.onClick.Call();
            Assert.True(Sent(81503, sent));
            Assert.True(game.RunUntil(() => ((UI.Activity_timeLimitPurchasing.UI_XianShiXianGouXiaoKuang)page.m_n10.GetChildAt(0)).m_n3.text == "Bought 1/2"));
            Assert.Equal(gold - 50, Gold());

            // The second offer needs VIP 3: the client's check answers and nothing is sent.
            var pack = (UI.Activity_timeLimitPurchasing.UI_XianShiXianGouXiaoKuang)page.m_n10.GetChildAt(1);
            sent = Requests(81503);
            pack.m_n48.onClick.Call();
            // The tip is read at once, with no wait, because the refusal comes from the client.
            Assert.Equal("VIP level too low", Tip());
            Assert.Equal(sent, Requests(81503));

            // Its reward is a gift pack: tapping the icon lists what the pack holds.
            pack.m_n56.onClick.Call();
            var contents = game.WaitFor<UI.Activity_timeLimitPurchasing.UI_LiBaoWuPin_win>("UI_LiBaoWuPin_win");
            // The gift pack holds two items.
            Assert.True(game.RunUntil(() => contents.m_n182.numChildren == 2));
            game.Home("UI_LiBaoWuPin_win");
        }

        [Fact]
        public void Job79_DrawsSpinTheRoulettesAndExchangePoints()
        {
            var win = OpenPanel();
            var roulette = Tab<UI.Activity_RoulettePage.UI_RoulettePage>(win, ActivityType.ACT_roulette);
            // m_n50 reads "20" before the spin and must read "21" after the reply.
            Assert.True(game.RunUntil(() => roulette.m_n50.text == "20"));
            int sent = Requests(81805);
            roulette.m_n45.onClick.Call();
            Assert.True(Sent(81805, sent));
            Assert.True(game.RunUntil(() => roulette.m_n50.text == "21"));
            // The wheel stops on the drawn reward, shows it and gives the buttons back.
            Assert.False(roulette.m_n45.enabled);
            Assert.True(game.RunUntil(() => roulette.m_n45.enabled, 3000));

            roulette.m_n43.onClick.Call();
            var shop = game.WaitFor<UI.Activity_RoulettePage.UI_JiFenShangCheng_win>("UI_JiFenShangCheng_win");
            sent = Requests(81803);
            ((UI.Activity_RoulettePage.UI_Kuang)shop.m_n51.GetChildAt(0)).m_n37.onClick.Call();
            Assert.True(Sent(81803, sent));
            // After good 0 is bought m_n35 reads "11", and the refused purchase below must leave
            // it at that value.
            Assert.True(game.RunUntil(() => shop.m_n35.text == "11"));
            // The second good costs 50 credits: the server refuses it.
            sent = Requests(81803);
            ((UI.Activity_RoulettePage.UI_Kuang)shop.m_n51.GetChildAt(1)).m_n37.onClick.Call();
            // The request still goes out; the refusal arrives afterwards as a tip, so the test
            // waits for it.
            Assert.True(Sent(81803, sent));
            Assert.True(game.RunUntil(() => Tip() == "Not enough credits."));
            Assert.Equal("11", shop.m_n35.text);
            // The exchange window is closed before the next tab is clicked.
            UIManager.Instance.CloseWindow("UI_JiFenShangCheng_win");

            // For the next two roulettes the test only checks that the request goes out.
            var money = Tab<UI.xingyunluopan.UI_xingyunluopanpage>(win, ActivityType.ACT_Moneyroulette);
            sent = Requests(84003);
            money.m_n22.onClick.Call();
            Assert.True(Sent(84003, sent));

            var gossip = Tab<UI.qimendunjia.UI_qimendunjiapage>(win, ActivityType.ACT_Gossiproulette);
            sent = Requests(84007);
            gossip.m_n41.onClick.Call();
            Assert.True(Sent(84007, sent));

            var raider = Tab<UI.Activity_treasureRaider.UI_treasureRaider>(win, ActivityType.ACT_treasureRaider);
            // m_n62 must fall from "10" to "9" after one draw.
            Assert.True(game.RunUntil(() => raider.m_n62.text == "10"));
            sent = Requests(82403);
            raider.m_n52.onClick.Call();
            Assert.True(Sent(82403, sent));
            Assert.True(game.RunUntil(() => raider.m_n62.text == "9"));

            var find = Tab<UI.Activity_findTreasure.UI_FindTreasure>(win, ActivityType.ACT_findTreasure);
            // m_n141 must read "3" before the draw.
            Assert.True(game.RunUntil(() => find.m_n141.text == "3"));
            sent = Requests(82703);
            find.m_n133.onClick.Call();
            Assert.True(Sent(82703, sent));
            // The names passed to Home are the reward windows a draw may leave open.
            game.Home("UI_XunBaoJiangLi_win", "UI_QiYuBaoXiangJiangLi_win");
        }

        [Fact]
        public void Job80_MammonGiftShowsTheRechargeStillNeededAndRefusesTheGift()
        {
            var page = Tab<UI.Activity_mammonGift.UI_mammonGift>(OpenPanel(), ActivityType.ACT_mammonGift);
            Assert.True(game.RunUntil(() => page.m_n30.text == "Recharge 100 more"));
            int sent = Requests(82603);
            // The client refuses on its own: the tip shows at once and 82603 is never counted
            // again.
            page.m_n36.onClick.Call();
            Assert.Equal("Gold limit", Tip());
            Assert.Equal(sent, Requests(82603));
            game.Home();
        }

        [Fact]
        public void Job81_LuckyBoxesShowTheirTimeAndExchangeAKey()
        {
            var win = OpenPanel();
            var lucky = Tab<UI.Activity_LuckyBox.UI_LuckyBoxPage>(win, ActivityType.ACT_luckBox);
            // Both pages show a remaining time of 86400 seconds, one day, formatted through
            // common.second2DateString.
            Assert.True(game.RunUntil(() => lucky.m_n12.text == common.second2DateString(86400, false)));
            var holiday = Tab<UI.Activity_HolidayTreasure.UI_HolidayTreasure>(win, ActivityType.ACT_holiday);
            Assert.True(game.RunUntil(() => holiday.m_n12.text == common.second2DateString(86400, false)));
            int sent = Requests(81903);
            holiday.m_n21.onClick.Call();
            Assert.True(Sent(81903, sent));
            // The exchange counts as handled once the holiday model's cfgId is 0.
            Assert.True(game.RunUntil(() => ActivityModel.instance.holidayTreasureModel.cfgId == 0));
            game.Home();
        }

        [Fact]
        public void Job82_GemWorkshopAsksForAGemBeforeCompounding()
        {
            var win = OpenPanel();
            int sent = Requests(81701);
            var page = Tab<UI.Activity_gemCompound.UI_gemCompound>(win, ActivityType.ACT_gemCompound);
            Assert.True(Sent(81701, sent));
            // The info reply refreshes the page without asking again, so the requests stop.
            int last = -1, quiet = 0;
            Assert.True(game.RunUntil(() => { int c = Requests(81701); quiet = c == last ? quiet + 1 : 0; last = c; return quiet >= 60; }));
            int compound = Requests(81703);
            page.m_n45.onClick.Call();
            // Without a chosen gem the client shows a confirm window and sends no 81703.
            Assert.Equal("Choose a gem first", game.WaitFor<UI_Confirm_win>("UI_Confirm_win").m_n4.text);
            Assert.Equal(compound, Requests(81703));
            UIManager.Instance.CloseWindow("UI_Confirm_win");
            page.m_n48.onClick.Call();
            var picker = game.WaitFor<UI.Activity_gemCompound.UI_BaoShiXuanZeJieMian_win>("UI_BaoShiXuanZeJieMian_win");
            // Picks the icon of item 20104 in the picker; the page must then show "100" in m_n54.
            picker.m_n182.GetChildren().OfType<UI.CommonUI.UI_TuBiaoKuang2>().First(k => k.mItemData.id == 20104).onClick.Call();
            Assert.Equal("100", page.m_n54.text);
            page.m_n45.onClick.Call();
            Assert.True(Sent(81703, compound));
            // The compound shows up as an entry for item 20105 in the player's data.
            Assert.True(game.RunUntil(() => Welrovo.Game.ServerDataManager.instance.getItemInfoByItemId(20105) != null));
            game.Home();
        }

        [Fact]
        public void Job83_TribalAwardsShowTheStageAndDraw()
        {
            var page = Tab<UI.Activity_buluojiajiang.UI_BuLuoDeJiaJiang>(OpenPanel(), ActivityType.ACT_buluojiajiang);
            Assert.True(game.RunUntil(() => page.m_n78.text == "10/100"));
            // Both counts are read before the draw, because another 82501 request must also follow
            // it.
            int sent = Requests(82503), info = Requests(82501);
            page.m_n69.onClick.Call();
            Assert.True(Sent(82503, sent));
            // The panel's own info requests may still be coming: wait for the draw's reply.
            Assert.True(game.RunUntil(() => TribalManager.rewardsStr == "1_90003_1"));
            Assert.True(Sent(82501, info));
            game.Home();
        }

        [Fact]
        public void Job84_WordExchangeSendsTheExchangeAndHandlesTheReply()
        {
            var page = Tab<UI.Activity_zhongqiu.UI_ZhongQiuHuanLeSong>(OpenPanel(), ActivityType.ACT_zhongqiu);
            Assert.True(game.RunUntil(() => page.m_n61.text == "3" && page.m_n2.numChildren == 1));
            var material = (UI.CommonUI.UI_TuBiaoKuang2)page.m_n2.GetChildAt(0);
            // The held amount is the number before '/' in the material's text: for example "5/2"
            // gives 5, and the check below then expects "3/2".
            int held = int.Parse(material.m_n5.text.Split('/')[0]), sent = Requests(80503);
            page.m_n53.onClick.Call();
            Assert.True(Sent(80503, sent));
            Assert.True(game.RunUntil(() => ActivityModel.instance.zhongqiuModel.exchange != null));
            // The reply stored by the model must have Type 1.
            Assert.Equal(1, ActivityModel.instance.zhongqiuModel.exchange.Type);
            // The exchange took one of the three left and two of the materials held.
            Assert.True(game.RunUntil(() => page.m_n61.text == "2" && material.m_n5.text == (held - 2) + "/2"), material.m_n5.text + " of " + held);
            game.Home();
        }

        [Fact]
        public void Job85_ExpeditionDonationShowsTheStagesAndTheRanking()
        {
            var page = Tab<UI.Activity_expeditionMatColl.UI_expeditionMatColl>(OpenPanel(), ActivityType.ACT_expeditionMatColl);
            var stage = (UI.Activity_expeditionMatColl.UI_YuanZheng)page.m_n73.GetChildAt(0);
            // The first stage must read "40/100" before any donation.
            Assert.True(game.RunUntil(() => stage.m_n2.text == "40/100"));
            // The ranking request is expected once the window opens, so the count is read before
            // the click.
            int sent = Requests(81403);
            page.m_n62.onClick.Call();
            var rank = game.WaitFor<UI.Activity_expeditionMatColl.UI_GongXianPaiXing_win>("UI_GongXianPaiXing_win");
            Assert.True(Sent(81403, sent));
            Assert.True(game.RunUntil(() => rank.m_n19.numChildren == 3));
            UIManager.Instance.CloseWindow("UI_GongXianPaiXing_win");

            // A crate donated adds its contribution (5) to the stage and to the player's part.
            stage.m_n8.onClick.Call();
            var donate = game.WaitFor<UI.Activity_expeditionMatColl.UI_JuanXianWuZi_win>("UI_JuanXianWuZi_win");
            Assert.Equal(3, donate.m_n195.numChildren);
            sent = Requests(81405);
            ((UI.Activity_expeditionMatColl.UI_JuanXianWuZiKuang)donate.m_n195.GetChildAt(0)).m_n189.onClick.Call();
            Assert.True(Sent(81405, sent));
            // Both texts are checked in one wait: the stage goes from "40/100" to "45/100", and
            // m_n7 must read "15".
            Assert.True(game.RunUntil(() => stage.m_n2.text == "45/100" && stage.m_n7.text == "15"));
            game.Home("UI_JuanXianWuZi_win");
        }
    }
}
