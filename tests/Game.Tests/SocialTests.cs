/*
 * Drives the game's social screens through the one shared GameSession. Each test returns to the
 * main screen, presses FairyGUI buttons by calling their onClick handlers, and runs frames until
 * windows, lists or texts change. A send is checked by counting "request <id> " lines in the
 * session log before and after an action, so a request left by an earlier test cannot satisfy a
 * later one. State carries from test to test: the mail test expects the gift code's reward mail,
 * and the gift code test runs first under the name ordering. Each test closes what it opened so
 * the next one starts from home.
 */
using System.Linq;
using FairyGUI;
using UI;
using Xunit;

namespace Game.Tests
{
    // Jobs 19, 20, 28, 30, 53-55, 66-69: help and notices, red dots, chat and GM commands, profile and
    // settings, another player's info, friends, ranking, mail, missions and gift codes, achievements;
    // each from the main screen through its buttons, with the stand-in's replies from replies.json.
    [Collection("social")]
    public class SocialTests
    {
        /// <summary>
        /// Every test instance takes the session from GameSession.Get(), so windows, bag contents,
        /// blocks and mail left by one test are what the next one sees.
        /// </summary>
        readonly GameSession game = GameSession.Get();

        /// <summary>
        /// Returns the main window after making sure it is on top. The five frames let the return
        /// home settle before a test presses its buttons.
        /// </summary>
        UI.zhuye.UI_zhuye_win Main()
        {
            Home();
            var main = game.MainScreen();
            game.RunFrames(5);
            return main;
        }

        /// <summary>Back to the main screen through the bottom menu's home tab, where a full-screen window closed it.</summary>
        void Home()
        {
            // Returns early when the main window is already showing, or when the bottom menu is
            // missing or not attached to GRoot. A null Instance makes the parent check true, so
            // the next line never reads a null menu.
            if (game.Shown<Window>("UI_zhuye_win")?.isShowing == true || UI.CommonUI.UI_CaiDanLan.Instance?.parent != GRoot.inst) return;
            UI.CommonUI.UI_CaiDanLan.Instance.m_n1.onClick.Call();
            // Pressing the home tab only starts the switch, so this waits for the main window,
            // with 300 as the limit passed to WaitFor.
            game.WaitFor<UI.zhuye.UI_zhuye_win>("UI_zhuye_win", 300);
        }

        /// <summary>Waits for the stand-in to log a request that was not logged before.</summary>
        bool Sent(int id, int before) => game.RunUntil(() => game.Count("request " + id + " ") > before, 300);

        /// <summary>
        /// The trailing space keeps ids apart: counting "request 200 " does not also count "request
        /// 2001 ".
        /// </summary>
        int Requests(int id) => game.Count("request " + id + " ");

        /// <summary>How many of an item the player's bag holds.</summary>
        static int Held(int itemId) => Welrovo.Game.ServerDataManager.instance.getItemInfoByItemId(itemId)?.Count ?? 0;

        /// <summary>The text of the fixed tip (UIManager.ShowFixText) now on screen.</summary>
        string Tip()
        {
            // Looks only at GRoot's direct children and returns the first fixed tip's text. It
            // returns null when no tip is up, so an assertion comparing it to a string then fails.
            for (int i = 0; i < GRoot.inst.numChildren; i++)
                if (GRoot.inst.GetChildAt(i) is UI.Info.UI_FixTip tip) return tip.m_n4.text;
            return null;
        }

        void Close(string window)
        {
            // Closes by window name, then runs five frames so the close has finished before the
            // next step opens or reads another window.
            UIManager.Instance.CloseWindow(window);
            game.RunFrames(5);
        }

        /// <summary>Closes the chat page (its close button) and goes back home through the bottom menu.</summary>
        void CloseChat(UI.zhandou.UI_zhandou_win page)
        {
            // The close button leaves the chat page, and Home then presses the home tab if the
            // main window is not showing.
            page.m_n267.onClick.Call();
            game.RunFrames(5);
            Home();
        }

