/*
 * Each fact plays one job as a player would. It calls the onClick handlers of the game's window
 * components, waits for the next window by name with Open, and uses Reply to find a request and
 * its answer in the session log before checking the client's data. All facts share one GameSession
 * and the server's stored player, so items worn, sold or changed by one fact are what the next one
 * sees. Each body runs in try/finally so Home closes any windows left open and returns to the main
 * screen. SetInfo edits the stored player before a step that spends a value the run lacks.
 */
using FairyGUI;
using UI;
using UI.CommonUI;
using Welrovo.Game;
using Xunit;

namespace Game.Tests
{
    // Jobs 35-43: role equipment, equipment detail and swap, enhance, refine, gem sockets, divine
    // gear, suits, blacksmith and bag, each from the main screen through the buttons a player uses.
    [Collection("equipment")]
    public class EquipmentTests
    {
        /// <summary>
        /// One session shared by every fact of the class; its Log is what Reply, Tail and the Count
        /// checks search.
        /// </summary>
        readonly GameSession game = GameSession.Get();

        UI_CaiDanLan Menu => UI_CaiDanLan.Instance;

        /// <summary>
        /// The click comes first and the wait after it. If no window of that name shows, the
        /// assertion fails with the end of the log.
        /// </summary>
        T Open<T>(Action click, string name) where T : Window
        {
            click();
            var w = game.WaitFor<T>(name);
            Assert.True(w != null, name + " did not open:\n" + Tail());
            return w;
        }

        /// <summary>
        /// Keeps the last 4000 characters of the log, or all of it when shorter, so failure
        /// messages stay readable.
        /// </summary>
        string Tail() { var l = game.Log; return l.Substring(Math.Max(0, l.Length - 4000)); }

        void Reply(Action click, int request, int reply, Func<bool> handled = null)
        {
            // A pattern for one log line naming the request, then any text on that line, then the
            // reply code, e.g. request 5001 -> ... 5002.
            string line = "request " + request + " -> [^\\n]*" + reply;
            // Counting before the click means an earlier match of the same pair, from this or
            // another fact, does not satisfy the wait.
            int before = game.Count(line);
            click();
            Assert.True(game.RunUntil(() => game.Count(line) > before), line + " not seen:\n" + Tail());
            // With no handled check this second wait passes at once. With one, the client must
            // also have applied the reply. The five frames after it let the windows redraw before
            // the caller reads them.
            Assert.True(game.RunUntil(handled ?? (() => true)), "reply " + reply + " not handled:\n" + Tail());
            game.RunFrames(5);
        }

        void Home()
        {
            // Every window a fact may leave open, pop-ups over other windows included. Names not
            // created yet give null and are skipped.
            var windows = new[] { "UI_ZhuangBeiQiangHua", "UI_ZhuangBeiXiLian", "UI_hunshixiangqian_win", "UI_ShenQiTunShi_win", "UI_ShenQiChuanCheng_win", "UI_ShenQiRongHe_win", "UI_TaoZhuangJinHua_win", "UI_TaoZhuangFenJie_win", "UI_ZhuangBeiXiangQing2", "UI_TaoZhuangTuJian_win", "UI_YongQiShangDian_win", "UI_FuBenLieBiao_win", "UI_GeRenXinXi_win", "UI_PaiXingBang", "UI_ZhuangBeiXiangQing", "UI_ZhuangBeiGengHuan", "UI_zhuangbei2", "UI_WuPinXiangQing_win", "UI_BaoShiShengJi_win", "UI_tiejiangpu2", "UI_ShenQiDaZao_win", "UI_tiejiangpu", "UI_yijianmaichu", "UI_hunshixuanze_win", "UI_Confirm_win" };
            foreach (var w in windows)
                if (UIManager.Instance.GetWindow(w)?.isShowing == true) UIManager.Instance.CloseWindow(w);
            // Closing may take frames, so the wait comes before Home, which must return the main
            // screen.
            game.RunUntil(() => windows.All(w => UIManager.Instance.GetWindow(w)?.isShowing != true));
            Assert.NotNull(game.Home());
        }

        // The guild suggestion shown once after the start can cover the main screen; it is closed
        // and the home tab clicked, as a player would.
        UI.zhuye.UI_zhuye_win Main()
        {
            try { return game.MainScreen(); }
            catch (InvalidOperationException)
            {
                UIManager.Instance.CloseWindow("UI_TuiJianJunTuanLieBiao_win");
                Menu.m_n1.onClick.Call();
                return game.MainScreen();
            }
        }

        UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing WornDetail()
        {
            Main();
            var role = Open<UI.zhuangbei.UI_zhuangbei1>(() => Menu.m_n3.onClick.Call(), "UI_zhuangbei1");
            // J35 shows m_n132 holding item 1, so this opens the detail of that worn item.
            return Open<UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing>(() => role.m_n132.onClick.Call(), "UI_ZhuangBeiXiangQing");
        }

