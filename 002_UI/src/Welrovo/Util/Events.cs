/*
 * Defines a tree of nested static classes whose static readonly string fields act as named keys
 * for events, grouped by area such as start-up, network, UI windows, battle, guild, world boss and
 * activities. Nothing here raises or handles an event. Other code reads a field and passes its
 * string along, so the receiver sees only the string value, never the field path. Most values
 * spell out their field's path with dots, but several do not, and some groups reuse another
 * group's prefix. When adding a key, check it against the existing values rather than relying on
 * where it sits. The fields are never reassigned, and each nested class sets up its own fields at
 * or before first use, so no call order is needed.
 */
namespace Welrovo.Util
{
    /// <summary>
    /// Static container for every key group, accessed as Events.Group.Key or
    /// Events.UIEvents.Group.Key. All keys are static readonly rather than const. Callers in other
    /// assemblies therefore read the value at run time and see a changed string without being
    /// rebuilt. The trade-off is that none of these fields can be used as a switch case label or an
    /// attribute argument, because they are not constant expressions.
    /// </summary>
    public static class Events
    {
        /// <summary>
        /// Declared directly on Events, outside every group. Its value is its own field name, with
        /// no dotted prefix.
        /// </summary>
        public static readonly string Unkown = "Unkown";

        /// <summary>
        /// Start-up keys. The values begin with "InitEvent." and not "Events.InitEvent.", so they
        /// follow a different prefix scheme from the UIEvents keys further down.
        /// </summary>
        public static class InitEvent
        {
            /// <summary>
            /// A value here is the group name plus the field name, for example DownloadServerList
            /// gives "InitEvent.DownloadServerList". DownloadNoticeList below follows the same
            /// rule.
            /// </summary>
            public static readonly string DownloadServerList = "InitEvent.DownloadServerList";

            public static readonly string DownloadNoticeList = "InitEvent.DownloadNoticeList";

            public static readonly string DispachInfo = "InitEvent.DispachInfo";

            public static readonly string BeginPhase2 = "InitEvent.BeginPhase2";

            /// <summary>
            /// Shares its field name with UIEvents.Update.Reboot, but the strings differ
            /// ("InitEvent.Reboot" versus "Events.UIEvents.Update.Reboot"). The two are separate
            /// keys, and a reference must be qualified to pick the intended one.
            /// </summary>
            public static readonly string Reboot = "InitEvent.Reboot";

            /// <summary>
            /// A separate key from DownloadNoticeList above, even though both concern notices. Each
            /// string is compared in full.
            /// </summary>
            public static readonly string NoticeLoad = "InitEvent.NoticeLoad";
        }

        /// <summary>
        /// Network keys, again prefixed with just the class name ("NetworkEvent."), without the
        /// leading "Events." segment.
        /// </summary>
        public static class NetworkEvent
        {

            /// <summary>
            /// Connect and OnConnected are two distinct strings, so code listening for one does not
            /// receive the other.
            /// </summary>
            public static readonly string Connect = "NetworkEvent.Connect";

            public static readonly string OnClose = "NetworkEvent.OnClose";

            public static readonly string OnDataRecv = "NetworkEvent.OnDataRecv";

            public static readonly string OnConnected = "NetworkEvent.OnConnected";
        }

        /// <summary>
        /// Largest group: UI keys whose values normally start with "Events.UIEvents.". Nested
        /// classes extend that prefix with their own name. Several nested classes share a name with
        /// a top-level group of Events (BattleEvents, WorldBoss, ActivityEvents, Mount), so
        /// references to those must be fully qualified.
        /// </summary>
        public static class UIEvents
        {
            /// <summary>
            /// Opening and closing a window use two separate keys. Neither string is a prefix-match
            /// for the other, because whole strings are compared.
            /// </summary>
            public static readonly string OpenWinMsg = "Events.UIEvents.OpenWinMsg";

            public static readonly string CloseWinMsg = "Events.UIEvents.CloseWinMsg";

            /// <summary>
            /// The digits belong to both the field name and the string. Code that matches this key
            /// by text must use the full value including them.
            /// </summary>
            public static readonly string LoginSuccess185 = "Events.UIEvents.LoginSuccess185";

            /// <summary>
            /// A different key from WinLoginEvents.LOGIN_SUCCESS. That one has its own prefix and a
            /// lowercase suffix.
            /// </summary>
            public static readonly string LoginRet = "Events.UIEvents.LoginRet";

            public static readonly string RefreshBag = "Events.UIEvents.RefreshBag";

            public static readonly string RefreshEnhance = "Events.UIEvents.RefreshEnhance";

            public static readonly string RefreshEquip = "Events.UIEvents.RefreshEquip";

            public static readonly string RefreshEquipBaptize = "Events.UIEvents.RefreshEquipBaptize";

            public static readonly string RefreshSmelt = "Events.UIEvents.RefreshSmelt";

            public static readonly string RefreshSmeltInfo = "Events.UIEvents.RefreshSmeltInfo";

            public static readonly string RefreshGodInfo = "Events.UIEvents.RefreshGodInfo";

            public static readonly string RefreshGodSwallowInfo = "Events.UIEvents.RefreshGodSwallowInfo";

            public static readonly string RefreshGodCompoundInfo = "Events.UIEvents.RefreshGodCompoundInfo";

            public static readonly string RefreshGodExtendInfo = "Events.UIEvents.RefreshGodExtendInfo";

            /// <summary>
            /// Declared directly in UIEvents, yet its value carries the
            /// "Events.UIEvents.Mercenary." prefix, as if it belonged to the nested Mercenary
            /// class. That class declares no field with this name, so the value does not repeat any
            /// key there.
            /// </summary>
            public static readonly string RefreshZhuangbei = "Events.UIEvents.Mercenary.RefreshZhuangbei";

            public static readonly string RefreshStone = "Events.UIEvents.RefreshStone";

            public static readonly string RefreshItemInfo = "Events.UIEvents.RefreshItemInfo";

            public static readonly string RefreshGemsInfo = "Events.UIEvents.RefreshGemsInfo";

            /// <summary>
            /// The lowercase field name is kept as is in the value. The next two keys follow the
            /// same lowercase style.
            /// </summary>
            public static readonly string resetAllCharacter = "Events.UIEvents.resetAllCharacter";

            public static readonly string onPrepareCharacter = "Events.UIEvents.onPrepareCharacter";

            public static readonly string onPrepareEmptyCharacter = "Events.UIEvents.onPrepareEmptyCharacter";

            public static readonly string onEquipRet = "Events.UIEvents.onEquipRet";

            public static readonly string onShowActionEffect = "Events.UIEvents.onShowActionEffect";