        [Fact]
        public void Help_TheHelpAndNoticeButtonsShowTheirTexts()
        {
            // Two buttons open the same help window: m_n104 with the first help text, and m_n10
            // with the first notice the server data holds.
            var main = Main();
            main.m_n104.onClick.Call();
            var help = game.WaitFor<UI.bangzhu.UI_bangzhu>("UI_bangzhu");
            Assert.Contains(Welrovo.GameData.HelpData.GetContent()[0], Texts(help));
            Close("UI_bangzhu");

            main.m_n10.onClick.Call();
            help = game.WaitFor<UI.bangzhu.UI_bangzhu>("UI_bangzhu");
            Assert.Contains(Welrovo.Game.ServerDataManager.instance.NoticeInfoList[0], Texts(help));
            Close("UI_bangzhu");
        }

        /// <summary>
        /// Walks the component tree depth first and joins the text of every GTextField, each
        /// followed by a newline. Assert.Contains can then find a text anywhere in the window.
        /// </summary>
        static string Texts(GObject o)
        {
            string s = o is GTextField t ? t.text + "\n" : "";
            if (o is GComponent c) for (int i = 0; i < c.numChildren; i++) s += Texts(c.GetChildAt(i));
            return s;
        }

        [Fact]
        public void RedDots_TheNoticePushLightsTheMailDotAndFetchesTheMail()
        {
            var main = Main();
            Assert.True(game.Count("request 202 -> 116") > 0); // sent by RedPointMgr when the main screen loads
            // The mail-fetch count is taken before the push so the check below needs a new 13001
            // request.
            int mails = Requests(13001);
            // The mail dot is cleared first, so m_n71 turning visible proves the push lit it again
            // and is not left over from loading.
            RedPointMgr.SetRedIcon(RedType.youjian, false);
            Welrovo.Game.ServerProxy.Instance.SendEmptyPakcet(ProtoFiles.code.FETCH_NOTICE_C, false);
            Assert.True(Sent(13001, mails));
            Assert.True(game.RunUntil(() => main.m_n71.visible));
        }

        [Fact]
        public void Chat_ASentWorldMessageComesBackAsAPushAndIsListed()
        {
            var main = Main();
            main.m_n15.onClick.Call();
            var page = game.WaitFor<UI.zhandou.UI_zhandou_win>("UI_zhandou_win");
            page.m_n250.onClick.Call();
            // The baseline is taken after switching with m_n250 and before typing, so only the
            // send button's request counts.
            int sent = Requests(200);
            page.m_n220.text = "hello";
            page.m_n255.onClick.Call();
            Assert.True(Sent(200, sent));
            // The text is looked for in m_n206's list, where it appears only once the message
            // comes back.
            Assert.True(game.RunUntil(() => Texts(page.m_n206).Contains("hello")));
            CloseChat(page);
        }

        [Fact]
        public void Chat_APrivateMessageFromAPlayersInfoIsSentAndTheReplyListed()
        {
            var main = Main();
            main.m_n116.onClick.Call();
            var rank = game.WaitFor<UI.paihangbang.UI_PaiXingBang>("UI_PaiXingBang");
            // Waits for both ranking rows before pressing the first row's button. The ranking test
            // shows that the first row is Bo.
            Assert.True(game.RunUntil(() => rank.m_n11.numChildren == 2));
            ((UI.paihangbang.UI_PaiMingKuang)rank.m_n11.GetChildAt(0)).m_n11.onClick.Call();
            var other = game.WaitFor<UI.wanjiaxinxi.UI_GeRenXinXi_win>("UI_GeRenXinXi_win");
            // The info window's m_n52 opens chat in personal mode, addressed to the chosen player,
            // which the next two assertions check.
            other.m_n52.onClick.Call();
            var page = game.WaitFor<UI.zhandou.UI_zhandou_win>("UI_zhandou_win");
            Assert.Equal(ProtoFiles.chatType.CHAT_PERSONAL, UI_chat.currentChatType);
            Assert.Equal("Bo", page.m_n218.text);
            int sent = Requests(17009);
            page.m_n220.text = "hello Bo";
            page.m_n255.onClick.Call();
            Assert.True(Sent(17009, sent));
            // The reply is looked for in m_n207.
            Assert.True(game.RunUntil(() => Texts(page.m_n207).Contains("Hi, nice to meet you.")));
            // The windows are closed in the reverse order of opening, and the chat page last
            // through CloseChat.
            Close("UI_GeRenXinXi_win");
            Close("UI_PaiXingBang");
            CloseChat(page);
        }