        /// <summary>
        /// GetChildAt returns a GObject; the cast throws when that child is not a GComponent. Facts
        /// cast child 0 to UI_ShangMianShuXing and child 1 to UI_ShuXingShuZhi.
        /// </summary>
        static GComponent Section(UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing d, int i) => (GComponent)d.m_n55.GetChildAt(i);

        [Fact]
        public void J35_RoleTabEquipsAnItemPickedForAnEmptySlot()
        {
            try
            {
                Main();
                var role = Open<UI.zhuangbei.UI_zhuangbei1>(() => Menu.m_n3.onClick.Call(), "UI_zhuangbei1");
                Assert.Equal("Ann", role.m_n113.text);
                // Before the swap, m_n132 holds item 1 and m_n133 is empty; the pick below fills
                // m_n133.
                Assert.Equal(1, ((UI_TuBiaoKuang2)role.m_n132).mEquipinfo.Id);
                Assert.Null(((UI_TuBiaoKuang2)role.m_n133).mEquipinfo);

                Open<UI.zhuangbei.UI_zhuangbei2>(() => role.m_n105.onClick.Call(), "UI_zhuangbei2");
                // m_n105 only has to open UI_zhuangbei2; closing it returns to the role window for
                // the slot click.
                UIManager.Instance.CloseWindow("UI_zhuangbei2");

                var swap = Open<UI.zhuangbeigenghuan.UI_ZhuangBeiGengHuan>(() => role.m_n133.onClick.Call(), "UI_ZhuangBeiGengHuan");
                var row = swap.m_n9.GetChildren().OfType<UI.zhuangbeigenghuan.UI_ZhuangBeiNeiRongKuang>().First(r => r.userEquip?.Id == 2);
                // Picking the row of item 2 sends 5001. The reply counts as handled only once slot
                // m_n133 shows item 2.
                Reply(() => row.onClick.Call(), 5001, 5002, () => ((UI_TuBiaoKuang2)role.m_n133).mEquipinfo?.Id == 2);
            }
            finally { Home(); }
        }

        [Fact]
        public void J36_BagEquipmentDetailSellsIt()
        {
            try
            {
                Main();
                var bag = Open<UI.beibao.UI_beibao>(() => Menu.m_n4.onClick.Call(), "UI_beibao");
                // First throws when the bag holds no item 3.
                var gear = bag.m_n28.GetChildren().OfType<UI_TuBiaoKuang2>().First(k => k.mEquipinfo?.Id == 3);
                var detail = Open<UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing>(() => gear.onClick.Call(), "UI_ZhuangBeiXiangQing");
                // m_n57 on the bag detail sends 5025, the same request the bulk sell uses.
                Reply(() => detail.m_n57.onClick.Call(), 5025, 5026);
            }
            finally { Home(); }
        }

        [Fact]
        public void J36_AnotherPlayersWornItemOpensItsDetail()
        {
            try
            {
                var main = Main();
                var rank = Open<UI.paihangbang.UI_PaiXingBang>(() => main.m_n116.onClick.Call(), "UI_PaiXingBang");
                // The ranking rows arrive after the window opens, so the wait is for both rows.
                Assert.True(game.RunUntil(() => rank.m_n11.numChildren == 2));
                var other = Open<UI.wanjiaxinxi.UI_GeRenXinXi_win>(() => ((UI.paihangbang.UI_PaiMingKuang)rank.m_n11.GetChildAt(0)).m_n11.onClick.Call(), "UI_GeRenXinXi_win");
                // The other player's gear also loads later, so this waits until m_n41 holds role
                // equip 9001.
                Assert.True(game.RunUntil(() => ((UI_TuBiaoKuang1)other.m_n41).mRoleEquip?.EquipId == 9001), Tail());
                var detail = Open<UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing2>(() => other.m_n41.onClick.Call(), "UI_ZhuangBeiXiangQing2");
                Assert.Contains("Iron Sword", detail.m_n56.text);
            }
            finally { Home(); }
        }