            public static readonly string RefreshSellMenu = "Events.UIEvents.RefreshSellMenu";

            /// <summary>
            /// The value ends in "BossWipeRet" while the field name has no "Ret", so text seen at
            /// run time differs from the field name. It is also a separate key from
            /// BattleEvents.BossWipeNotice.
            /// </summary>
            public static readonly string BossWipe = "Events.UIEvents.BossWipeRet";

            public static readonly string EliteBossWipe = "Events.UIEvents.EliteBossWipe";

            public static readonly string EliteWindowInit = "Events.UIEvents.EliteWindowInit";

            public static readonly string ShowMsgBox = "Events.UIEvents.ShowMsgBox";

            /// <summary>
            /// Field name and value match after the common prefix. The name is used as it stands.
            /// </summary>
            public static readonly string ChangeCZZLIndex = "Events.UIEvents.ChangeCZZLIndex";

            public static readonly string RefreshMail = "Events.UIEvents.RefreshMail";

            /// <summary>
            /// onGetEmail, DeleteEmail and RefreshMail are three independent keys. Raising one does
            /// not imply any of the others.
            /// </summary>
            public static readonly string onGetEmail = "Events.UIEvents.onGetEmail";

            public static readonly string DeleteEmail = "Events.UIEvents.DeleteEmail";
            public static readonly string RefreshMainUI = "Events.UIEvents.RefreshMainUI";

            public static readonly string ForceHideBtns = "Events.UIEvents.ForceHideBtns";

            /// <summary>
            /// Separate from the nested ViewBattle keys below, which carry an extra "ViewBattle."
            /// segment in their values.
            /// </summary>
            public static readonly string OnViewBattleOnCall = "Events.UIEvents.OnViewBattleOnCall";

            public static readonly string OnOPMailViewTeamRecv = "Events.UIEvents.OnOPMailViewTeamRecv";

            public static readonly string OnFriendListRecv = "Events.UIEvents.OnFriendListRecv";

            /// <summary>
            /// Each friend action below comes in two keys, a plain one and one ending in "_Info",
            /// for example OnAddFriendRecv and OnAddFriendRecv_Info. They are distinct strings and
            /// are dispatched separately.
            /// </summary>
            public static readonly string OnFriendRecommonListRecv = "Events.UIEvents.OnFriendRecommonListRecv";

            public static readonly string OnAddFriendRecv = "Events.UIEvents.OnAddFriendRecv";

            public static readonly string OnDeletFriendRecv = "Events.UIEvents.OnDeletFriendRecv";

            public static readonly string OnAddFriendRecv_Info = "Events.UIEvents.OnAddFriendRecv_Info";

            public static readonly string OnDeletFriendRecv_Info = "Events.UIEvents.OnDeletFriendRecv_Info";

            public static readonly string OnShieldFriendRecv = "Events.UIEvents.OnShieldFriendRecv";
            /// <summary>
            /// Unshielding has its own key and does not reuse OnShieldFriendRecv with a flag.
            /// </summary>
            public static readonly string OnUnShieldFriendRecv = "Events.UIEvents.OnUnShieldFriendRecv";

            public static readonly string OnShieldFriendRecv_Info = "Events.UIEvents.OnShieldFriendRecv_Info";
            public static readonly string OnUnShieldFriendRecv_Info = "Events.UIEvents.OnUnShieldFriendRecv_Info";

            /// <summary>
            /// Lowercase name kept verbatim in the value.
            /// </summary>
            public static readonly string isFriend = "Events.UIEvents.isFriend";

            public static readonly string SetAddButtonFalse = "Events.UIEvents.SetAddButtonFalse";

            public static readonly string OnRankListRecv = "Events.UIEvents.OnRankListRecv";

            public static readonly string OnCreatRoleRecv = "Events.UIEvents.OnCreatRoleRecv";
            public static readonly string OnPlayerMsgListRecv = "Events.UIEvents.OnPlayerMsgListRecv";

            public static readonly string OnOffLineMsgListRecv = "Events.UIEvents.OnOffLineMsgListRecv";

            public static readonly string OnPushChatRecv = "Events.UIEvents.OnPushChatRecv";

            public static readonly string OnHpMsgPushRecv = "Events.UIEvents.OnHpMsgPushRecv";

            public static readonly string OnMissonListRecv = "Events.UIEvents.OnMissonListRecv";

            public static readonly string FortuneDrawRecv = "Events.UIEvents.FortuneDrawRecv";

            public static readonly string FortuneInfoRecv = "Events.UIEvents.FortuneInfoRecv";

            public static readonly string GetGiftRecv = "Events.UIEvents.GetGiftRecv";

			/// <summary>
			/// The last direct UIEvents key. Everything after this point belongs to nested UI
			/// groups.
			/// </summary>
			public static readonly string RefreshExpBar = "Events.UIEvents.RefreshExpBar";

            /// <summary>
            /// Item keys, prefixed "Events.UIEvents.Item.". Each field carries its own descriptive
            /// comment.
            /// </summary>
            public static class Item
            {
                /// <summary>
				/// 检查背包道具
				/// </summary>
				public static readonly string CheckItem = "Events.UIEvents.Item.CheckItem";

                /// <summary>
                /// 道具快捷方式
                /// </summary>
                public static readonly string ShortCut = "Events.UIEvents.Item.ShortCut";
			}

			/// <summary>
			/// Keys for the update screen. RefreshTotalProgress and RefreshProgress are distinct
			/// strings, so overall and per-step progress are separate notifications.
			/// </summary>
			public static class Update
			{
				public static readonly string Reboot = "Events.UIEvents.Update.Reboot";

				/// <summary>
				/// Differs from RefreshProgress only by "Total". Since whole strings are compared,
				/// they never match each other.
				/// </summary>
				public static readonly string RefreshTotalProgress = "Events.UIEvents.Update.RefreshTotalProgress";

				public static readonly string RefreshProgress = "Events.UIEvents.Update.RefreshProgress";

				public static readonly string UpdateCompleted = "Events.UIEvents.Update.UpdateCompleted";

				public static readonly string ShowDownloadFailed = "Events.UIEvents.Update.ShowDownloadFailed";
			}

            /// <summary>
            /// Holds a single key under "Events.UIEvents.VIP.".
            /// </summary>
            public static class VIP
            {
                public static readonly string ShowVipPrivilege = "Events.UIEvents.VIP.ShowVipPrivilege";
            }