        [Fact]
        public void Chat_EmptyAndOverLongMessagesAreNotSentAndGuildChatNeedsAGuild()
        {
            var main = Main();
            main.m_n15.onClick.Call();
            var page = game.WaitFor<UI.zhandou.UI_zhandou_win>("UI_zhandou_win");
            // One baseline covers both attempts, an empty text and a direct call, so neither may
            // add a request 200.
            int sent = Requests(200);
            page.m_n220.text = "";
            page.m_n255.onClick.Call();
            // OnSendMsg is called directly with 43 characters. Since no request may follow, 43 is
            // over the accepted length.
            UI_chat.OnSendMsg(new string('a', 43));
            // Twenty frames give a wrongly sent message time to be logged before the count is
            // compared.
            game.RunFrames(20);
            Assert.Equal(sent, Requests(200));

            // Guild chat needs a guild: the tab stays on world chat.
            page.m_n253.onClick.Call();
            Assert.Equal("Join a guild first.", Tip());
            Assert.Equal(ProtoFiles.chatType.CHAT_WORLD, UI_chat.currentChatType);
            CloseChat(page);
        }

        [Fact]
        public void Gm_AGuideCommandInChatStartsTheGuideAndIsStillSent()
        {
            // Plain text gives an empty result and an unknown @ command gives an error text, both
            // checked before any window opens.
            Assert.Equal(string.Empty, GM.HandleGM("no command"));
            Assert.Equal("gm命令错误", GM.HandleGM("@nothing"));
            var main = Main();
            main.m_n15.onClick.Call();
            var page = game.WaitFor<UI.zhandou.UI_zhandou_win>("UI_zhandou_win");
            int sent = Requests(200);
            // The command typed into chat still goes out as an ordinary chat request (200).
            page.m_n220.text = "@gmguild 1001";
            page.m_n255.onClick.Call();
            Assert.True(Sent(200, sent));
            // HandleGM is called directly to check the command's own result text.
            Assert.Equal("触发引导1001", GM.HandleGM("@gmguild 1001"));
            CloseChat(page);
            // The command opens the guide layer, which is closed here so it does not cover the
            // next test.
            UIManager.Instance.CloseWindow("UI_GuideLayer");
        }