        [Fact]
        public void J36_TheTigerArmourBesideTheTigerBladeActivatesTheSuit()
        {
            try
            {
                // Joins the item name in m_n56 with the first value line under section 1's m_n21,
                // which the asserts read as the suit line.
                string Suit(UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing d) =>
                    d.m_n56.text + " " + ((UI.zhuangbeixiangqing.UI_XiaMianShuZhi)((UI.zhuangbeixiangqing.UI_ShuXingShuZhi)Section(d, 1)).m_n21.GetChildAt(0)).m_n1.text;
                var armour = BagDetail(13);
                // m_n42 on a bag item wears it; the reply is handled once item 13 is among the
                // role's worn equips.
                Reply(() => armour.m_n42.onClick.Call(), 5001, 5002, () => ServerDataManager.instance.mUserRoleInfo.Equips.Any(e => e.EquipId == 13));
                Home();
                // WornDetail shows item 1, and with 13 worn as well the set reads two of two and
                // the bonus is active.
                Assert.EndsWith("Tiger Set (2/2) 2 pieces: Attack +50", Suit(WornDetail()));
                Home();
                // Home left the main screen up, so the role tab is clicked without Main. The
                // detail opened from m_n133 is the one used to take item 13 off.
                var role = Open<UI.zhuangbei.UI_zhuangbei1>(() => Menu.m_n3.onClick.Call(), "UI_zhuangbei1");
                var worn = Open<UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing>(() => role.m_n133.onClick.Call(), "UI_ZhuangBeiXiangQing");
                // m_n43 takes the piece off and is handled once no worn equip is 13. That leaves
                // one of two pieces and the bonus not active.
                Reply(() => worn.m_n43.onClick.Call(), 5001, 5002, () => ServerDataManager.instance.mUserRoleInfo.Equips.All(e => e.EquipId != 13));
                Home();
                Assert.EndsWith("Tiger Set (1/2) 2 pieces: Attack +50 (not active)", Suit(WornDetail()));
            }
            finally { Home(); }
        }

        [Fact]
        public void J37_EnhanceFromTheDetailRaisesTheStrength()
        {
            try
            {
                var detail = WornDetail();
                // The enhance button in section 0 must be visible before it is clicked.
                Assert.True(((UI.zhuangbeixiangqing.UI_ShangMianShuXing)Section(detail, 0)).m_n3.visible);
                var enhance = Open<UI.zhuangbeiqianghua.UI_ZhuangBeiQiangHua>(() => ((UI.zhuangbeixiangqing.UI_ShangMianShuXing)Section(detail, 0)).m_n3.onClick.Call(), "UI_ZhuangBeiQiangHua");
                // Handled only when item 1's Strength reads 1, so the fact expects the run's first
                // enhance of that item.
                Reply(() => enhance.m_n5.onClick.Call(), 5003, 5004, () => ServerDataManager.instance.getEquipInfoById(1).Strength == 1);
            }
            finally { Home(); }
        }

        [Fact]
        public void J38_RefineFromTheDetailShowsTheNewLinesAndALockPricesTheAdvancedRefine()
        {
            try
            {
                var detail = WornDetail();
                Assert.True(((UI.zhuangbeixiangqing.UI_ShangMianShuXing)Section(detail, 0)).m_n7.visible);
                var refine = Open<UI.zhuangbeixilian.UI_ZhuangBeiXiLian>(() => ((UI.zhuangbeixiangqing.UI_ShangMianShuXing)Section(detail, 0)).m_n7.onClick.Call(), "UI_ZhuangBeiXiLian");
                // A refine takes the piece's 100 coin and shows the line values the server rolled for it.
                long coin = UserInfoManager.GetCoin();
                // held skips item 1's first two attribute lines and joins the rest as +value, e.g.
                // values 12 and 7 give +12 +7. shown joins the two refine labels the same way, so
                // the wait passes only when the window shows what the client holds.
                Func<string> held = () => string.Join(" ", ServerDataManager.instance.getEquipInfoById(1).AttrInfos.Skip(2).Select(a => "+" + a.AttrData.AttrValue));
                Func<string> shown = () => refine.m_n28.text + " " + refine.m_n31.text;
                Reply(() => refine.m_n9.onClick.Call(), 5009, 5010, () => UserInfoManager.GetCoin() == coin - 100 && shown() == held());
                // These values are what the locked lines must still read after the advanced
                // refine.
                string lines = shown();
                // The two refine lines' locks are check buttons: two taps tick both and the two-lock price shows.
                refine.m_n29.onClick.Call();
                refine.m_n32.onClick.Call();
                // The price text starts with a space and 50, then the owned amount.
                Assert.StartsWith(" 50 (owned ", refine.m_n48.text);
                // The advanced refine takes those 50 gold from the player's file, which gets them first so that the
                // shared run's gold stays as it was; the locked lines keep their values.
                string account = GameLogic.SerializeManager.Instance.GetContent("Account");
                int gold = UserInfoManager.GetGold();
                game.Server.ChangePlayer(account, e =>
                {
                    // Only the HPPlayerInfoSync entry is changed; for any other entry the callback
                    // returns false.
                    if ((string)e["type"] != "HPPlayerInfoSync") return false;
                    e["fields"]["PlayerInfos"][0]["Gold"] = gold + 50;
                    return true;
                });
                // The advanced refine sends 5033 and is answered with the same 5010 as a plain
                // refine.
                Reply(() => refine.m_n49.onClick.Call(), 5033, 5010);
                Assert.Equal(lines, shown());
                // The stored gold is back to the value read before the top-up, so exactly the 50
                // added were spent.
                Assert.Equal(gold, game.Server.LoadPlayer(account).Select(m => m.Body).OfType<ProtoFiles.HPPlayerInfoSync>().First().PlayerInfos[0].Gold);
            }
            finally { Home(); }
        }