            /// <summary>
            /// UI-side battle keys with prefix "Events.UIEvents.BattleEvents.". The top-level
            /// Events.BattleEvents has prefix "Events.BattleEvents.". Inside UIEvents the bare name
            /// BattleEvents resolves to this nested class, and elsewhere inside Events it resolves
            /// to the top-level one.
            /// </summary>
            public static class BattleEvents
            {
                public static readonly string AddBattleLog = "Events.UIEvents.BattleEvents.AddBattleLog";
                public static readonly string RefreshLastBattleLog = "Events.UIEvents.BattleEvents.RefreshLastBattleLog";
                /// <summary>
                /// Field name and value use the same spelling. Other keys in this group follow the
                /// same rule.
                /// </summary>
                public static readonly string CountDown = "Events.UIEvents.BattleEvents.CountDown";
                public static readonly string SearchEnemy = "Events.UIEvents.BattleEvents.SearchEnemy";
                public static readonly string StartBattle = "Events.UIEvents.BattleEvents.StartBattle";
                public static readonly string NextChanllenge = "Events.UIEvents.BattleEvents.NextChanllenge";
                public static readonly string WinBattle = "Events.UIEvents.BattleEvents.WinBattle";
                public static readonly string LoseBattle = "Events.UIEvents.BattleEvents.LoseBattle";
                /// <summary>
                /// Separate from the top-level BattleEvents.RecvBattleStatistics key, whose value
                /// carries no UIEvents segment.
                /// </summary>
                public static readonly string RefreshStatistics = "Events.UIEvents.BattleEvents.RefreshStatistics";
                public static readonly string ShowOrHideSkipBattle = "Events.UIEvents.BattleEvents.ShowOrHideSkipBattle";

            }

            /// <summary>
            /// Mercenary UI keys, prefixed "Events.UIEvents.Mercenary.". Keys for training results
            /// and halo actions live in the top-level MercenaryEvents class instead, with their own
            /// prefix.
            /// </summary>
            public static class Mercenary
            {
                public static readonly string AddMercenary = "Events.UIEvents.Mercenary.AddMercenary";

                public static readonly string RefreshMercenary = "Events.UIEvents.Mercenary.RefreshMercenary";

                public static readonly string RefreshMercenaryInfo = "Events.UIEvents.Mercenary.RefreshMercenaryInfo";

                public static readonly string RefreshUnlockMercenaryInfo = "Events.UIEvents.Mercenary.RefreshUnlockMercenaryInfo";

                /// <summary>
                /// The three icon keys (selected, size, gray) are independent. A listener for one
                /// receives none of the others.
                /// </summary>
                public static readonly string RefreshIconSelected = "Events.UIEvents.Mercenary.RefreshIconSelected";

                public static readonly string RefreshIconSize = "Events.UIEvents.Mercenary.RefreshIconSize";

                public static readonly string RefreshIconGray = "Events.UIEvents.Mercenary.RefreshIconGray";
                
                public static readonly string RefreshCurrentMercenaryInfo = "Events.UIEvents.Mercenary.RefreshCurrentMercenaryInfo";

                public static readonly string RefreshTrainMercenaryInfo = "Events.UIEvents.Mercenary.RefreshTrainMercenaryInfo";

                public static readonly string RefreshUpgradeMercenaryInfo = "Events.UIEvents.Mercenary.RefreshUpgradeMercenaryInfo";

                public static readonly string RefreshMercenarySkillInfo = "Events.UIEvents.Mercenary.RefreshMercenarySkillInfo";

                /// <summary>
                /// InitMercenaryHalo and InitMercenaryHaloEnhance are distinct keys. So are
                /// RefreshMercenaryHaloEnhance and MercenaryEvents.RefreshHalo.
                /// </summary>
                public static readonly string InitMercenaryHalo = "Events.UIEvents.Mercenary.InitMercenaryHalo";

                public static readonly string InitMercenaryHaloEnhance = "Events.UIEvents.Mercenary.InitMercenaryHaloEnhance";

                public static readonly string RefreshMercenaryHaloEnhance = "Events.UIEvents.Mercenary.RefreshMercenaryHaloEnhance";

                public static readonly string RefreshMergeStone = "Events.UIEvents.Mercenary.RefreshMergeStone";

                public static readonly string ChooseMergeStone = "Events.UIEvents.Mercenary.ChooseMergeStone";

                public static readonly string RefreshRedPoint = "Events.UIEvents.Mercenary.RefreshRedPoint";
            }
            /// <summary>
            /// Nested inside UIEvents, but its value is "Events.RechageEvents.GetShopList" with no
            /// UIEvents segment. The similarly named top-level RechargeEvents has a different
            /// spelling and the separate value "Events.RechargeEvents.Charge".
            /// </summary>
            public static class RechageEvents
            {
                public static readonly string GetShopList = "Events.RechageEvents.GetShopList";
            }

            /// <summary>
            /// RefreshInfo and RefreshOtherInfo are separate keys under
            /// "Events.UIEvents.PlayerInfo.".
            /// </summary>
            public static class PlayerInfo
            {
                public static readonly string RefreshInfo = "Events.UIEvents.PlayerInfo.RefreshInfo";

                public static readonly string RefreshOtherInfo = "Events.UIEvents.PlayerInfo.RefreshOtherInfo";
            }

            /// <summary>
            /// Not to be confused with the top-level BattleSettting class at the Events level. That
            /// class has a different spelling and a value prefix without UIEvents.
            /// </summary>
            public static class BattleSetting
            {
                public static readonly string RefreshSetting = "Events.UIEvents.BattleSetting.RefreshSetting";
            }

            /// <summary>
            /// RefreshContent also exists in Skill and Mount. The group segment in each value
            /// ("Shop.", "Skill.", "Mount.") keeps the three strings distinct.
            /// </summary>
            public static class Shop
            {
                public static readonly string RefreshContent = "Events.UIEvents.Shop.RefreshContent";
                public static readonly string RefreshCoinContent = "Events.UIEvents.Shop.RefreshCoinContent";
            }

            /// <summary>
            /// Guild UI keys, prefixed "Events.UIEvents.Guild.". Similarly named keys in
            /// GuildEvents, such as GuildList and ReqGuildList beside RefreshGuildList here, are
            /// independent strings with a different prefix.
            /// </summary>
            public static class Guild
            {
                public static readonly string RefreshGuildInfo = "Events.UIEvents.Guild.RefreshGuildInfo";

                public static readonly string RefreshBossFight = "Events.UIEvents.Guild.RefreshBossFight";

                public static readonly string RefreshMemeberInfo = "Events.UIEvents.Guild.RefreshMemeberInfo";

                public static readonly string RefreshManageInfo = "Events.UIEvents.Guild.RefreshManageInfo";

                public static readonly string RefreshGuildList = "Events.UIEvents.Guild.RefreshGuildList";

                public static readonly string RefreshGuildRanklist = "Events.UIEvents.Guild.RefreshGuildRanklist";