        [Fact]
        public void Profile_SignatureAndSettingsAreSentAndTitlesListed()
        {
            var main = Main();
            main.m_n66.onClick.Call();
            var info = game.WaitFor<UI.gerenxinxi.UI_gerenxinxi_win>("UI_gerenxinxi_win");
            Assert.Equal(Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.Name, info.m_n35.text);

            info.m_n55.onClick.Call();
            var sign = game.WaitFor<UI.gerenxinxi.UI_genggaiqianmingmingzi_win>("UI_genggaiqianmingmingzi_win");
            // The signature window's m_n8 sends request 6011, and the profile's m_n51 then shows
            // the new text.
            int sent = Requests(6011);
            sign.m_n6.text = "Hi all";
            sign.m_n8.onClick.Call();
            Assert.True(Sent(6011, sent));
            Assert.True(game.RunUntil(() => info.m_n51.text == "Hi all"));
            Close("UI_genggaiqianmingmingzi_win");

            // A new name costs gold: with enough, the confirmed change is sent; without, the code offers recharge.
            info.m_n22.onClick.Call();
            var rename = game.WaitFor<UI.gerenxinxi.UI_genggaiqianmingmingzi_win>("UI_genggaiqianmingmingzi_win");
            bool rich = Welrovo.Game.ServerDataManager.instance.mUserPlayerInfo.Gold >= 300; // GameConfig.ChangeNameCost
            // The rename reuses the signature window class, and its send is counted as request
            // 6013.
            sent = Requests(6013);
            rename.m_n6.text = "Ann2";
            rename.m_n8.onClick.Call();
            var confirm = game.WaitFor<UI.Info.UI_Confirm_win>("UI_Confirm_win");
            Assert.Equal(rich ? "Changing your name costs 300 gold." : "Not enough gold.", confirm.m_n4.text);
            // Confirming sends 6013 only with enough gold. Without it Sent times out and returns
            // false, which matches rich being false.
            confirm.m_n5.onClick.Call();
            Assert.Equal(rich, Sent(6013, sent));
            // The shown name becomes "Ann2" after a paid rename and stays "Ann" otherwise.
            Assert.True(game.RunUntil(() => info.m_n35.text == (rich ? "Ann2" : "Ann")));
            // Closes the recharge window that the short-of-gold path leads to.
            Close("UI_ChongZhi_win");
            Close("UI_genggaiqianmingmingzi_win");

            info.m_n54.onClick.Call();
            var set = game.WaitFor<UI.gerenxinxi.UI_guajishezhi_win>("UI_guajishezhi_win");
            // A switch changed and cancelled shows its saved value again when the window reopens.
            var show = (GButton)((UI.gerenxinxi.UI_yipai)set.m_n11.GetChildAt(1)).m_n1;
            // The saved state is read before toggling. m_n16 cancels, and reopening must show the
            // same value.
            bool saved = show.selected;
            show.onClick.Call();
            set.m_n16.onClick.Call();
            Assert.True(game.RunUntil(() => !set.isShowing));
            info.m_n54.onClick.Call();
            Assert.True(game.RunUntil(() => set.isShowing) && show.selected == saved);
            // m_n17 saves the settings as request 201.
            sent = Requests(201);
            set.m_n17.onClick.Call();
            Assert.True(Sent(201, sent));
            Close("UI_guajishezhi_win");

            info.m_n23.onClick.Call();
            var title = game.WaitFor<UI.gerenxinxi.UI_genggaichenghao_win>("UI_genggaichenghao_win");
            // Waits for the three titles before choosing the second row and confirming with m_n17.
            Assert.True(game.RunUntil(() => title.m_n29.numChildren == 3));
            sent = Requests(206);
            ((UI.gerenxinxi.UI_yipaichenghao)title.m_n29.GetChildAt(1)).m_n2.onClick.Call();
            title.m_n17.onClick.Call();
            Assert.True(Sent(206, sent));
            // The second title is not reached: the error code's text shows and the worn title stays.
            Assert.True(game.RunUntil(() => Tip() == "Invalid request."));
            // Title 1 is still the worn title after the error reply.
            Assert.Equal(1, Welrovo.Game.TitleManager.Instance.CurrentTitleID);
            Close("UI_gerenxinxi_win");
        }

        [Fact]
        public void Profile_ASignatureWithAFilteredWordIsNotSent()
        {
            var main = Main();
            main.m_n66.onClick.Call();
            var info = game.WaitFor<UI.gerenxinxi.UI_gerenxinxi_win>("UI_gerenxinxi_win");
            info.m_n55.onClick.Call();
            var sign = game.WaitFor<UI.gerenxinxi.UI_genggaiqianmingmingzi_win>("UI_genggaiqianmingmingzi_win");
            int sent = Requests(6011);
            // The signature holds the filtered word "admin", so pressing send only shows the tip.
            sign.m_n6.text = "I am admin";
            sign.m_n8.onClick.Call();
            // Twenty frames give a wrong send time to be logged before the count is compared.
            game.RunFrames(20);
            Assert.Equal(sent, Requests(6011));
            Assert.Equal("The name contains words that are not allowed.", Tip());
            Close("UI_genggaiqianmingmingzi_win");
            Close("UI_gerenxinxi_win");
        }

        [Fact]
        public void Ranking_TheListComesFromTheServer()
        {
            var main = Main();
            // The baseline is taken before opening, because opening the ranking is what sends
            // 18001.
            int sent = Requests(18001);
            main.m_n116.onClick.Call();
            var rank = game.WaitFor<UI.paihangbang.UI_PaiXingBang>("UI_PaiXingBang");
            Assert.True(Sent(18001, sent));
            Assert.True(game.RunUntil(() => rank.m_n11.numChildren == 2));
            Assert.Equal("Bo", ((UI.paihangbang.UI_PaiMingKuang)rank.m_n11.GetChildAt(0)).m_n2.text);
            // The player, a Warrior of power 1000, is ranked below Bo's 1500.
            Assert.Equal("Rank: 2", rank.m_n40.text);
            // The assassins' tab lists the assassins.
            rank.m_n53.onClick.Call();
            // After the m_n53 tab, the list is refilled with a single row, Cy.
            Assert.True(game.RunUntil(() => rank.m_n11.numChildren == 1 && ((UI.paihangbang.UI_PaiMingKuang)rank.m_n11.GetChildAt(0)).m_n2.text == "Cy"));
            Close("UI_PaiXingBang");
        }