        [Fact]
        public void J39_GemSocketsPunchInlayAndRemove()
        {
            try
            {
                var detail = WornDetail();
                Assert.True(((UI.zhuangbeixiangqing.UI_ShuXingShuZhi)Section(detail, 1)).m_n14.visible);
                // m_n33 acts on the socket's state. First it opens a confirm to punch the socket,
                // then the gem chooser for the empty socket, then it removes the inlaid gem.
                var gems = Open<UI.hunshixiangqian.UI_hunshixiangqian_win>(() => ((UI.zhuangbeixiangqing.UI_ShuXingShuZhi)Section(detail, 1)).m_n14.onClick.Call(), "UI_hunshixiangqian_win");
                var confirm = Open<UI.Info.UI_Confirm_win>(() => gems.m_n33.onClick.Call(), "UI_Confirm_win");
                // Handled once socket 0 holds item 0, an open socket with no gem; m_n16 then shows
                // green.
                Reply(() => confirm.m_n5.onClick.Call(), 5011, 5012, () => gems.mQuipInfo.GemInfos[0].GemItemId == 0);
                Assert.Equal(UnityEngine.Color.green, gems.m_n16.color);
                var choose = Open<UI.hunshixiangqian.UI_hunshixuanze_win>(() => gems.m_n33.onClick.Call(), "UI_hunshixuanze_win");
                var gem = choose.m_n5.GetChildren().OfType<UI_TuBiaoKuang2>().First(k => k.mIteminfo.ItemId == 1001);
                // Clicking the card of gem 1001 inlays it through 5013, and m_n16 is then hidden.
                Reply(() => gem.onClick.Call(), 5013, 5014, () => gems.mQuipInfo.GemInfos[0].GemItemId == 1001);
                Assert.False(gems.m_n16.visible);
                // With a gem in place, m_n33 sends 5023 directly, and socket 0 drops back to 0.
                Reply(() => gems.m_n33.onClick.Call(), 5023, 5024, () => gems.mQuipInfo.GemInfos[0].GemItemId == 0);
            }
            finally { Home(); }
        }

        [Fact]
        public void J40_BlacksmithForgesDivineGear()
        {
            try
            {
                var main = Main();
                var smith = Open<UI.tiejiangpu.UI_tiejiangpu>(() => main.m_n62.onClick.Call(), "UI_tiejiangpu");
                var forge = Open<UI.shenqi.UI_ShenQiDaZao_win>(() => smith.m_n28.onClick.Call(), "UI_ShenQiDaZao_win");
                var choice = forge.m_n60.GetChildren().OfType<UI.shenqi.UI_ShenQi>().First(c => c.cfg.id == 1);
                var confirm = Open<UI.Info.UI_Confirm_win>(() => choice.onClick.Call(), "UI_Confirm_win");
                // Handled once any held item with Id above 12 carries godly attribute 2001.
                Reply(() => confirm.m_n5.onClick.Call(), 5029, 5030, () => ServerDataManager.instance.mUserEquipInfoMap.Values.Any(e => e.Id > 12 && e.GodlyAttrId == 2001));
            }
            finally { Home(); }
        }

        [Fact]
        public void J40_SwallowFeedsSpareDivineGearToTheDetailItem()
        {
            try
            {
                // The inherit before this moved the traits of 7 to 9.
                var detail = BagDetail(9);
                var swallow = Open<UI.shenqi.UI_ShenQiTunShi_win>(() => ((UI.zhuangbeixiangqing.UI_ShuXingShuZhi)Section(detail, 1)).m_n11.onClick.Call(), "UI_ShenQiTunShi_win");
                swallow.m_n6.onClick.Call();
                // m_n6 fills PageInfo.selectedIds, which must include item 8.
                Assert.Contains(8L, PageInfo.selectedIds);
                // The cost is computed from the selection before the reply, because the swallow
                // consumes those items. The coin afterwards must match exactly.
                long coin = ServerDataManager.instance.mUserPlayerInfo.Coin - UserEquipManager.getSwallowCost(PageInfo.selectedIds, 9);
                int exp = ServerDataManager.instance.getEquipInfoById(9).StarExp;
                // Handled once item 8 is gone from the client. Item 9 must then have more star
                // exp, and a failure shows m_n23's text.
                Reply(() => swallow.m_n5.onClick.Call(), 5005, 5006, () => ServerDataManager.instance.getEquipInfoById(8) == null);
                Assert.Equal(coin, ServerDataManager.instance.mUserPlayerInfo.Coin);
                Assert.True(ServerDataManager.instance.getEquipInfoById(9).StarExp > exp, swallow.m_n23.text);
            }
            finally { Home(); }
        }