                public static readonly string RefreshCommonPanel = "Events.UIEvents.Guild.RefreshCommonPanel";

				public static readonly string RefreshMemberOperate = "Events.UIEvents.Guild.RefreshMemberOperate";

				public static readonly string RefreshOpenBoss = "Events.UIEvents.Guild.RefreshOpenBoss";

				public static readonly string ShowBossHarm = "Events.UIEvents.Guild.ShowBossHarm";

				public static readonly string RefreshHarmList = "Events.UIEvents.Guild.RefreshHarmList";

                public static readonly string RefreshShop = "Events.UIEvents.Guild.RefreshShop";

                public static readonly string RefreshAutoFight = "Events.UIEvents.Guild.RefreshAutoFight";

                public static readonly string RefreshGuildFight = "Events.UIEvents.Guild.RefreshGuildFight";

                /// <summary>
                /// The guild battle keys from here on mirror names in GuildEvents.GuildBattle, but
                /// every value here carries "UIEvents.Guild." and none of them repeats a value from
                /// that class.
                /// </summary>
                public static readonly string RefreshTeamEnter = "Events.UIEvents.Guild.RefreshTeamEnter";
                public static readonly string RefreshTeamFightInfo = "Events.UIEvents.Guild.RefreshTeamFightInfo";
                public static readonly string RefreshTeamDetail = "Events.UIEvents.Guild.RefreshTeamDetail";
                public static readonly string RefreshFightBet = "Events.UIEvents.Guild.RefreshFightBet";
                public static readonly string RefreshFightReport = "Events.UIEvents.Guild.RefreshFightReport";
                public static readonly string RefreshLastFightInfo = "Events.UIEvents.Guild.RefreshLastFightInfo";
                public static readonly string RefreshFightInspire = "Events.UIEvents.Guild.RefreshFightInspire";
                public static readonly string RefreshTeamDetailItem = "Events.UIEvents.Guild.RefreshTeamDetailItem";
                /// <summary>
                /// Same field name as GuildEvents.GuildBattle.TeamDetailOper, whose value is
                /// "Events.GuildEvents.GuildBattle.TeamDetailOper". Only qualification selects the
                /// right one.
                /// </summary>
                public static readonly string TeamDetailOper = "Events.UIEvents.Guild.TeamDetailOper";
                public static readonly string RefreshBattleList = "Events.UIEvents.Guild.RefreshBattleList";
                public static readonly string RefreshBattleInvest = "Events.UIEvents.Guild.RefreshBattleInvest";
                public static readonly string RefreshBattleListItem = "Events.UIEvents.Guild.RefreshBattleListItem";
                public static readonly string RefreshInvestment = "Events.UIEvents.Guild.RefreshInvestment";
                public static readonly string RefreshBattleDetail = "Events.UIEvents.Guild.RefreshBattleDetail";
            }

            /// <summary>
            /// Skill UI keys, prefixed "Events.UIEvents.Skill.". RefreshMercenary here differs from
            /// Mercenary.RefreshMercenary only by this group segment.
            /// </summary>
            public static class Skill
            {
                public static readonly string RefreshContent = "Events.UIEvents.Skill.RefreshContent";

                public static readonly string RefreshTabs = "Events.UIEvents.Skill.RefreshTabs";

                public static readonly string RefreshMercenary = "Events.UIEvents.Skill.RefreshMercenary";

                /// <summary>
                /// The plain and "Unlock" change keys are separate, matching the split between
                /// RefreshMercenaryInfo and RefreshUnlockMercenaryInfo in Mercenary.
                /// </summary>
                public static readonly string RefreshChangeMercenary = "Events.UIEvents.Skill.RefreshChangeMercenary";
                public static readonly string RefreshChangeUnlockMercenary = "Events.UIEvents.Skill.RefreshChangeUnlockMercenary";

                public static readonly string RefreshSkillItem = "Events.UIEvents.Skill.RefreshSkillItem";

                public static readonly string RefreshUpgrade = "Events.UIEvents.Skill.RefreshUpgrade";

                public static readonly string SkillEnhanceOpenState = "Events.UIEvents.Skill.SkillEnhanceOpenState";
            }

            /// <summary>
            /// Keys for the battle-replay view, prefixed "Events.UIEvents.ViewBattle.". They
            /// parallel, but never equal, the UIEvents.BattleEvents and direct UIEvents keys such
            /// as onShowActionEffect.
            /// </summary>
            public static class ViewBattle
            {
                public static readonly string Init = "Events.UIEvents.ViewBattle.Init";

                public static readonly string PrepareChar = "Events.UIEvents.ViewBattle.PrepareChar";

                public static readonly string ShowActionEffect = "Events.UIEvents.ViewBattle.ShowActionEffect";

                /// <summary>
                /// The value keeps the field's spelling exactly. It is a separate key from
                /// UIEvents.BattleEvents.AddBattleLog.
                /// </summary>
                public static readonly string AddBatteLog = "Events.UIEvents.ViewBattle.AddBatteLog";

                public static readonly string ShowResult = "Events.UIEvents.ViewBattle.ShowResult";

            }

            /// <summary>
            /// Keys for multi-player elite content, prefixed "Events.UIEvents.MultiEliteEvents.".
            /// The names ending in SyncS are used as they stand.
            /// </summary>
            public static class MultiEliteEvents
            {
                public static readonly string RefreshMapPage = "Events.UIEvents.MultiEliteEvents.RefreshMapPage";
                public static readonly string RefreshRoomListPage = "Events.UIEvents.MultiEliteEvents.RefreshRoomListPage";

                public static readonly string MultiEliteBattleStateChange = "Events.UIEvents.MultiEliteEvents.MultiEliteBattleStateChange";

                public static readonly string InviteInRoom = "Events.UIEvents.MultiEliteEvents.InviteInRoom";

                public static readonly string RefreshHireList = "Events.UIEvents.MultiEliteEvents.RefreshHireList";

                public static readonly string RefreshMemberList = "Events.UIEvents.MultiEliteEvents.RefreshMemberList";

                public static readonly string RefreshShopList = "Events.UIEvents.MultiEliteEvents.RefreshShopList";

                public static readonly string TeamBattleSyncS = "Events.UIEvents.MultiEliteEvents.TeamBattleSyncS";

                public static readonly string TeamMemberSyncS = "Events.UIEvents.MultiEliteEvents.TeamMemberSyncS";

                /// <summary>
                /// One key that is not scoped to a particular list or page. Its string is compared
                /// like any other.
                /// </summary>
                public static readonly string ClearState = "Events.UIEvents.MultiEliteEvents.ClearState";