        [Fact]
        public void OtherPlayer_ARankingRowOpensThePlayersInfoAndShieldAndDeleteAreSent()
        {
            var main = Main();
            main.m_n116.onClick.Call();
            var rank = game.WaitFor<UI.paihangbang.UI_PaiXingBang>("UI_PaiXingBang");
            Assert.True(game.RunUntil(() => rank.m_n11.numChildren == 2));
            // Pressing a row's m_n11 asks the server for that player's info as request 8011.
            int sent = Requests(8011);
            ((UI.paihangbang.UI_PaiMingKuang)rank.m_n11.GetChildAt(0)).m_n11.onClick.Call();
            var other = game.WaitFor<UI.wanjiaxinxi.UI_GeRenXinXi_win>("UI_GeRenXinXi_win");
            Assert.True(Sent(8011, sent));
            Assert.Equal("Bo", other.m_n5.text);
            int shield = Requests(17015);
            // m_n53 sends the block (17015), after which ChatManager reports player 2002 as
            // blocked.
            other.m_n53.onClick.Call();
            Assert.True(Sent(17015, shield));
            Assert.True(game.RunUntil(() => ChatManager.isInShiled(2002)));
            int delete = Requests(17005);
            // m_n48 sends the friend removal (17005), and the reply brings up the tip checked
            // next.
            other.m_n48.onClick.Call();
            Assert.True(Sent(17005, delete));
            Assert.True(game.RunUntil(() => Tip() == "Friend removed."));
            Close("UI_GeRenXinXi_win");

            // The block is kept: the player's info shows him blocked when it opens again.
            sent = Requests(8011);
            ((UI.paihangbang.UI_PaiMingKuang)rank.m_n11.GetChildAt(0)).m_n11.onClick.Call();
            other = game.WaitFor<UI.wanjiaxinxi.UI_GeRenXinXi_win>("UI_GeRenXinXi_win");
            Assert.True(Sent(8011, sent));
            // The reopened info window labels its m_n49 button "Unblock".
            Assert.True(game.RunUntil(() => other.m_n49.text == "Unblock"));
            Close("UI_GeRenXinXi_win");
            Close("UI_PaiXingBang");
        }

        [Fact]
        public void Friends_TheListAndRecommendationsComeFromTheServerAndAddIsSent()
        {
            var main = Main();
            // Opening the friends window sends 17007, so the baseline comes first.
            int sent = Requests(17007);
            main.m_n16.onClick.Call();
            var friends = game.WaitFor<UI.haoyou.UI_haoyou>("UI_haoyou");
            Assert.True(Sent(17007, sent));
            Assert.True(game.RunUntil(() => friends.m_n29.numChildren == 2));

            friends.m_n31.onClick.Call();
            var rec = game.WaitFor<UI.haoyou.UI_zaixiantuijian>("UI_zaixiantuijian");
            Assert.True(game.RunUntil(() => rec.m_n16.numChildren == 1));
            int add = Requests(17003);
            ((UI.haoyou.UI_zaixiantuijianxiaokuang)rec.m_n16.GetChildAt(0)).m_n16.onClick.Call();
            Assert.True(Sent(17003, add));
            // m_n20 closes the recommendations. Home afterwards brings the main window back if
            // closing the friends window did not.
            rec.m_n20.onClick.Call();
            game.RunFrames(5);
            Close("UI_haoyou");
            Home();
        }

        [Fact]
        public void GiftCode_ARedeemedCodeIsSentAndItsRewardComesByMail()
        {
            var main = Main();
            main.m_n80.onClick.Call();
            var gifts = game.WaitFor<UI.libao.UI_LiBao_win>("UI_LiBao_win");
            gifts.m_n24.onClick.Call();
            var cdk = game.WaitFor<UI.libao.UI_cdkey_win>("UI_cdkey_win");
            // MailList is static, so its count before redeeming can be compared with the count
            // after the reply mail arrives.
            int code = Requests(16001), mails = UI.youjian.UI_youjian.MailList.Count;
            cdk.m_n6.text = "ABCD1234";
            cdk.m_n8.onClick.Call();
            Assert.True(Sent(16001, code));
            Assert.True(game.RunUntil(() => UI.youjian.UI_youjian.MailList.Count == mails + 1));
            Close("UI_cdkey_win");
            Close("UI_LiBao_win");
        }