        [Fact]
        public void J40_InheritPassesTheDivineTraitToAPickedPlainItem()
        {
            try
            {
                var detail = BagDetail(7);
                var inherit = Open<UI.shenqi.UI_ShenQiChuanCheng_win>(() => ((UI.zhuangbeixiangqing.UI_ShuXingShuZhi)Section(detail, 1)).m_n12.onClick.Call(), "UI_ShenQiChuanCheng_win");
                var pick = Open<UI.zhuangbeigenghuan.UI_ZhuangBeiGengHuan>(() => inherit.m_n16.onClick.Call(), "UI_ZhuangBeiGengHuan");
                var plain = pick.m_n9.GetChildren().OfType<UI.zhuangbeigenghuan.UI_ZhuangBeiNeiRongKuang>().First(r => r.userEquip?.Id == 9);
                plain.onClick.Call();
                // Picking row 9 records it in PageInfo.selectedEquipId before m_n10 is clicked.
                Assert.Equal(9, PageInfo.selectedEquipId);
                // Handled once item 9 carries godly attribute 2001.
                Reply(() => inherit.m_n10.onClick.Call(), 5007, 5008, () => ServerDataManager.instance.getEquipInfoById(9).GodlyAttrId == 2001);
            }
            finally { Home(); }
        }

        [Fact]
        public void J40_FuseTakesTheOtherSlotFromAWornDivineItem()
        {
            try
            {
                // The fuse takes the reputation it shows (2000); the player's file is given it.
                SetInfo("ReputationValue", 2000);
                var detail = BagDetail(7);
                var fuse = Open<UI.shenqi.UI_ShenQiRongHe_win>(() => ((UI.zhuangbeixiangqing.UI_ShuXingShuZhi)Section(detail, 1)).m_n13.onClick.Call(), "UI_ShenQiRongHe_win");
                var pick = Open<UI.zhuangbeigenghuan.UI_ZhuangBeiGengHuan>(() => fuse.m_n16.onClick.Call(), "UI_ZhuangBeiGengHuan");
                // Item 10 is picked as the item whose second slot is taken.
                pick.m_n9.GetChildren().OfType<UI.zhuangbeigenghuan.UI_ZhuangBeiNeiRongKuang>().First(r => r.userEquip?.Id == 10).onClick.Call();
                // Handled when item 7's second godly attribute is 2104 and m_n30 no longer shows
                // the empty-slot text.
                Reply(() => fuse.m_n10.onClick.Call(), 5031, 5032, () => ServerDataManager.instance.getEquipInfoById(7).GodlyAttrId2 == 2104 && fuse.m_n30.text != common.getLanguageString("@GodlyAttrEmpty"));
                // Item 10 loses its second attribute, and the 2000 reputation given is spent down
                // to 0.
                Assert.Equal(0, ServerDataManager.instance.getEquipInfoById(10).GodlyAttrId2);
                Assert.Equal(0, ServerDataManager.instance.mUserPlayerInfo.ReputationValue);
            }
            finally { Home(); }
        }

        /// <summary>
        /// First throws when the bag holds no equipment with that id, failing the fact before the
        /// detail opens.
        /// </summary>
        UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing BagDetail(long id)
        {
            Main();
            var bag = Open<UI.beibao.UI_beibao>(() => Menu.m_n4.onClick.Call(), "UI_beibao");
            var gear = bag.m_n28.GetChildren().OfType<UI_TuBiaoKuang2>().First(k => k.mEquipinfo?.Id == id);
            return Open<UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing>(() => gear.onClick.Call(), "UI_ZhuangBeiXiangQing");
        }

        [Fact]
        public void J41_SuitEvolutionFromTheBagDetail()
        {
            try
            {
                Main();
                var bag = Open<UI.beibao.UI_beibao>(() => Menu.m_n4.onClick.Call(), "UI_beibao");
                // Same steps as BagDetail, for item 6.
                var gear = bag.m_n28.GetChildren().OfType<UI_TuBiaoKuang2>().First(k => k.mEquipinfo?.Id == 6);
                var detail = Open<UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing>(() => gear.onClick.Call(), "UI_ZhuangBeiXiangQing");
                var evolve = Open<UI.taozhuang.UI_TaoZhuangJinHua_win>(() => ((UI.zhuangbeixiangqing.UI_ShuXingShuZhi)Section(detail, 1)).m_n30.onClick.Call(), "UI_TaoZhuangJinHua_win");
                // Handled once the floating tip reads the success text; item 6 is then the evolved
                // piece 2004.
                Reply(() => evolve.m_n10.onClick.Call(), 5037, 5038, () => Tip() == common.getLanguageString("@EvolutionSuccess"));
                Assert.Equal(2004, ServerDataManager.instance.getEquipInfoById(6).EquipId);
            }
            finally { Home(); }
        }