                public static readonly string CampWarStateSyncS = "Events.UIEvents.MultiEliteEvents.CampWarStateSyncS";
                public static readonly string MultiBattleRefreshSkill = "Events.UIEvents.MultiEliteEvents.MultiBattleRefreshSkill";
                public static readonly string CampWarInfoSyncS = "Events.UIEvents.MultiEliteEvents.CampWarInfoSyncS";

                public static readonly string EnterBattleFieldRet = "Events.UIEvents.MultiEliteEvents.EnterBattleFieldRet";
            }
            /// <summary>
            /// UI-side world boss keys. The top-level Events.WorldBoss holds the Req/Recv keys
            /// under "Events.WorldBoss.", so the two classes never share a value.
            /// </summary>
            public static class WorldBoss
            {
                public static readonly string RefreshAutoState = "Events.UIEvents.WorldBoss.RefreshAutoState";
                public static readonly string RefreshWorldState = "Events.UIEvents.WorldBoss.RefreshWorldState";
                public static readonly string RefreshCost = "Events.UIEvents.WorldBoss.RefreshCost";

            }
            /// <summary>
            /// A single UI key. The top-level Events.ActivityEvents is a different class with
            /// different prefixes.
            /// </summary>
            public static class ActivityEvents
            {
                public static readonly string RefreshTimeLimit = "Events.UIEvents.ActivityEvents.RefreshTimeLimit";
            }

            /// <summary>
            /// Suit UI keys. The top-level EquipSuit class holds related Req/Recv keys, for example
            /// ReqEvolution and RecvEvolution against RefreshEvolution and RefreshAfterEvolution
            /// here.
            /// </summary>
            public static class Suit
            {
                public static readonly string RefreshEvolution = "Events.UIEvents.Suit.RefreshEvolution";
                public static readonly string RefreshAfterEvolution = "Events.UIEvents.Suit.RefreshAfterEvolution";
                
                public static readonly string RefreshDecompose = "Events.UIEvents.Suit.RefreshDecompose";
                public static readonly string RefreshSuits = "Events.UIEvents.Suit.RefreshSuits";
                public static readonly string RefreshCanChose = "Events.UIEvents.Suit.RefreshCanChose";
                
            }

            /// <summary>
            /// Mount UI keys. The top-level Events.Mount holds RecvMountsInfo and the Req keys,
            /// with prefix "Events.Mount.".
            /// </summary>
            public static class Mount
            {
                public static readonly string RefreshContent = "Events.UIEvents.Mount.RefreshContent";
                public static readonly string RefreshMountState = "Events.UIEvents.Mount.RefreshMountState";
                public static readonly string RefreshItemStatu = "Events.UIEvents.Mount.RefreshItemStatu";
                public static readonly string ShowSpecialMount = "Events.UIEvents.Mount.ShowSpecialMount";
            }

        }

        /// <summary>
        /// Top-level recharge group with one key. Compare the differently spelled
        /// UIEvents.RechageEvents above.
        /// </summary>
        public static class RechargeEvents
        {
            public static readonly string Charge = "Events.RechargeEvents.Charge";
        }

        public static class ShopEvents
        {
            public static readonly string ReqShopCoin = "Events.ShopEvents.ReqShopCoin";
        }

        /// <summary>
        /// The spelling of this class name is carried into its value,
        /// "Events.BattleSettting.SelectSingleSetting". Code matching by text must use it exactly.
        /// </summary>
        public static class BattleSettting
        {
            public static readonly string SelectSingleSetting = "Events.BattleSettting.SelectSingleSetting";
        }

        /// <summary>
        /// Mercenary action keys outside UIEvents. The first value ends in ".TrainResult" although
        /// the field is named TryTrainResult, so the run-time string lacks "Try".
        /// </summary>
        public static class MercenaryEvents
        {
            //训练返回结果
            public static readonly string TryTrainResult = "Events.MercenaryEvents.TrainResult";
            //保存训练结果返回结果
            public static readonly string SaveTrain = "Events.MercenaryEvents.SaveTrain";

            public static readonly string RefreshHalo = "Events.MercenaryEvents.RefreshHalo";

            /// <summary>
            /// AddSoulStone and CancelSoulStone are a separate key each, not one key with a flag.
            /// </summary>
            public static readonly string AddSoulStone = "Events.MercenaryEvents.AddSoulStone";

            public static readonly string CancelSoulStone = "Events.MercenaryEvents.CancelSoulStone";

            public static readonly string ActiveHalo = "Events.MercenaryEvents.ActiveHalo";
            
        }

        /// <summary>
        /// Top-level battle keys, prefixed "Events.BattleEvents.". They are distinct from
        /// UIEvents.BattleEvents, and a reference must be qualified when both classes are in scope.
        /// </summary>
        public static class BattleEvents
        {
            public static readonly string BeginTick = "Events.BattleEvents.BeginTick";

            public static readonly string BattleInfo = "Events.BattleEvents.BattleInfo";

            public static readonly string OfflineAccount = "Events.BattleEvents.OfflineAccount";
			// 快速战斗
            public static readonly string FastFight = "Events.BattleEvents.FastFight";
			// 竞技场跳过战斗
            public static readonly string RecvSkipArena = "Events.BattleEvents.RecvSkipArena";
            /// <summary>
            /// Field name and value agree. It stands apart from the two commented keys just above
            /// it.
            /// </summary>
            public static readonly string NextBattleType = "Events.BattleEvents.NextBattleType";

            /// <summary>
            /// BuyBossFightTimesRet and BuyEliteFightTimes below are separate keys.
            /// ArenaEvents.BuyChallengeTimes, with its own prefix, is another.
            /// </summary>
            public static readonly string BuyBossFightTimesRet = "Events.BattleEvents.BuyBossFightTimesRet";

            public static readonly string ChallengeBoss = "Events.BattleEvents.ChallengeBoss";
            /// <summary>
            /// A standalone key with no paired Req or Recv field in this class.
            /// </summary>
            public static readonly string ClearFightChar = "Events.BattleEvents.ClearFightChar";

            public static readonly string RecvGuildSwitch = "Events.BattleEvents.RecvGuildSwitch";

            public static readonly string RecvBattleStatistics = "Events.BattleEvents.RecvBattleStatistics";

            public static readonly string BuyEliteFightTimes = "Events.BattleEvents.BuyEliteFightTimes";
            //查看回放信息
            public static readonly string ViewBattleTick = "Events.BattleEvents.ViewBattleTick";
			//PVE竞技场跳过
            public static readonly string ReqSkipArena = "Events.BattleEvents.ReqSkipArena";
			// PVE竞技场跳过
			public static readonly string SkipArena = "Events.BattleEvents.SkipArena";