        [Fact]
        public void Mail_TheMailboxListsTheServersMailAndCollectingIsSent()
        {
            var main = Main();
            main.m_n11.onClick.Call();
            var mail = game.WaitFor<UI.youjian.UI_youjian>("UI_youjian");
            // The gift code's reward mail, a battle report and an arena record.
            Assert.True(game.RunUntil(() => mail.m_n28.numChildren == 3));
            int get = Requests(13003);
            // The reward row is found by mail type rather than by position. First throws if no row
            // has that type.
            var row = Enumerable.Range(0, 3).Select(i => (UI.youjian.UI_youjian2)mail.m_n28.GetChildAt(i)).First(r => r.info.Type == ProtoFiles.MailType.Reward);
            row.m_n22.onClick.Call();
            Assert.True(Sent(13003, get));
            // Collecting removes the reward mail from the list, leaving two.
            Assert.True(game.RunUntil(() => mail.m_n28.numChildren == 2));
            Close("UI_youjian");
        }

        [Fact]
        public void Missions_TheTargetsComeFromTheServerAndAClaimIsSent()
        {
            var main = Main();
            int sent = Requests(12001);
            main.m_n80.onClick.Call();
            var gifts = game.WaitFor<UI.libao.UI_LiBao_win>("UI_LiBao_win");
            Assert.True(Sent(12001, sent));
            Assert.True(game.RunUntil(() => gifts.m_n8.numChildren == 2));
            // The bag count of item 90003 is read before the claim; the first mission's claim must
            // add 5.
            int bonus = Requests(12003), stones = Held(90003);
            ((UI.libao.UI_LiBaoYiPai)gifts.m_n8.GetChildAt(0)).m_n5.onClick.Call();
            Assert.True(Sent(12003, bonus));
            // The claimed mission leaves the list, so one of the two rows remains.
            Assert.True(game.RunUntil(() => gifts.m_n8.numChildren == 1));
            Assert.Equal(stones + 5, Held(90003));
            Close("UI_LiBao_win");
        }

        [Fact]
        public void Achievements_TheQuestsComeFromTheServerARewardIsClaimedAndGoLeadsToTheQuestsWindow()
        {
            var main = Main();
            int sent = Requests(26001);
            main.m_n14.onClick.Call();
            var ach = game.WaitFor<UI.chengjiu.UI_ChengJiu_win>("UI_ChengJiu_win");
            Assert.True(Sent(26001, sent));
            Assert.True(game.RunUntil(() => ach.m_n59.numChildren == 3));
            // The first achievement row's m_n9 claims its reward, which must add 2 of item 90003.
            int get = Requests(26003), stones = Held(90003);
            ((UI.chengjiu.UI_ZuJian1)ach.m_n59.GetChildAt(0)).m_n9.onClick.Call();
            Assert.True(Sent(26003, get));
            Assert.True(game.RunUntil(() => Held(90003) == stones + 2));

            // The quest still in progress goes, through its skip entry, to the friends window.
            UI.chengjiu.UI_ZuJian1 friendsQuest = null;
            // The assignment inside the lambda keeps the found row in friendsQuest once RunUntil
            // stops.
            Assert.True(game.RunUntil(() => (friendsQuest = ach.m_n59.GetChildren().OfType<UI.chengjiu.UI_ZuJian1>().FirstOrDefault(q => q.m_n3.text == "Make a friend")) != null));
            // An update of a quest below the first row, still in progress, leaves the count.
            string count = ach.m_n42.text;
            // Calls the quest-update handler directly with that row's own quest Info, then checks
            // that m_n42's text is unchanged.
            new HPQuestUpdateProcess().Process(new ProtoFiles.HPQuestUpdate { Quest = friendsQuest.Info });
            Assert.Equal(count, ach.m_n42.text);
            // For a quest still in progress, m_n9 opens the friends window and the achievements
            // window closes.
            friendsQuest.m_n9.onClick.Call();
            Assert.NotNull(game.WaitFor<UI.haoyou.UI_haoyou>("UI_haoyou"));
            Assert.True(game.RunUntil(() => !ach.isShowing));
            Close("UI_haoyou");
        }
    }
}