        [Fact]
        public void J41_SuitsBreakDownFromTheBagDetail()
        {
            try
            {
                var detail = BagDetail(11);
                var breakDown = Open<UI.taozhuang.UI_TaoZhuangFenJie_win>(() => ((UI.zhuangbeixiangqing.UI_ShuXingShuZhi)Section(detail, 1)).m_n29.onClick.Call(), "UI_TaoZhuangFenJie_win");
                breakDown.m_n51.onClick.Call();
                // m_n51 adds item 11 to EquipSuitManager's selection.
                Assert.Contains(11L, EquipSuitManager.Instance.SelectedEquipments);
                // The card at the same index in m_n52 shows item 11, so the grid follows the
                // selection's order.
                Assert.Equal(11, ((UI_TuBiaoKuang2)breakDown.m_n52.GetChildAt(EquipSuitManager.Instance.SelectedEquipments.IndexOf(11))).mEquipinfo.Id);
                // Handled once the selection is empty; item 11 is then gone from the client.
                Reply(() => breakDown.m_n10.onClick.Call(), 5035, 5036, () => EquipSuitManager.Instance.SelectedEquipments.Count == 0);
                Assert.Null(ServerDataManager.instance.getEquipInfoById(11));
            }
            finally { Home(); }
        }

        [Fact]
        public void J41_TheSuitCatalogueListsSuitsAndShowsAPiece()
        {
            try
            {
                var main = Main();
                var maps = Open<UI.tuanzhan.UI_FuBenLieBiao_win>(() => main.m_n77.onClick.Call(), "UI_FuBenLieBiao_win");
                var shop = Open<UI.tuanzhan.UI_YongQiShangDian_win>(() => maps.m_n8.onClick.Call(), "UI_YongQiShangDian_win");
                var catalogue = Open<UI.tuanzhan.UI_TaoZhuangTuJian_win>(() => shop.m_n31.onClick.Call(), "UI_TaoZhuangTuJian_win");
                var row = (UI.tuanzhan.UI_TaoZhuangYiPai)catalogue.m_n18.GetChildAt(0);
                // The catalogue lists exactly one suit row.
                Assert.Equal(1, catalogue.m_n18.numChildren);
                Assert.Equal("Tiger Set", row.m_n0.text);
                var piece = Open<UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing2>(() => row.m_n6.GetChildAt(0).onClick.Call(), "UI_ZhuangBeiXiangQing2");
                // Opening a piece sets the static taozhuangId to 2004, and the first line in m_n55
                // shows the damage range.
                Assert.Equal(2004, UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing2.taozhuangId);
                Assert.Equal("Damage 20 - 26", ((UI.zhuangbeixiangqing.UI_ShangMianShuXing2)piece.m_n55.GetChildAt(0)).m_n2.text);
                piece.m_n2.onClick.Call();
                // After m_n2 is clicked, the static isInShop flag reads false.
                Assert.False(UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing2.isInShop);
            }
            finally { Home(); }
        }

        [Fact]
        public void J42_BlacksmithSmeltsRefreshesAndForges()
        {
            try
            {
                var main = Main();
                UI.tiejiangpu.UI_tiejiangpu smith = null;
                // Opening the blacksmith itself sends 5015, so Reply wraps Open and the closure
                // stores the window in smith. It is handled once smeltInfo arrives.
                Reply(() => smith = Open<UI.tiejiangpu.UI_tiejiangpu>(() => main.m_n62.onClick.Call(), "UI_tiejiangpu"), 5015, 5016, () => UserInfoManager.smeltInfo != null);
                Assert.Equal(2002, UserInfoManager.smeltInfo.EquipInfo.EquipId);
                // m_n12 sends 5019, and only the reply is awaited.
                Reply(() => smith.m_n12.onClick.Call(), 5019, 5020);
                var forge = Open<UI.tiejiangpu.UI_tiejiangpu2>(() => smith.m_n11.onClick.Call(), "UI_tiejiangpu2");
                // The refresh 5017 is answered with 5016, as the opening was. It is handled when
                // FreeRefreshTimes reads 2, and the shown piece is then 2001.
                Reply(() => forge.m_n32.onClick.Call(), 5017, 5016, () => UserInfoManager.smeltInfo.FreeRefreshTimes == 2);
                Assert.Equal(2001, UserInfoManager.smeltInfo.EquipInfo.EquipId);
                // The forge takes the smelt value it shows (10 of the Iron Sword); the player's file is given it.
                SetInfo("SmeltValue", 10);
                // Ids held before the forge, so the single new id can be found.
                var held = ServerDataManager.instance.mUserEquipInfoMap.Keys.ToList();
                Reply(() => forge.m_n9.onClick.Call(), 5021, 5022, () => ServerDataManager.instance.mUserEquipInfoMap.Count == held.Count + 1);
                var made = ServerDataManager.instance.mUserEquipInfoMap.Values.Single(e => !held.Contains(e.Id));
                // The forged piece is 2001 with score 110, and the 10 smelt value given is spent
                // down to 0.
                Assert.Equal((2001, 110), (made.EquipId, made.Score));
                Assert.Equal(0, ServerDataManager.instance.mUserPlayerInfo.SmeltValue);
            }
            finally { Home(); }
        }