            /// <summary>
            /// Lose and win notices for elite battles are separate keys. The win notice also has a
            /// second key, EliteBattleWinNotice1.
            /// </summary>
            public static readonly string EliteBattleLoseNotice = "Events.BattleEvents.EliteBattleLoseNotice";
            public static readonly string EliteBattleWinNotice = "Events.BattleEvents.EliteBattleWinNotice";

            public static readonly string BossWipeNotice = "Events.BattleEvents.BossWipeNotice";
            //FastBattleRet消息处理
            public static readonly string FastBattleRetMsg = "Events.BattleEvents.FastBattleRetMsg";
            //OfflineResourceRet消息处理
            public static readonly string OfflineBattleRetMsg = "Events.BattleEvents.OfflineBattleRetMsg";
            /// <summary>
            /// Differs from EliteBattleWinNotice only by the trailing digit. Whole-string
            /// comparison keeps them apart, so each must be referenced by its own field.
            /// </summary>
            public static readonly string EliteBattleWinNotice1 = "Events.BattleEvents.EliteBattleWinNotice1";
        }

        /// <summary>
        /// Arena keys, prefixed "Events.ArenaEvents.". The top-level ActivityEvents class also uses
        /// this prefix, but none of its values equals a value here.
        /// </summary>
        public static class ArenaEvents
        {
            public static readonly string ArenaDefenderListSyncS = "Events.ArenaEvents.ArenaDefenderListSyncS";

            public static readonly string ChallengeDefender = "Events.ArenaEvents.ChallengeDefender";

            public static readonly string BuyChallengeTimes = "Events.ArenaEvents.BuyChallengeTimes";

            public static readonly string ReplaceDefenderList = "Events.ArenaEvents.ReplaceDefenderList";
            //情报
            public static readonly string ArenaRankingList = "Events.ArenaEvents.ArenaRankingList";

            /// <summary>
            /// HonorShopList, HonorBuy and SendHonorItemBuy are three separate keys sharing the
            /// Honor theme.
            /// </summary>
            public static readonly string HonorShopList = "Events.ArenaEvents.HonorShopList";

            public static readonly string HonorBuy = "Events.ArenaEvents.HonorBuy";

            public static readonly string SendHonorItemBuy = "Events.ArenaEvents.SendHonorItemBuy";

            /// <summary>
            /// The value inserts "HP" before the field name ("HPSeePlayerMsgRet"), so the run-time
            /// string is longer than the name suggests. NewMsgSyncS below does the same.
            /// </summary>
            public static readonly string SeePlayerMsgRet = "Events.ArenaEvents.HPSeePlayerMsgRet";

            public static readonly string NewMsgSyncS = "Events.ArenaEvents.HPNewMsgSyncS";

            /// <summary>
            /// Unlike the two keys above, the field name already contains the "HP" part, so name
            /// and value agree.
            /// </summary>
            public static readonly string HPMsgPlayerListRet = "Events.ArenaEvents.HPMsgPlayerListRet";

            public static readonly string LeaveMsgHelper = "Events.ArenaEvents.LeaveMsgHelper";

            public static readonly string BangZuHelper = "Events.ArenaEvents.BangZuHelper";

            public static readonly string ShowCostByExpedition = "Events.ArenaEvents.ShowCostByExpedition";
        }

        /// <summary>
        /// Holds one key whose value ends in lowercase "login_success". String comparison in .NET
        /// is case-sensitive by default, so an uppercase variant would be a different key.
        /// </summary>
        public static class WinLoginEvents 
        {
            public static readonly string LOGIN_SUCCESS = "Events.WinLoginEvents.login_success";
        }

        /// <summary>
        /// Activity keys that follow no single prefix scheme. The first six use
        /// "Events.ArenaEvents.", and the rest are bare strings. Several values differ from their
        /// field names, such as RegisterCycle with "RegisterCycleRet" and HPHolidayTreasureRet with
        /// "HolidayTreasureRet".
        /// </summary>
        public static class ActivityEvents 
        {
            public static readonly string OpenActivitySyncS = "Events.ArenaEvents.OpenActivitySyncS";

            public static readonly string VipWelfareInfo = "Events.ArenaEvents.VipWelfareInfo";

            public static readonly string VipWelfareReward = "Events.ArenaEvents.VipWelfareReward";

            /// <summary>
            /// The value gains a "Ret" suffix the field name lacks. HPUseCdk and
            /// ExpeditionArmoryRanking below do the same.
            /// </summary>
            public static readonly string RegisterCycle = "Events.ArenaEvents.RegisterCycleRet";

            public static readonly string ClientSetting = "Events.ArenaEvents.ClientSetting";

            public static readonly string HPUseCdk = "Events.ArenaEvents.HPUseCdkRet";

            /// <summary>
            /// From here on most values are bare names with no dotted prefix, so the string alone
            /// is the whole key. Any new bare key must not repeat one of these strings.
            /// </summary>
            public static readonly string OpenActivityPanel = "OpenActivityPanel";

            /// <summary>
            /// A separate key from OpenActivityPanel, not a variant of it. The "WithIndex" suffix
            /// makes the string distinct.
            /// </summary>
            public static readonly string OpenActivityPanelWithIndex = "OpenActivityPanelWithIndex";

            public static readonly string UpdateCumulativeLoginData = "UpdateCumulativeLoginData";

            public static readonly string ExpeditionArmoryInfoRefresh = "ExpeditionArmoryInfoRefresh";

            public static readonly string credits = "credits";

            public static readonly string zhongjiangbiaoxian = "zhongjiangbiaoxian";

            public static readonly string Moneyzhongjiangbiaoxian = "Moneyzhongjiangbiaoxian";
           
            /// <summary>
            /// Three roulette page refresh keys (plain, Money, Gossip) plus a Gossip draw key, each
            /// its own string.
            /// </summary>
            public static readonly string RoulettePageInfoRefresh = "RoulettePageInfoRefresh";
                
            public static readonly string RouletteMoneyPageInfoRefresh = "RouletteMoneyPageInfoRefresh";

            public static readonly string RouletteGossipPageInfoRefresh = "RouletteGossipPageInfoRefresh";

            public static readonly string RouletteGossipPageInfoDraw = "RouletteGossipPageInfoDraw";

            public static readonly string ExpeditionArmoryRanking = "ExpeditionArmoryRankingRet";

            public static readonly string GemCompoundInfoRet = "GemCompoundInfoRet";

            /// <summary>
            /// Here the field name has "HP" and the value drops it, which is the reverse of
            /// ArenaEvents.SeePlayerMsgRet.
            /// </summary>
            public static readonly string HPHolidayTreasureRet = "HolidayTreasureRet";

            public static readonly string LuckyBoxRet = "LuckyBoxRet";

            public static readonly string LuckBoxExchangeRet = "LuckBoxExchangeRet";

            public static readonly string UpdateTreasureRaiderInfo = "UpdateTreasureRaiderInfo";

            public static readonly string UpdateAccumuConsumeInfo = "UpdateAccumuConsumeInfo";

            /// <summary>
            /// A bare key separate from UIEvents.Mercenary.RefreshRedPoint, which has the full
            /// dotted prefix.
            /// </summary>
            public static readonly string ShowRedPoint = "ShowRedPoint";

            /// <summary>
            /// Bare "RefreshTab" is a different string from Skill.RefreshTabs,
            /// "Events.UIEvents.Skill.RefreshTabs".
            /// </summary>
            public static readonly string RefreshTab = "RefreshTab";

            public static readonly string UpdateSingleRechageInfo = "UpdateSingleRechageInfo";

            public static readonly string UpdateAccRechageInfo = "UpdateAccRechageInfo";

            /// <summary>
            /// The Check…IconInMain keys below are four independent strings, one per icon kind.
            /// </summary>
            public static readonly string CheckAccRechageIconInMain = "CheckAccRechageIconInMain";

            public static readonly string CheckAccFirstRechageIconInMain = "CheckAccFirstRechageIconInMain";


            public static readonly string CheckAccBuyBeastIconInMain = "CheckAccBuyBeastIconInMain";

            public static readonly string CheckRankGiftIconInMain = "CheckRankGiftIconInMain";


            public static readonly string UpdateFindTreasureInfo = "UpdateFindTreasureInfo";

            public static readonly string tribalInfoRecv = "tribalInfoRecv";

            public static readonly string tribalLuckRecv = "tribalLuckRecv";

            /// <summary>
            /// weekCardInfoRecv, weekCardNotify and weekCardCharge are separate keys. Each value
            /// equals its field name.
            /// </summary>
            public static readonly string weekCardInfoRecv = "weekCardInfoRecv";

            public static readonly string weekCardNotify = "weekCardNotify";

            public static readonly string weekCardCharge = "weekCardCharge";

            public static readonly string wordExchangeInfoRecv = "wordExchangeInfoRecv";

            public static readonly string wordExchangeRecv = "wordExchangeRecv";

            /// <summary>
            /// The last activity key. Its value, like most bare keys here, is simply its field
            /// name.
            /// </summary>
            public static readonly string  rankGift = "rankGift";
            
        }

        /// <summary>
        /// Single map key under "Events.MapEvents.".
        /// </summary>
        public static class MapEvents
        {
            public static readonly string UpdateMap = "Events.MapEvents.UpdateMap";
        }

        /// <summary>
        /// Title keys under "Events.TitleEvents.". The next two classes reuse this same prefix for
        /// their own values.
        /// </summary>
        public static class TitleEvents
        {
            public static readonly string TitleInfoSync = "Events.TitleEvents.TitleInfoSync";
            public static readonly string RefreshTitle = "Events.TitleEvents.RefreshTitle";
            public static readonly string ChooseTitle = "Events.TitleEvents.ChooseTitle";
        }
        /// <summary>
        /// Values use the "Events.TitleEvents." prefix rather than a prefix of their own.
        /// TitleEvents declares no RefreshSignature or RefreshChangeName, so there is no clash.
        /// </summary>
        public static class SignatureEvents
        {
            public static readonly string RefreshSignature = "Events.TitleEvents.RefreshSignature";
            public static readonly string RefreshChangeName = "Events.TitleEvents.RefreshChangeName";
        }

        /// <summary>
        /// Also uses the "Events.TitleEvents." prefix. None of its three values equals a
        /// TitleEvents value.
        /// </summary>
        public static class AchievementEvents
        {
            public static readonly string GetQuestListRet = "Events.TitleEvents.GetQuestListRet";
            public static readonly string QuestUpdate = "Events.TitleEvents.QuestUpdate";
            public static readonly string GetQuestBaoxiang = "Events.TitleEvents.GetQuestBaoxiang";   
        }

        /// <summary>
        /// Guild request and result keys, prefixed "Events.GuildEvents.". Several request fields
        /// drop "Req" from their value, for example ReqSignIn gives "Events.GuildEvents.SignIn". A
        /// new field named SignIn would therefore reuse that exact string.
        /// </summary>
        public static class GuildEvents
        {
            
            /// <summary>
            /// ReqGuildInitInfo and GuildInitInfo differ only by "Req" in their values, so they are
            /// separate keys.
            /// </summary>
            public static readonly string ReqGuildInitInfo = "Events.GuildEvents.ReqGuildInitInfo";

            public static readonly string GuildInitInfo = "Events.GuildEvents.GuildInitInfo";

            public static readonly string GuildInfo = "Events.GuildEvents.GuildInfo";

            public static readonly string HarmRank = "Events.GuildEvents.HarmRank";

            public static readonly string ShopList = "Events.GuildEvents.ShopList";

            public static readonly string GuildList = "Events.GuildEvents.GuildList";

            public static readonly string BossHarm = "Events.GuildEvents.BossHarm";

            public static readonly string RankingList = "Events.GuildEvents.RankingList";

            public static readonly string MemberList = "Events.GuildEvents.MemberList";

            /// <summary>
            /// From here to ReqJoinGuild, the values drop the "Req" prefix the field names carry.
            /// </summary>
            public static readonly string ReqSignIn = "Events.GuildEvents.SignIn";

            public static readonly string ReqAutoFight = "Events.GuildEvents.AutoFight";


            public static readonly string ReqQuitGuild = "Events.GuildEvents.QuitGuild";

            public static readonly string ReqSetLimit = "Events.GuildEvents.SetLimit";

            public static readonly string ReqSetAnnouncement = "Events.GuildEvents.SetAnnouncement";

            public static readonly string ReqJoinGuild = "Events.GuildEvents.JoinGuild";

            /// <summary>
            /// From here on the request values keep "Req", so ReqGuildList differs from GuildList
            /// above.
            /// </summary>
            public static readonly string ReqGuildList = "Events.GuildEvents.ReqGuildList";

            public static readonly string ReqMemberList = "Events.GuildEvents.ReqMemberList";

            public static readonly string ReqGuildRanklist = "Events.GuildEvents.ReqGuildRanklist";

            public static readonly string ReqSearchGuild = "Events.GuildEvents.ReqSearchGuild";

            public static readonly string ReqCreateGuild = "Events.GuildEvents.ReqCreateGuild";

			public static readonly string ReqMemberOperate = "Events.GuildEvents.ReqMemberOperate";

			public static readonly string ReqOpenBoss = "Events.GuildEvents.ReqOpenBoss";