        [Fact]
        public void J43_BagShowsItemsAndExpands()
        {
            try
            {
                Main();
                var bag = Open<UI.beibao.UI_beibao>(() => Menu.m_n4.onClick.Call(), "UI_beibao");
                // At least one card in the bag shows equipment.
                Assert.Contains(bag.m_n28.GetChildren().OfType<UI_TuBiaoKuang2>(), k => k.mEquipinfo != null);
                var confirm = Open<UI.Info.UI_Confirm_win>(() => bag.m_n72.onClick.Call(), "UI_Confirm_win");
                // m_n72 asks for a confirm. The expansion 5027 is answered by 107 and is handled
                // when the bag size reads 60.
                Reply(() => confirm.m_n5.onClick.Call(), 5027, 107, () => ServerDataManager.instance.PlayerStateInfo.CurrentEquipBagSize == 60);
            }
            finally { Home(); }
        }

        [Fact]
        public void J42_ABulkSellFromTheBagSellsTheTickedQuality()
        {
            try
            {
                Main();
                var bag = Open<UI.beibao.UI_beibao>(() => Menu.m_n4.onClick.Call(), "UI_beibao");
                var sell = Open<UI.beibao.UI_yijianmaichu>(() => bag.m_n70.onClick.Call(), "UI_yijianmaichu");
                // The trailing space keeps longer codes that begin with 5025 out of the count.
                int sent = game.Count("request 5025 ");
                sell.m_n57.onClick.Call();
                sell.m_n55.onClick.Call();
                game.RunFrames(10);
                // After m_n57 alone, m_n55 sends no 5025 within ten frames.
                Assert.Equal(sent, game.Count("request 5025 "));
                sell.m_n50.onClick.Call();
                // m_n16 ends in *count and m_n46 starts with count/, e.g. *4 and 12/60; both
                // counts must fall after the sale.
                string white = sell.m_n16.text, pieces = bag.m_n46.text;
                Reply(() => sell.m_n55.onClick.Call(), 5025, 5026, () => sell.m_n16.text != white);
                Assert.True(int.Parse(sell.m_n16.text.Split('*')[1]) < int.Parse(white.Split('*')[1]), white + " -> " + sell.m_n16.text);
                Assert.True(int.Parse(bag.m_n46.text.Split('/')[0]) < int.Parse(pieces.Split('/')[0]), pieces + " -> " + bag.m_n46.text);
            }
            finally { Home(); }
        }

        [Fact]
        public void J43_BagItemDetailOpensAChest()
        {
            try
            {
                var detail = ItemDetail(2101);
                // The open goes out as 3001 and is handled when the stack of 2101 reads 1.
                Reply(() => detail.m_n22.onClick.Call(), 3001, 3002, () => ServerDataManager.instance.getItemInfoByItemId(2101).Count == 1);
            }
            finally { Home(); }
        }

        [Fact]
        public void J43_GemDetailOpensTheUpgradeAndUpgrades()
        {
            try
            {
                var detail = ItemDetail(1001, 1);
                var upgrade = Open<UI.beibao.UI_BaoShiShengJi_win>(() => detail.m_n22.onClick.Call(), "UI_BaoShiShengJi_win");
                // The gem upgrade also uses 3001 and is handled when PageManager points at gem
                // 1002.
                Reply(() => upgrade.m_n26.onClick.Call(), 3001, 3002, () => PageManager.sToShowGemID == 1002);
            }
            finally { Home(); }
        }