			public static readonly string ReqJoinBoss = "Events.GuildEvents.ReqJoinBoss";

			public static readonly string ReqInspireBoss = "Events.GuildEvents.ReqInspireBoss";

			public static readonly string ReqBossHarmList = "Events.GuildEvents.ReqBossHarmList";
            // 商店

            public static readonly string ReqShopList = "Events.GuildEvents.ReqShopList";

            /// <summary>
            /// Shop request keys. They are distinct from UIEvents.Guild.RefreshShop and from
            /// ShopList above.
            /// </summary>
            public static readonly string ReqBuyGuildItem = "Events.GuildEvents.ReqBuyGuildItem";

            public static readonly string ReqRefreshShop = "Events.GuildEvents.ReqRefreshShop";

            // 军团战
            public static class GuildBattle
            {
                /// <summary>
                /// Guild battle keys, prefixed "Events.GuildEvents.GuildBattle.". Most come as
                /// Req/Recv name pairs, but RecvFightBet and RecvFightInspire have no Req field in
                /// this class.
                /// </summary>
                public static readonly string ReqEnterInfo = "Events.GuildEvents.GuildBattle.ReqEnterInfo";

                public static readonly string RecvEnterInfo = "Events.GuildEvents.GuildBattle.RecvEnterInfo";

                public static readonly string ReqTeamEnter = "Events.GuildEvents.GuildBattle.ReqTeamEnter";

                public static readonly string RecvTeamEnter = "Events.GuildEvents.GuildBattle.RecvTeamEnter";

                public static readonly string ReqTeamDetail = "Events.GuildEvents.GuildBattle.ReqTeamDetail";

                public static readonly string RecvTeamDetail = "Events.GuildEvents.GuildBattle.RecvTeamDetail";

                public static readonly string ReqTeamFightInfo = "Events.GuildEvents.GuildBattle.ReqTeamFightInfo";

                public static readonly string RecvTeamFightInfo = "Events.GuildEvents.GuildBattle.RecvTeamFightInfo";
                /// <summary>
                /// Listed right after RecvTeamFightInfo, but it is an independent key with no Req
                /// counterpart here.
                /// </summary>
                public static readonly string RecvFightBet = "Events.GuildEvents.GuildBattle.RecvFightBet";

                public static readonly string ReqFightReport = "Events.GuildEvents.GuildBattle.ReqFightReport";

                public static readonly string RecvFightReport = "Events.GuildEvents.GuildBattle.RecvFightReport";

                public static readonly string ReqLastFightInfo = "Events.GuildEvents.GuildBattle.ReqLastFightInfo";

                public static readonly string RecvLastFightInfo = "Events.GuildEvents.GuildBattle.RecvLastFightInfo";

                public static readonly string RecvFightInspire = "Events.GuildEvents.GuildBattle.RecvFightInspire";

                public static readonly string ReqJoinTeam = "Events.GuildEvents.GuildBattle.ReqJoinTeam";

                /// <summary>
                /// Same field name as UIEvents.Guild.TeamDetailOper, but a different value, so both
                /// must be referenced with full qualification.
                /// </summary>
                public static readonly string TeamDetailOper = "Events.GuildEvents.GuildBattle.TeamDetailOper";

                /// <summary>
                /// InspireTeam and InvestTeam are separate keys, and neither uses the Req or Recv
                /// naming.
                /// </summary>
                public static readonly string InspireTeam = "Events.GuildEvents.GuildBattle.InspireTeam";
                public static readonly string InvestTeam = "Events.GuildEvents.GuildBattle.InvestTeam";

            }
        }

        /// <summary>
        /// World boss keys, prefixed "Events.WorldBoss.". Req and Recv names do not all pair up,
        /// for example ReqEnterInfo beside RecvBossInfo.
        /// </summary>
        public static class WorldBoss
        {
            public static readonly string ReqEnterInfo = "Events.WorldBoss.ReqEnterInfo";
            public static readonly string RecvBossInfo = "Events.WorldBoss.RecvBossInfo";

            public static readonly string ReqBossBanner = "Events.WorldBoss.ReqBossBanner";

            public static readonly string RecvBossBanner = "Events.WorldBoss.RecvBossBanner";

            public static readonly string ReqAutoJoin = "Events.WorldBoss.ReqAutoJoin";

            public static readonly string ReqRebirth = "Events.WorldBoss.ReqRebirth";

            public static readonly string RecvRebirth = "Events.WorldBoss.RecvRebirth";

            public static readonly string ReqBossRank = "Events.WorldBoss.ReqBossRank";

            public static readonly string RecvBossRank = "Events.WorldBoss.RecvBossRank";

            /// <summary>
            /// A Recv key with no matching Req field in this class.
            /// </summary>
            public static readonly string RecvAttackPush = "Events.WorldBoss.RecvAttackPush";
        }

        /// <summary>
        /// Equipment suit keys, prefixed "Events.EquipSuit.". They cover evolution and decompose
        /// requests and results, plus selection actions.
        /// </summary>
        public static class EquipSuit
        {
            public static readonly string ReqEvolution = "Events.EquipSuit.ReqEvolution";
            public static readonly string RecvEvolution = "Events.EquipSuit.RecvEvolution";

            public static readonly string ReqDecompose = "Events.EquipSuit.ReqDecompose";
            public static readonly string RecvDecompose = "Events.EquipSuit.RecvDecompose";

        	/// <summary>
        	/// QuickChoose and CancelAll act on a whole selection. AddOneEquipment and
        	/// CancelOneEquipment below act on a single entry, and all four are separate keys.
        	/// </summary>
        	public static readonly string QuickChoose = "Events.EquipSuit.QuickChoose";
        	public static readonly string CancelAll = "Events.EquipSuit.CancelAll";

        	public static readonly string AddOneEquipment = "Events.EquipSuit.AddOneEquipment";
        	public static readonly string CancelOneEquipment = "Events.EquipSuit.CancelOneEquipment";

        }

        /// <summary>
        /// Mount keys, prefixed "Events.Mount.". They are separate from UIEvents.Mount, whose
        /// values include "UIEvents.".
        /// </summary>
        public static class Mount
        {
            public static readonly string RecvMountsInfo = "Events.Mount.RecvMountsInfo";

            public static readonly string ReqActiveMount = "Events.Mount.ReqActiveMount";

            public static readonly string ReqUpgradeMount = "Events.Mount.ReqUpgradeMount";

            /// <summary>
            /// The last key in the tree. Its value follows the usual group-prefix-plus-name
            /// pattern.
            /// </summary>
            public static readonly string CheckMountAttr = "Events.Mount.CheckMountAttr";
        }
    }
}