        [Fact]
        public void J43_BagItemDetailRecyclesABlessingWord()
        {
            try
            {
                var detail = ItemDetail(2201);
                var confirm = Open<UI.Info.UI_Confirm_win>(() => detail.m_n24.onClick.Call(), "UI_Confirm_win");
                Reply(() => confirm.m_n5.onClick.Call(), 80601, 110, () => ServerDataManager.instance.getItemInfoByItemId(2201).Count == 1);
            }
            finally { Home(); }
        }

        UI.beibao.UI_WuPinXiangQing_win ItemDetail(int itemId, int tab = 2)
        {
            Main();
            var bag = Open<UI.beibao.UI_beibao>(() => Menu.m_n4.onClick.Call(), "UI_beibao");
            (tab == 1 ? bag.m_n66 : bag.m_n67).onClick.Call();
            // First throws when that tab has no item with the id.
            var card = bag.m_n28.GetChildren().OfType<UI_TuBiaoKuang2>().First(k => k.mIteminfo?.ItemId == itemId);
            return Open<UI.beibao.UI_WuPinXiangQing_win>(() => card.onClick.Call(), "UI_WuPinXiangQing_win");
        }

        [Fact]
        public void R1_PickingTheItemAlreadyWornSendsNoRequest()
        {
            try
            {
                var detail = WornDetail();
                // m_n42 on the worn detail opens the swap list for item 1's slot.
                var swap = Open<UI.zhuangbeigenghuan.UI_ZhuangBeiGengHuan>(() => detail.m_n42.onClick.Call(), "UI_ZhuangBeiGengHuan");
                int sent = game.Count("request 5001 ");
                var worn = swap.m_n9.GetChildren().OfType<UI.zhuangbeigenghuan.UI_ZhuangBeiNeiRongKuang>().First(r => r.userEquip?.Id == 1);
                worn.onClick.Call();
                game.RunFrames(20);
                // Twenty frames pass without a 5001, and the swap window stays open.
                Assert.Equal(sent, game.Count("request 5001 "));
                Assert.True(swap.isShowing);
            }
            finally { Home(); }
        }

        [Fact]
        public void R2_ForgingWithoutEnoughReputationIsRefused()
        {
            try
            {
                var main = Main();
                var smith = Open<UI.tiejiangpu.UI_tiejiangpu>(() => main.m_n62.onClick.Call(), "UI_tiejiangpu");
                var forge = Open<UI.shenqi.UI_ShenQiDaZao_win>(() => smith.m_n28.onClick.Call(), "UI_ShenQiDaZao_win");
                // The first forge option that costs more reputation than the player holds; First
                // throws if there is none.
                var choice = forge.m_n60.GetChildren().OfType<UI.shenqi.UI_ShenQi>().First(c => c.cfg.prestige > ServerDataManager.instance.mUserPlayerInfo.ReputationValue);
                var confirm = Open<UI.Info.UI_Confirm_win>(() => choice.onClick.Call(), "UI_Confirm_win");
                int sent = game.Count("request 5029 ");
                confirm.m_n5.onClick.Call();
                game.RunFrames(20);
                Assert.Equal(sent, game.Count("request 5029 "));
                // The click sends no 5029, and the floating tip shows the not-enough text.
                Assert.Equal(common.getLanguageString("@ReputationNotEnough"), Tip());
            }
            finally { Home(); }
        }

        [Fact]
        public void R3_AnItemAboveTheRoleLevelIsNotUsed()
        {
            try
            {
                var detail = ItemDetail(2102);
                int sent = game.Count("request 3001 ");
                detail.m_n22.onClick.Call();
                // Item 2102 opens a confirm instead of sending 3001, and ten frames later no
                // request has gone out.
                Assert.NotNull(game.WaitFor<UI.Info.UI_Confirm_win>("UI_Confirm_win"));
                game.RunFrames(10);
                Assert.Equal(sent, game.Count("request 3001 "));
            }
            finally { Home(); }
        }

        string Tip()
        {
            // Returns the text of the first UI_FixTip among GRoot's children, or null when none is
            // showing.
            for (int i = 0; i < GRoot.inst.numChildren; i++)
                if (GRoot.inst.GetChildAt(i) is UI.Info.UI_FixTip tip) return tip.m_n4.text;
            return null;
        }

        /// <summary>Sets a value of the player's file (PlayerInfo) as a test's start needs it.</summary>
        void SetInfo(string field, int value)
        {
            // The account name comes from SerializeManager's Account entry.
            game.Server.ChangePlayer(GameLogic.SerializeManager.Instance.GetContent("Account"), entry =>
            {
                if ((string)entry["type"] != "HPPlayerInfoSync") return false;
                // Only the first PlayerInfos element gets the field, and only in the
                // HPPlayerInfoSync entry.
                entry["fields"]["PlayerInfos"][0][field] = value;
                return true;
            });
        }
    }
}
