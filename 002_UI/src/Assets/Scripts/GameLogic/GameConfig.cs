/*
 * Holds fixed client-side game settings in one class: constants, static arrays and scalars, and a
 * set of static dictionaries of ids, costs, limits, colors, help keys and asset paths. The
 * dictionaries are declared as static fields without initializers and are filled by the private
 * constructor, which runs once, when the static readonly instance field is initialized during type
 * initialization. Callers read the static members directly, for example
 * GameConfig.QualityColor[3]; the singleton has no instance members of its own.
 * GetUpgradeMercenaryCost is the only static method with logic, clamping an index into
 * UpgradeMercenaryCost. Every public member that is not const can be changed at runtime by any
 * code, and the change is shared by all readers.
 */
using System;
using System.Collections.Generic;
using FairyGUI;

namespace Assets.Scripts.GameLogic{
    /// <summary>
    /// There is no explicit static constructor, so the runtime may run the static initializers at
    /// any moment before the first static field read, but always completes them before code outside
    /// the class reads one. Const members are copied into callers at compile time, so reading them
    /// does not start that initialization.
    /// </summary>
    class GameConfig
    {
        /// <summary>
        /// Composite format strings with one {0} slot: string.Format(RedColor, "5") gives
        /// "[color=#FF0000]5[/color]". The inserted value is not escaped, so text that itself
        /// contains [color] tags passes into the markup as is.
        /// </summary>
        public const string RedColor = "[color=#FF0000]{0}[/color]";
        public const string GreenColor = "[color=#00FF00]{0}[/color]";
        public const string WhiteColor = "[color=#000000]{0}[/color]";
        /// <summary>
        /// Being const, this and the constants below are fixed when callers compile; changing one
        /// means rebuilding every assembly that reads it.
        /// </summary>
        public const int MaxMercenarySkill = 4;

        /// <summary>
        /// Also seeds Default["ArenaBuyTimes"], Cost["CampInspire"], every InspireCostDiamond entry
        /// and both inspire entries of BossParam, so changing this value moves all of them
        /// together.
        /// </summary>
        public const int autoAllianceFightCost = 20;

        public const int kickNeedCost = 30;

        public const int GuildTeamMaxNum = 3;

        public const int MaxTeammateNum = 3;

        /// <summary>
        /// VipLevelPic holds paths for levels 0 to 15, so both this default and
        /// AutoJoinNeedVipLevel resolve to a picture.
        /// </summary>
        public const int DefaultVipLevel = 13;

        public const int AutoJoinNeedVipLevel = 1;  //军团自动接受扫荡需要的vip等级

        /// <summary>
        /// The constructor copies this into LevelLimit["PlayerLevel"], so the two agree unless that
        /// dictionary entry is overwritten at runtime.
        /// </summary>
        public const int MaxLevel = 100;

        /// <summary>
        /// A const bool, so a branch testing it is decided at compile time; with false, code
        /// guarded by if (QuietRestartServer) is never taken.
        /// </summary>
        public const bool QuietRestartServer = false;//静默重启

        /// <summary>
        /// Static field initializers run in declaration order, so building this singleton runs the
        /// constructor before the initializers from Default_NewMsgKey onward; the constructor must
        /// therefore not read any of those non-const statics, which would still be null or zero at
        /// that point. It reads only the consts autoAllianceFightCost and MaxLevel, which are
        /// always available.
        /// </summary>
        public static readonly GameConfig instance = new GameConfig();

        /// <summary>
        /// Most entries use indexer assignment, so a repeated key silently replaces the earlier
        /// value; the loops and the collection initializers use Add, which throws on a duplicate
        /// key, and any exception here aborts type initialization so that every later access to
        /// GameConfig throws TypeInitializationException.
        /// </summary>
        private GameConfig()
        {
            ProfessionIcon = new Dictionary<int, string>();
            ProfessionIcon[1] = "ui://tlfwac46c0b04";
            ProfessionIcon[2] = "ui://tlfwac46c0b02";
            ProfessionIcon[3] = "ui://tlfwac46c0b00";
            ProfessionIcon[1001] = "ui://tlfwac46c0b03";
            ProfessionIcon[1002] = "ui://tlfwac46c0b01";
            ProfessionIcon[1003] = "ui://tlfwac46c0b0b";

            // Same ids as ProfessionIcon plus 2001, which has a big icon but no small one.
            ProfessionBigIcon = new Dictionary<int, string>();
            ProfessionBigIcon[1] = "ui://tlfwac46pq1hg";
            ProfessionBigIcon[2] = "ui://tlfwac46pq1he";
            ProfessionBigIcon[3] = "ui://tlfwac46pq1hc";
            ProfessionBigIcon[1001] = "ui://tlfwac46pq1hf";
            ProfessionBigIcon[1002] = "ui://tlfwac46pq1hd";
            ProfessionBigIcon[1003] = "ui://tlfwac46pq1hh";
            ProfessionBigIcon[2001] = "ui://tlfwac46i5uvq";

            // Only ranks 1 to 3 have an icon; rank 4 or higher is not a key.
            RankIcon = new Dictionary<int, string>();
            RankIcon[1] = "ui://zotzjzwkonk46";
            RankIcon[2] = "ui://zotzjzwkonk40";
            RankIcon[3] = "ui://zotzjzwkonk47";

            // Images cover qualities 0 to 5 while QualityColor covers 1 to 6, so quality 0 has an
            // image but no color and quality 6 a color but no image.
            QualityImage = new Dictionary<int, string>();
            QualityImage[0] = "ui://dpsnyprygux46";
            QualityImage[1] = "ui://dpsnyprydhxqj";
            QualityImage[2] = "ui://dpsnyprygux48";
            QualityImage[3] = "ui://dpsnyprygux49";
            QualityImage[4] = "ui://dpsnyprygux47";
            QualityImage[5] = "ui://dpsnyprygux4b";

            // Same one-slot format as RedColor: string.Format(QualityColor[3], name) wraps name in
            // a #3a91ea tag. Default["Quality"] is 1, which has an entry here.
            QualityColor = new Dictionary<int, string>();
            QualityColor[1] = "[color=#ffffff]{0}[/color]";
            QualityColor[2] = "[color=#02fd20]{0}[/color]";
            QualityColor[3] = "[color=#3a91ea]{0}[/color]";
            QualityColor[4] = "[color=#ba1cf5]{0}[/color]";
            QualityColor[5] = "[color=#f9b522]{0}[/color]";
            QualityColor[6] = "[color=#ff0000]{0}[/color]";

            // Mixed defaults and limits under string keys; Default["ProfessionId"] is 1, which
            // exists in both ProfessionIcon and ProfessionBigIcon.
            Default = new Dictionary<string, int>();
            Default["Quality"] = 1;
            Default["ProfessionId"] = 1;
            Default["ArenaBuyTimes"] = GameConfig.autoAllianceFightCost;
            Default["LeaveMessageLenCount"] = 17;//留言字数
            Default["LeaveMessageLen"] = 2;  //W留言的间隔时间
            Default["LeaveMsgDetailLenCount"] = 15;  //W留言board的回话的字数
            Default["LeaveMsgCount"] = 40;
            Default["LeaveMsgConfirmCount"] = 16;//留言内容字数上限
            Default["ChatCoolTime"] = 4;//聊天冷却时间
            Default["MailBattleTeamNameCount"] = 7;//战队名最大长度
            Default["ShopItemNum"] = 6; // 单个装备商店刷出道具数量

            // MecenaryLvLimit, EnhanceLevelMax and GodlyLevelMax are all 15, while PlayerLevel
            // follows MaxLevel (100).
            LevelLimit = new Dictionary<string, int>();
            LevelLimit["MecenaryLvLimit"] = 15;//雇佣兵等级上限，按书公式每满10级加1点天赋
            LevelLimit["PlayerLevel"] = GameConfig.MaxLevel;
            LevelLimit["EquipDress"] = 10;
            LevelLimit["EnhanceLevelMax"] = 15;//锻造等级上限
            LevelLimit["GodlyLevelMax"] = 15;//神装等级上限

            // Only CampWarLimit is defined; any other key throws on the indexer.
            FightLimit = new Dictionary<string, int>();
            FightLimit["CampWarLimit"] = 2000;

            // The three codes 1, 2 and 3 are distinct, so each code maps back to exactly one key.
            DressEquipType = new Dictionary<string, int>();
            DressEquipType["On"] = 1;
            DressEquipType["Off"] = 2;
            DressEquipType["Change"] = 3;

            // Two values under one table: Count is 10 and Cost is 300.
            BuyPackage = new Dictionary<string, int>();
            BuyPackage["Count"] = 10;
            BuyPackage["Cost"] = 300;

            // GemPunch, EmbedGem and Baptize all open at level 10, as does
            // LevelLimit["EquipDress"].
            OpenLevel = new Dictionary<string, int>();
            OpenLevel["GemPunch"] = 10;
            OpenLevel["EmbedGem"] = 10;
            OpenLevel["Baptize"] = 10;

            Image = new Dictionary<string, string>();
            // ClickToSelect and ChoicePic name the same file, which
            // MercenarySkillState["canSelect"] also uses; each copy is separate, so editing one
            // leaves the others unchanged.
            Image["ClickToSelect"] = "UI/MainScene/Font/u_Font07.png";
            Image["PunchSlot"] = "Item/42.png";
            Image["Empty"] = "UI/MainScene/UI/u_Icobg07.png";
            // %d is a printf-style placeholder, not a {0} slot, so string.Format leaves it
            // unchanged; VipLevelPic already holds the full path for each level from 0 to 15.
            Image["Vip"] = "UI/MainScene/Font/u_vip%d.png";//充值中心，vip图标
            Image["Diamond"] = "Item/2.png";//充值中心，钻石代替图标
            Image["MonthCard"] = "Item/5.png";//充值中心，月卡代替图标
            Image["DefaultGift"] = "Item/gift1.png";//充值礼包默认图标
            Image["FriendBtn_1"] = "UI/MainPage/u_MainPageBtn06.png";//主界面，添加好友状态
            Image["FriendBtn_2"] = "UI/MainPage/u_MainPageBtn09.png";//主界面，已有好友状态
            // Same file as MercenarySkillState["forbidden"], stored separately.
            Image["SkillDisable"] = "UI/MainScene/UI/u_Equipmentbg11.png";//不可解锁状态
            Image["DefaultSoulStone"] = "UI/MainScene/UI/u_Item01.png";
            Image["EmptySoulStone"] = "UI/MainScene/UI/u_ico000.png";
            Image["MaterialPic"] = "UI/MainScene/Font/u_Font20.png";
            Image["ChoicePic"] = "UI/MainScene/Font/u_Font07.png";
            Image["UpgradePreviewPic"] = "UI/MainScene/Font/u_Font21.png";
            Image["FullEmpty"] = "UI/MainScene/UI/u_empty.png";

            // Common is 1500; the three gold tiers rise 40, 120, 400.
            Cost_RoleTrain = new Dictionary<string, int>();
            Cost_RoleTrain["Common"] = 1500;
            Cost_RoleTrain["GoldNormal"] = 40;
            Cost_RoleTrain["GoldMedium"] = 120;
            Cost_RoleTrain["GoldSenior"] = 400;

            // CampInspire comes from autoAllianceFightCost (20) rather than a literal.
            Cost = new Dictionary<string, int>();
            Cost["RefreshBuildingEquip"] = 40;
            Cost["RefreshShopCost"] = 100;
            Cost["BuildGodlyEquip"] = 5000;
            Cost["SpecialBuild"] = 20000;
            Cost["CreateRegimentTeam"] = 50;
            Cost["CreateAlliance"] = 300;
            Cost["CompoundEquip"] = 2000;
            Cost["CampInspire"] = GameConfig.autoAllianceFightCost;

            // Dictionary<string, string> uses the default ordinal, case-sensitive comparer, so a
            // lookup key must match the stored key exactly, including case and whitespace.
            HelpKey = new Dictionary<string, string>();

            HelpKey["HELP_DEFAULT"] = "HelpDefault";
            HelpKey["HELP_MAIN"] = "Help";
            HelpKey["HELP_LEAVEMSG"] = "HelpLeaveMsg";                         //留言
            HelpKey["HELP_LEAVEMSG_DETAIL"] = "HelpLeaveMsgDetail";            //留言 - 详情
            HelpKey["HELP_ALLIANCE"] = "Helpalliance";                         //军团
            HelpKey["HELP_FORGE"] = "HelpForge";                               //锻造屋
            HelpKey["HELP_FORGEGODLY"] = "HelpForgeGodly";                     //神锻
            HelpKey["HELP_REGIMENTWAR"] = "HelpRegimentwar";                   //战术
            HelpKey["HELP_SKILL"] = "Helpskill";                               //技能
            HelpKey["HELP_SMELT"] = "HelpSmelt";                               //回炉重造
            HelpKey["HELP_COMPOUND"] = "HelpCompound";                         //秘术合成
            HelpKey["ANNOUNCEMENT"] = "announcement";                          //公告
            HelpKey["HELP_EXTEND"] = "Helpinherit";                            //传承
            HelpKey["HELP_EMBED"] = "Helpinlay";                               //镶嵌
            HelpKey["HELP_ENHANCE"] = "HelpStrength";                          //强化
            HelpKey["HELP_BAPTIZE"] = "HelpSuccinct";                          //洗练
            HelpKey["HELP_SWALLOW"] = "Helpswallow";                           //吞噬
            HelpKey["HELP_GEM_UPGRADE"] = "Helpjewel";                         //宝石升级
            HelpKey["HELP_MARKET_ITEM"] = "HelpMarketItem";                    //道具市场
            HelpKey["HELP_MARKET_GOLD"] = "HelpMarketGold";                    //金币市场
            HelpKey["HELP_REGIMENTWAR_TEAM"] = "HelpRegimentwarTeam";          //军团战
            HelpKey["PERSONAL_INFO"] = "HelpPersonInfo";                       //军团成员帮助
            HelpKey["SIGNATURE_PAGE_HELP"] = "SignatureHelp";                  //个人签名帮助
            HelpKey["HELP_ACT_AUTUMN"] = "HelpAutumn";                          //贡品兑换
            HelpKey["HELP_GIFT"] = "HelpGift";                                 //礼包帮助
            HelpKey["HELP_ACTIVE"] = "HelpActive";                             //活跃度帮助
            HelpKey["HELP_FIGHT_NUM"] = "HelpFightNum";                        //战力帮助
            HelpKey["HELP_FRIEND"] = "HelpFriend";                             //好友界面帮助
            HelpKey["HELP_PVP"] = "HelpPVP";                                   //竞技场帮助    
			HelpKey["HELP_CAMP"] = "HelpCamp";                                 //阵营战帮助
			HelpKey["HELP_TITLE"] = "HelpTitle";                               //称号
            HelpKey["HELP_PvpActivity"] = "HelpPvpActivity";                   //新年献瑞
            HelpKey["HELP_VIPWELFARE"] = "HelpVipWelefare";                    //vip福利教程
            HelpKey["HELP_ELITEMAP"] = "HelpEliteMap";                         //精英副本
            HelpKey["HELP_MERCENARY"] = "HelpMercenary";                    //佣兵
            HelpKey["HELP_MERCENARYSKILL"] = "HelpMercenarySkill";                    //佣兵技能
            HelpKey["HELP_MERCENARYUPSTAR"] = "HelpMercenaryUpStar";                    //佣兵技能
            HelpKey["HELP_MERCENARYHALO"] = "HelpMercenaryHalo";                    //佣兵光环
            HelpKey["HELP_WEEKLYCARD"] = "HelpWeeklyCard";                          // 七日月卡
            HelpKey["HELP_EXPEDITION"] = "HelpExpedition";                      // 远征
            HelpKey["HELP_DAILYONCERECHARGE"] = "HelpDailyOnceRecharge";    //每日一冲
            HelpKey["HELP_TIMELIMITPURCHASE"] = "HelpTimeLimitPurchas";       //限时购物
            HelpKey["HELP_RECHARGEREBATE"] = "HelpRechargeRebate"; //充值返回
            HelpKey["HELP_ROULETTE"] = "HelpRoulette";               //幸运大转盘
            HelpKey["HELP_GEMCOMPOUND"] = "HelpGemCompound";       //宝石合成
            HelpKey["HELP_SNOWTREASURE"] = "HelpSnowTreasure";                 //运送财宝
            HelpKey["HELP_SKILLENHANCE"] = "HelpSkillEnhance";                 //技能强化
            HelpKey["HELP_TREASURERAIDER"] = "HelpTreasureRaider";          //财宝争夺
            HelpKey["HELP_TRIBEAWAED"] = "HelpCommendationTribe";         //军团嘉奖
            HelpKey["HELP_WORLD_BOSS"] = "HelpWorldBoss";                      //世界boss
            HelpKey["HELP_MAMMONGIFT"] = "HelpMammonGift";                     //山神爆礼
            HelpKey["HELP_MULTIMAPLSIT"] = "HelpMultiMapList";                 //神将副本
            HelpKey["HELP_MULTISCORESHOP"] = "HelpMultiEliteShop";             //神将兑换
            HelpKey["HELP_MULTIROOM"] = "HelpMultiRoom";                       //神将房间内
            HelpKey["HELP_MULTIROOMLIST"] = "HelpMultiRoomList";               //神将房间列表
            HelpKey["HELP_CROSSSERVER"] = "HelpCrossServer";                   //跨服争霸
            HelpKey["HELP_TogetherCompetingRedGIFT"] = "HelpTogetherCompetingRed";      //共享进度红包
            HelpKey["HELP_WealthClubGIFT"] = "HelpWealthClub";                 //财富俱乐部.
            HelpKey["HELP_FINDTREASURE "] = "HelpFindTreasure";                 // 寻宝
            HelpKey["HELP_RANKGIFT"] = "HelpRankGift";//战力礼包
            HelpKey["HELP_ACHIEVEMENT"] = "HelpAchievement";                   // 成就系统

            // GodlyEquipStone (90002) is also the first entry of SoulStoneIds.
            ItemId = new Dictionary<string, int>();
            ItemId["EnhanceElite"] = 60001;
            ItemId["ChallengeTicket"] = 90001;
            ItemId["GodlyEquipStone"] = 90002;

            // Each value is three space-separated integers from 0 to 255; COLOR_RED being "255 0
            // 0" shows the first number is the red component. Splitting "239 224 53" on ' ' yields
            // three parts in the same order for every entry.
            ColorMap = new Dictionary<string, string>();
            ColorMap["COLOR_WHITE"] = "255 255 255";
            ColorMap["COLOR_GREEN"] = "4 234 101";
            ColorMap["COLOR_RED"] = "255 0 0";
            ColorMap["COLOR_YELLOW"] = "239 224 53";
            ColorMap["COLOR_QING"] = "0 255 255";
            ColorMap["COLOR_BLUE"] = "27 222 239";
            ColorMap["COLOR_PURPLE"] = "255 0 255";
            ColorMap["COLOR_ORANGE"] = "231 101 26";
            ColorMap["COLOR_GRAY"] = "127 127 127";
            ColorMap["COLOR_FRIEND_OWN"] = "2 253 32";     //好友界面，自己可以改变的不可入队
            ColorMap["COLOR_FRIEND_OTHER"] = "254 212 73"; //好友界面，别人可以导入队伍
            ColorMap["COLOR_DESCRIPTION_ORANGE"] = "255 192 0";//描述文字，橙色
            ColorMap["COLOR_TITLE_PURPLE"] = "247 159 255"; //称号名称，紫色
            ColorMap["COLOR_DESCRIPTION_PURPLE"] = "238 47 255";//描述文字，紫色
            ColorMap["COLOR_TITLE_BLUE"] = "114 220 255"; //称号名称，蓝色
            ColorMap["COLOR_DESCRIPTION_BLUE"] = "0 192 255";//描述文字，蓝色

            // Entries differ in scale, from 6 to 21 for some keys and 200 to 610 for others, so
            // each value has to be read the way its own caller uses it.
            LineWidth = new Dictionary<string, int>();
            LineWidth["GodlyAttr"] = 6;
            LineWidth["EquipInfo"] = 300;
            LineWidth["EquipInfoFull"] = 400;
            LineWidth["BuildEquip"] = 13;
            LineWidth["MoreAttribute"] = 610;
            LineWidth["ItemDescribe"] = 18;
            LineWidth["SecondaryAttrNum"] = 8;
            LineWidth["MailContent"] = 480;
            LineWidth["BattleChat"] = 18;
            LineWidth["ArenaRecordContent"] = 270;
            LineWidth["PlayerTitle"] = 200;
            LineWidth["PlayerTitleDescribe"] = 380;
            LineWidth["Tip"] = 275;
            LineWidth["MercenaryHaloDescribe"] = 18;
            LineWidth["AchievementContent"] = 16;
            LineWidth["AchievementCompleteContent"] = 21;

            // Keys 1 to 10 map to ranks 1 to 10 with no repeats, so sorting parts by
            // PartOrder[part] gives a total order: part 2 first, then 10, 9, 8, 7, 3, 4, 1, 6,
            // with part 5 last. Count["PartTotal"] and the length of EquipPartWeight are also 10.
            PartOrder = new Dictionary<int, int>();
            PartOrder[2] = 1;
            PartOrder[10] = 2;
            PartOrder[9] = 3;
            PartOrder[8] = 4;
            PartOrder[7] = 5;
            PartOrder[3] = 6;
            PartOrder[4] = 7;
            PartOrder[1] = 8;
            PartOrder[6] = 9;
            PartOrder[5] = 10;

            // All values are distinct; FriendBtn is 1 while the others start at 20101, and GemList
            // and HtmlLable differ by one.
            Tag = new Dictionary<string, int>();
            Tag["GemList"] = 20101;
            Tag["HtmlLable"] = 20102;
            Tag["EquipAni"] = 30000;
            Tag["TipLayer"] = 40000;
            Tag["TipLevelUp"] = 50000;
            Tag["FriendBtn"] = 1;
            Tag["VoiceChatLayer"] = 60000;

            // Every value is negative, one per key, running from -7 to -1 with no gaps.
            NewPointType = new Dictionary<string, int>();
            NewPointType["MULTI_ELITE_CLOSE"] = -7;              //神将副本关 共享进度红包
            NewPointType["TYPE_ARENA_RECORD_CLOSE"] = -6;        //竞技场关应战书
            NewPointType["TYPE_RegimentWar_NEW_CLOSE"] = -5;     //军团战头像旁新图标
            NewPointType["TYPE_ALLIANCE_NEW_CLOSE"] = -4;        //军团大厅新图标
            NewPointType["TYPE_GIFT_NEW_CLOSE"] = -3;            //充值中心新图标
            NewPointType["TYPE_CHAT_MESSAGE_CLOSE"] = -2;        //左下角聊天光幕
            NewPointType["TYPE_MAIL_CLOSE"] = -1;                //退出商店界面

            // Each key maps to its own numeric id, so no two keys share a value. The ids are not
            // contiguous (55, 56, 62, 77 and 83 are unused), so a value cannot be computed from a
            // neighbour by offset except inside the runs noted below. Quality_n maps to 42 + n for
            // n from 1 to 5, e.g. Quality_3 gives 45.
            FreeTypeId = new Dictionary<string, int>();
            FreeTypeId["Quality_1"] = 43;//白装
            FreeTypeId["Quality_2"] = 44;//绿装
            FreeTypeId["Quality_3"] = 45;//蓝装
            FreeTypeId["Quality_4"] = 46;//紫装
            FreeTypeId["Quality_5"] = 47;//橙装
            FreeTypeId["EquipCondition"] = 48;//装备共同的属性区
            FreeTypeId["EquipCondition_F"] = 800;//装备特有属性区
            FreeTypeId["EquipGrade"] = 49;//强化等级
            FreeTypeId["MainAttr"] = 50;//主属性是裸字
            FreeTypeId["GodlyAttr"] = 51;//神装属性是裸字
            FreeTypeId["GodlyActiveAttr"] = 52;//已激活属性颜色
            FreeTypeId["GodlyUnactiveAttr"] = 53;//未激活属性颜色
            FreeTypeId["GemInfo"] = 54;//宝石信息
            // SecondaryAttr_n is 56 + n (Quality 1 gives 57, 5 gives 61), and the
            // SecondaryAttr_n_1 variants further down are 69 + n, 70 to 74.
            FreeTypeId["SecondaryAttr_1"] = 57;//白色属性颜色
            FreeTypeId["SecondaryAttr_2"] = 58;//绿色属性颜色
            FreeTypeId["SecondaryAttr_3"] = 59;//蓝色属性颜色
            FreeTypeId["SecondaryAttr_4"] = 60;//紫色属性颜色
            FreeTypeId["SecondaryAttr_5"] = 61;//橙色属性颜色
            FreeTypeId["LvNameProf"] = 63;
            FreeTypeId["EquipInfoWrap"] = 64;//商店装备信息的换行，代表天
            FreeTypeId["FullGodlyAttr"] = 65;//神装属性左右空格
            FreeTypeId["EquipCondition_1"] = 66;//装备共同的属性区词条带颜色
            FreeTypeId["EquipCondition_1_F"] = 801;//装备共同的属性区词条带颜色,非数值
            FreeTypeId["EquipGrade_1"] = 67;//强化等级数值带颜色
            FreeTypeId["MainAttr_1"] = 68;//MainAttr数值颜色，主属性是裸字
            FreeTypeId["GodlyAttr_1"] = 69;//神装属性名称，数值带颜色
            FreeTypeId["SecondaryAttr_1_1"] = 70;//白色属性颜色、数值颜色
            FreeTypeId["SecondaryAttr_2_1"] = 71;//绿色属性颜色
            FreeTypeId["SecondaryAttr_3_1"] = 72;//蓝色属性颜色
            FreeTypeId["SecondaryAttr_4_1"] = 73;//紫色属性颜色
            FreeTypeId["SecondaryAttr_5_1"] = 74;//橙色属性颜色
            FreeTypeId["GodlyNextStarAttr"] = 75;//神装属性名称，数值带颜色数字绿色
            FreeTypeId["FullGodlyAttr_1"] = 76;//神装属性颜色
            FreeTypeId["EquipGradeMax"] = 78;//强化等级已满
            FreeTypeId["EquipSuitName"] = 79;//套装名称
            // Only EquipSuitAttrs1 sits in the low range at 80; EquipSuitAttrs2 to EquipSuitAttrs5
            // jump to 803 to 806, so the suffix cannot be added to 80.
            FreeTypeId["EquipSuitAttrs1"] = 80;//套装属性两件
            FreeTypeId["EquipSuitAttrs2"] = 803;//套装属性四件
            FreeTypeId["EquipSuitAttrs3"] = 804;//套装属性六件
            FreeTypeId["EquipSuitAttrs4"] = 805;//套装属性八件
            FreeTypeId["EquipSuitAttrs5"] = 806;//套装属性十件
            FreeTypeId["EvoMain1"] = 807;//进化-t-1
            FreeTypeId["EvoMain2"] = 808;//进化-t
            FreeTypeId["EquipSuitAttrsF"] = 81;//套装属性颜色
            FreeTypeId["EquipSuitAttrs"] = 82;//套装属性颜色真的

            // This group continues the low range at 84 to 87 and 93 to 98, then 100 to 104 come
            // after it, mixed with ids in the 400s to 1000s.
            FreeTypeId["QMGJ_CDK"] = 84;//全民观察团激活码提示
            FreeTypeId["TipCommon"] = 85;//帮助界面强化词条颜色
            FreeTypeId["TipBuyEquip"] = 86;//帮助界面打造颜色
            FreeTypeId["TipCondition"] = 87;//帮助界面通用词条
            FreeTypeId["TipName_1"] = 93;//通用颜色
            FreeTypeId["TipName_2"] = 94;//通用颜色
            FreeTypeId["TipName_3"] = 95;//通用颜色
            FreeTypeId["TipName_4"] = 96;//通用颜色
            FreeTypeId["TipName_5"] = 97;//通用颜色
            FreeTypeId["TipSmeltEquip"] = 98;//帮助界面装备重造表格+少字
            FreeTypeId["TipStarEquip"] = 102;//帮助界面装备强化表格+少字
            FreeTypeId["TipForGuild"] = 601;//帮助界面军团自动审批
            FreeTypeId["WeekCardRemainTime"] = 100;
            FreeTypeId["ExpeditionLimit"] = 101;//帮助界面主界面远征
            FreeTypeId["MecenaryUpStepFormat"] = 103;  //雇佣兵升级成功提示通用格式
            FreeTypeId["MecenaryUpStepFormat1"] = 104; //雇佣兵升阶成功提示通用格式 增加显示升阶是否添加技能
            FreeTypeId["ExpeditionContribute"] = 501; // 远征排行奖励 帮助 贡献度排名选择
            FreeTypeId["ActRoulette"] = 401;   //主界面转盘
            FreeTypeId["AB_ViewBattleInfo"] = 1001;    //竞技战报中查看对方详情按钮位置
            FreeTypeId["VoiceChatMan"] = 703; //语音聊天面板标题男
            FreeTypeId["VoiceChatWoman"] = 704; //语音聊天面板标题女

            // Each inner dictionary has three 0 to 255 components under keys 1, 2 and 3, 1-based,
            // so index 0 throws. LackRed matches ColorMap["COLOR_RED"], and Own equals
            // EquipEvolutionMaterial["Enough"].
            Color = new Dictionary<string, Dictionary<int, int>>()
            {
                {"Lack", new Dictionary<int, int>(){ { 1, 246 }, { 2, 54 }, { 3, 69 } } },
                {"Own", new Dictionary<int, int>(){ { 1, 255 }, { 2, 255 }, { 3, 255 } } },
                {"Grey", new Dictionary<int, int>(){ { 1, 185 }, { 2, 185 }, { 3, 185 } } },
                {"LackRed", new Dictionary<int, int>(){ { 1, 255}, { 2, 0 }, { 3, 0 } } },
            };

            // PieceToMerge and PartTotal are both 10; MinActivity is 5.
            Count = new Dictionary<string, int>();
            Count["PieceToMerge"] = 10;
            Count["PartTotal"] = 10;
            Count["MinActivity"] = 5;

            // EquipSelectBottom is 0, so that margin adds no space.
            Margin = new Dictionary<string, int>();
            Margin["EquipInfo"] = 10;
            Margin["EquipSelect"] = 5;
            Margin["EquipSelectBottom"] = 0;

            // Only RoleNameLimit (4) is defined.
            WordSizeLimit = new Dictionary<string, int>();
            WordSizeLimit["RoleNameLimit"] = 4;

            // Key n maps to u_vip{n}.png for n from 0 to 15, the same file Image["Vip"] names once
            // its %d is replaced by n; level 16 or higher has no entry.
            VipLevelPic = new Dictionary<int, string>();
            VipLevelPic[0] = "UI/MainScene/Font/u_vip0.png";
            VipLevelPic[1] = "UI/MainScene/Font/u_vip1.png";
            VipLevelPic[2] = "UI/MainScene/Font/u_vip2.png";
            VipLevelPic[3] = "UI/MainScene/Font/u_vip3.png";
            VipLevelPic[4] = "UI/MainScene/Font/u_vip4.png";
            VipLevelPic[5] = "UI/MainScene/Font/u_vip5.png";
            VipLevelPic[6] = "UI/MainScene/Font/u_vip6.png";
            VipLevelPic[7] = "UI/MainScene/Font/u_vip7.png";
            VipLevelPic[8] = "UI/MainScene/Font/u_vip8.png";
            VipLevelPic[9] = "UI/MainScene/Font/u_vip9.png";
            VipLevelPic[10] = "UI/MainScene/Font/u_vip10.png";
            VipLevelPic[11] = "UI/MainScene/Font/u_vip11.png";
            VipLevelPic[12] = "UI/MainScene/Font/u_vip12.png";
            VipLevelPic[13] = "UI/MainScene/Font/u_vip13.png";
            VipLevelPic[14] = "UI/MainScene/Font/u_vip14.png";
            VipLevelPic[15] = "UI/MainScene/Font/u_vip15.png";

            // Keys run from 2 to 6 only, each using u_Icobg at key + 6, e.g. key 4 gives
            // u_Icobg10; keys 0 and 1 are absent.
            RechargeItemFrame = new Dictionary<int, string>();
            RechargeItemFrame[2] = "UI/MainScene/UI/u_Icobg08.png";
            RechargeItemFrame[3] = "UI/MainScene/UI/u_Icobg09.png";
            RechargeItemFrame[4] = "UI/MainScene/UI/u_Icobg10.png";
            RechargeItemFrame[5] = "UI/MainScene/UI/u_Icobg11.png";
            RechargeItemFrame[6] = "UI/MainScene/UI/u_Icobg12.png";

            //颜色转换
            BattleChatColor = new Dictionary<string, string>();
            // Same three-number string format as ColorMap; system and content are both "0 0 0".
            BattleChatColor["system"] = "0 0 0";
            BattleChatColor["ystemContent"] = "246 51 69";
            BattleChatColor["nameMan"] = "41 81 239";
            BattleChatColor["nameWoman"] = "214 44 247";
            BattleChatColor["content"] = "0 0 0";

            //奖励系数修改
            InspireRewardPercent = new Dictionary<int, int>();
            // 26 entries, keys 0 to 25, each value equal to its key, e.g. key 7 gives 7. Add
            // throws on a duplicate key, which the loop cannot produce.
            for (int i = 0; i < 26; ++i)
            {
                InspireRewardPercent.Add(i, i);
            }
            //消耗钻石
            InspireCostDiamond = new Dictionary<int, int>();
            // Five entries, keys 0 to 4, each 20 from autoAllianceFightCost; the two inspire
            // tables below share this 0 to 4 range, so a key of 5 or more is found only in
            // InspireRewardPercent.
            for (int i = 0; i < 5; ++i)
            {
                InspireCostDiamond.Add(i, GameConfig.autoAllianceFightCost);
            }
            //增加体力恢复加成
            InspireBloodEnhancePercent = new Dictionary<int, int>();
            // Every key from 0 to 4 maps to 10.
            for (int i = 0; i < 5; ++i)
            {
                InspireBloodEnhancePercent.Add(i, 10);
            }
            //增加攻击力加成
            InspireAttactEnhancePercent = new Dictionary<int, int>();
            // Every key from 0 to 4 maps to 10, the same as InspireBloodEnhancePercent.
            for (int i = 0; i < 5; ++i)
            {
                InspireAttactEnhancePercent.Add(i, 10);
            }

            // Names come from common.getLanguageString, called here during type initialization; if
            // that call throws, GameConfig fails to initialize and every later access throws
            // TypeInitializationException. The attribute ids 2103, 2104 and 2009 also occur in
            // Part2GodlyAttr_2.
            Battlefield = new Dictionary<int, BattlefieldInfo>();
            Battlefield.Add(1, new BattlefieldInfo(common.getLanguageString("@ABTeamName1"), 2103, 30));
            Battlefield.Add(2, new BattlefieldInfo(common.getLanguageString("@ABTeamName2"), 2104, 30));
            Battlefield.Add(3, new BattlefieldInfo(common.getLanguageString("@ABTeamName3"), 2009, 15));

            // Keys 1 to 11, each with a "d" and an "r" entry. "d" rises by 2 from 1 to 19, then is
            // 20 at key 11; "r" is key + 15, e.g. key 4 gives 19.
            WordExchangeReward = new Dictionary<int,Dictionary<string, int>>();
            WordExchangeReward[1] = new Dictionary<string, int>();
            WordExchangeReward[1]["d"] = 1;
            WordExchangeReward[1]["r"] = 16;

            WordExchangeReward[2] = new Dictionary<string, int>();
            WordExchangeReward[2]["d"] = 3;
            WordExchangeReward[2]["r"] = 17;

            WordExchangeReward[3] = new Dictionary<string, int>();
            WordExchangeReward[3]["d"] = 5;
            WordExchangeReward[3]["r"] = 18;

            WordExchangeReward[4] = new Dictionary<string, int>();
            WordExchangeReward[4]["d"] = 7;
            WordExchangeReward[4]["r"] = 19;

            WordExchangeReward[5] = new Dictionary<string, int>();
            WordExchangeReward[5]["d"] = 9;
            WordExchangeReward[5]["r"] = 20;

            WordExchangeReward[6] = new Dictionary<string, int>();
            WordExchangeReward[6]["d"] = 11;
            WordExchangeReward[6]["r"] = 21;

            WordExchangeReward[7] = new Dictionary<string, int>();
            WordExchangeReward[7]["d"] = 13;
            WordExchangeReward[7]["r"] = 22;

            WordExchangeReward[8] = new Dictionary<string, int>();
            WordExchangeReward[8]["d"] = 15;
            WordExchangeReward[8]["r"] = 23;

            WordExchangeReward[9] = new Dictionary<string, int>();
            WordExchangeReward[9]["d"] = 17;
            WordExchangeReward[9]["r"] = 24;

            WordExchangeReward[10] = new Dictionary<string, int>();
            WordExchangeReward[10]["d"] = 19;
            WordExchangeReward[10]["r"] = 25;

            WordExchangeReward[11] = new Dictionary<string, int>();
            WordExchangeReward[11]["d"] = 20;
            WordExchangeReward[11]["r"] = 26;

            //神装动画
            GodlyEquipAni = new Dictionary<string, string>();
            // Values are .ccbi file names with no directory part.
            GodlyEquipAni["First"] = "EquipAni01.ccbi";
            GodlyEquipAni["Second"] = "EquipAni02.ccbi";
            GodlyEquipAni["Double"] = "EquipAni03.ccbi";

            // Keys 1 to 3 are the Man variants and 4 to 6 the Woman variants, in the same Warrior,
            // Hunter, Master order as SpineCCBI. Inner key 1 is the path "Spine/<name>" and inner
            // key 2 the bare <name>, the path's last segment.
            SpineAvatar = new Dictionary<int, Dictionary<int, string>>();
            //战士
            SpineAvatar[1] = new Dictionary<int, string>();
            SpineAvatar[1][1] = "Spine/Man_Warrior";
            SpineAvatar[1][2] = "Man_Warrior";
            //猎手 
            SpineAvatar[2] = new Dictionary<int, string>();
            SpineAvatar[2][1] = "Spine/Man_Hunter";
            SpineAvatar[2][2] = "Man_Hunter";
            //冒险 
            SpineAvatar[3] = new Dictionary<int, string>();
            SpineAvatar[3][1] = "Spine/Man_Master";
            SpineAvatar[3][2] = "Man_Master";
            //战士
            SpineAvatar[4] = new Dictionary<int, string>();
            SpineAvatar[4][1] = "Spine/Woman_Warrior";
            SpineAvatar[4][2] = "Woman_Warrior";
            //猎手
            SpineAvatar[5] = new Dictionary<int, string>();
            SpineAvatar[5][1] = "Spine/Woman_Hunter";
            SpineAvatar[5][2] = "Woman_Hunter";
            //冒险
            SpineAvatar[6] = new Dictionary<int, string>();
            SpineAvatar[6][1] = "Spine/Woman_Master";
            SpineAvatar[6][2] = "Woman_Master";

            // Uses the same keys 1 to 6 and order as SpineAvatar.
            SpineCCBI = new Dictionary<int, string>();
            SpineCCBI[1] = "HeroWarrior_Man.ccbi";
            SpineCCBI[2] = "HeroHunter_Man.ccbi";
            SpineCCBI[3] = "HeroMaster_Man.ccbi";
            SpineCCBI[4] = "HeroWarrior_Woman.ccbi";
            SpineCCBI[5] = "HeroHunter_Woman.ccbi";
            SpineCCBI[6] = "HeroMaster_Woman.ccbi";

            // GapSecond is 3000 while the others are 10 to 30.
            CampWar = new Dictionary<string, int>();
            CampWar["basicRep"] = 10;
            CampWar["basicCoin"] = 30;
            CampWar["reportMax"] = 30;
            CampWar["GapSecond"] = 3000; //阵营战结算的时间点

            // Each value is "newbieGuide_" followed by the key with a lowercase first letter, e.g.
            // FirstSmelt gives newbieGuide_firstSmelt.
            NewbieGuide = new Dictionary<string, string>();
            NewbieGuide["FirstFight"] = "newbieGuide_firstFight"; //新手引导首次战斗
            NewbieGuide["FirstFailBoss"] = "newbieGuide_firstFailBoss";//新手引导首次击杀boss失败
            NewbieGuide["FirstSmelt"] = "newbieGuide_firstSmelt";
            NewbieGuide["FirstSkill"] = "newbieGuide_firstSkill";
            NewbieGuide["FirstFightBoss"] = "newbieGuide_firstFightBoss";

            //佣兵背景
            MercenaryBackgroundPic = new Dictionary<int, string>();
            // Keys are 7, 8 and 9 only; keys 1 to 6 of SpineAvatar have no entry here.
            MercenaryBackgroundPic[7] = "UI/Program/MercenaryWarrior_3.png";
            MercenaryBackgroundPic[8] = "UI/Program/MercenaryHunter_3.png";
            MercenaryBackgroundPic[9] = "UI/Program/MercenaryMaster_3.png";

            //技能状态
            MercenarySkillState = new Dictionary<string, string>();
            // Both paths duplicate Image entries (SkillDisable and ClickToSelect), stored as
            // separate strings.
            MercenarySkillState["forbidden"] = "UI/MainScene/UI/u_Equipmentbg11.png"; //不可解锁状态
            MercenarySkillState["canSelect"] = "UI/MainScene/Font/u_Font07.png"; //可解锁状态


            // lowLevelLimit 4 is below highLevelLimit 9; the pair defines two bounds rather than
            // one limit.
            GemUpgradeLevelLimit = new Dictionary<string, int>();
            GemUpgradeLevelLimit["lowLevelLimit"] = 4;
            GemUpgradeLevelLimit["highLevelLimit"] = 9;


            // Whole numbers are stored as doubles, so lotteryTimes reads as 20.0 and needs a cast
            // such as (int) for integer use; delayTime 6.5 is the only fractional value.
            Act_RouletteVariable = new Dictionary<string, double>();
            Act_RouletteVariable["lotteryTimes"] = 20;     //抽奖次数
            Act_RouletteVariable["goldForOnceLottery"] = 100;   //消耗金币
            Act_RouletteVariable["delayTime"] = 6.5;  //动画延迟时间       
            Act_RouletteVariable["rotateRate"] = 3; //每秒旋转转数预计


            VoiceChat = new Dictionary<string, string>();
            // All values are strings, so numeric ones must be parsed before use: int.Parse gives
            // 1000 and 15000 for the two time bounds and 18 for lineNum.
            VoiceChat["minMillseconds"] = "1000";  //最小录音时间
            VoiceChat["maxMillseconds"] = "15000";  //最大录音时间
            VoiceChat["rootPath"] = "audio";    //音频根目录
            VoiceChat["faceSign"] = "/%d+/";  //表情对应关键字
            VoiceChat["lineNum"] = "18";  //王者战区没行的内容数量

            //表情表
            ChatFace = new Dictionary<int, string>();
            // Keys 1 to 20, each path ending in the key padded to two digits, e.g. 7 gives
            // Expression_07.png; key 0 is absent.
            ChatFace[1] = "UI/Animation/Expression/Expression_01.png";
            ChatFace[2] = "UI/Animation/Expression/Expression_02.png";
            ChatFace[3] = "UI/Animation/Expression/Expression_03.png";
            ChatFace[4] = "UI/Animation/Expression/Expression_04.png";
            ChatFace[5] = "UI/Animation/Expression/Expression_05.png";
            ChatFace[6] = "UI/Animation/Expression/Expression_06.png";
            ChatFace[7] = "UI/Animation/Expression/Expression_07.png";
            ChatFace[8] = "UI/Animation/Expression/Expression_08.png";
            ChatFace[9] = "UI/Animation/Expression/Expression_09.png";
            ChatFace[10] = "UI/Animation/Expression/Expression_10.png";
            ChatFace[11] = "UI/Animation/Expression/Expression_11.png";
            ChatFace[12] = "UI/Animation/Expression/Expression_12.png";
            ChatFace[13] = "UI/Animation/Expression/Expression_13.png";
            ChatFace[14] = "UI/Animation/Expression/Expression_14.png";
            ChatFace[15] = "UI/Animation/Expression/Expression_15.png";
            ChatFace[16] = "UI/Animation/Expression/Expression_16.png";
            ChatFace[17] = "UI/Animation/Expression/Expression_17.png";
            ChatFace[18] = "UI/Animation/Expression/Expression_18.png";
            ChatFace[19] = "UI/Animation/Expression/Expression_19.png";
            ChatFace[20] = "UI/Animation/Expression/Expression_20.png";

            GoldCostForBaptize = new Dictionary<int, int>();
            // Keys 0 to 2, with costs 20, 30 and 50.
            GoldCostForBaptize[0] = 20;   //1w
            GoldCostForBaptize[1] = 30;   //50w
            GoldCostForBaptize[2] = 50;   //500w

            //名字长度限制
            FriendNameLenLimit = new Dictionary<string, int>();
            // Only strLen is defined.
            FriendNameLenLimit["strLen"] = 5;  //长度为5


            // Keys 1 to 5; every entry has type 10000 and count 0, and only itemId changes, as key
            // + 2001, e.g. key 3 gives 2004.
            ABGuildBufferInfo = new Dictionary<int, Dictionary<string, int>>();
            ABGuildBufferInfo[1] = new Dictionary<string, int>();
            ABGuildBufferInfo[1]["type"] = 10000;
            ABGuildBufferInfo[1]["count"] = 0;
            ABGuildBufferInfo[1]["itemId"] = 2002;

            ABGuildBufferInfo[2] = new Dictionary<string, int>();
            ABGuildBufferInfo[2]["type"] = 10000;
            ABGuildBufferInfo[2]["count"] = 0;
            ABGuildBufferInfo[2]["itemId"] = 2003;

            ABGuildBufferInfo[3] = new Dictionary<string, int>();
            ABGuildBufferInfo[3]["type"] = 10000;
            ABGuildBufferInfo[3]["count"] = 0;
            ABGuildBufferInfo[3]["itemId"] = 2004;

            ABGuildBufferInfo[4] = new Dictionary<string, int>();
            ABGuildBufferInfo[4]["type"] = 10000;
            ABGuildBufferInfo[4]["count"] = 0;
            ABGuildBufferInfo[4]["itemId"] = 2005;

            ABGuildBufferInfo[5] = new Dictionary<string, int>();
            ABGuildBufferInfo[5]["type"] = 10000;
            ABGuildBufferInfo[5]["count"] = 0;
            ABGuildBufferInfo[5]["itemId"] = 2006;

            ABGuildBackgroundImg = new Dictionary<string, string>();
            // Left and right defaults use different files, and Mine a third.
            ABGuildBackgroundImg["DefaultRight"] = "UI/MainScene/Button/b_Blue06.png";
            ABGuildBackgroundImg["DefaultLeft"] = "UI/MainScene/Button/b_Pink04.png";
            ABGuildBackgroundImg["Mine"] = "UI/MainScene/Button/b_Yellow03.png";

            // Letters run C, B, A, S as the key rises from 1 to 4.
            MultiEliteResult = new Dictionary<int, string>();  //神将副本评价
            MultiEliteResult[1] = "UI/MainScene/Font/u_EnglishAlphabetC.png";
            MultiEliteResult[2] = "UI/MainScene/Font/u_EnglishAlphabetB.png";
            MultiEliteResult[3] = "UI/MainScene/Font/u_EnglishAlphabetA.png";
            MultiEliteResult[4] = "UI/MainScene/Font/u_EnglishAlphabetS.png";


            // Only key 1 exists, and its level is stored as the string "888", so it needs parsing
            // to use as a number.
            WorldBoss = new Dictionary<int, Dictionary<string, string>>();
            WorldBoss[1] = new Dictionary<string, string>();
            WorldBoss[1]["name"] = "年兽";
            WorldBoss[1]["level"] = "888";

            WorldBossPic = new Dictionary<string, string>();
            WorldBossPic["normal"] = "UI/MainScene/Button/u_MainPageBtn11.png";
            WorldBossPic["beast"] = "UI/MainScene/Button/u_MainPageBtn12.png";

            // Both inspire entries take autoAllianceFightCost (20); FreeTimePerWeek is 2.
            BossParam = new Dictionary<string, int>();
            BossParam["FreeTimePerWeek"] = 2;     //每周免费时间
            BossParam["InspirePercent"] = GameConfig.autoAllianceFightCost;     //提升百分比
            BossParam["InspireCost"] = GameConfig.autoAllianceFightCost;

            // Same 1-based three-component layout as Color; Enough equals Color["Own"].
            EquipEvolutionMaterial = new Dictionary<string, Dictionary<int, int>>();
            EquipEvolutionMaterial["Enough"] = new Dictionary<int, int>()
            {
                {1, 255 },
                {2, 255 },
                {3, 255 },
            };
            EquipEvolutionMaterial["Short"] = new Dictionary<int, int>()
            {

                {1, 255 },
                {2, 60 },
                {3, 74 },
            };

            // Keys 2 to 28 only; several keys share one image, e.g. 4 and 5 both give Lab03, so
            // the mapping cannot be reversed from image to key.
            CSAnimalPic = new Dictionary<int, string>()
            {
                {2 ,"UI/CrossServerWar/u_CrossServerWarLab01.png"},
                {3 ,"UI/CrossServerWar/u_CrossServerWarLab02.png"},
                {4 ,"UI/CrossServerWar/u_CrossServerWarLab03.png"},
                {5 ,"UI/CrossServerWar/u_CrossServerWarLab03.png"},
                {6 ,"UI/CrossServerWar/u_CrossServerWarLab04.png"},
                {7 ,"UI/CrossServerWar/u_CrossServerWarLab05.png"},
                {8 ,"UI/CrossServerWar/u_CrossServerWarLab05.png"},
                {9 ,"UI/CrossServerWar/u_CrossServerWarLab06.png"},
                {10,"UI/CrossServerWar/u_CrossServerWarLab07.png"},
                {11,"UI/CrossServerWar/u_CrossServerWarLab07.png"},
                {12,"UI/CrossServerWar/u_CrossServerWarLab08.png"},
                {13,"UI/CrossServerWar/u_CrossServerWarLab09.png"},
                {14,"UI/CrossServerWar/u_CrossServerWarLab09.png"},
                {15,"UI/CrossServerWar/u_CrossServerWarLab10.png"},
                {16,"UI/CrossServerWar/u_CrossServerWarLab11.png"},
                {17,"UI/CrossServerWar/u_CrossServerWarLab12.png"},
                {18,"UI/CrossServerWar/u_CrossServerWarLab12.png"},
                {19,"UI/CrossServerWar/u_CrossServerWarLab13.png"},
                {20,"UI/CrossServerWar/u_CrossServerWarLab14.png"},
                {21,"UI/CrossServerWar/u_CrossServerWarLab14.png"},
                {22,"UI/CrossServerWar/u_CrossServerWarLab15.png"},
                {23,"UI/CrossServerWar/u_CrossServerWarLab16.png"},
                {24,"UI/CrossServerWar/u_CrossServerWarLab16.png"},
                {25,"UI/CrossServerWar/u_CrossServerWarLab17.png"},
                {26,"UI/CrossServerWar/u_CrossServerWarLab18.png"},
                {27,"UI/CrossServerWar/u_CrossServerWarLab18.png"},
                {28,"UI/CrossServerWar/u_CrossServerWarLab19.png"},               
            };

            // Keys 1 to 5; keys 3 and 4 share u_Trophy06.
            CSRankPic = new Dictionary<int, string>()
            {
                {1,"UI/MainScene/u_Trophy04.png"},
                {2,"UI/MainScene/u_Trophy05.png"},
                {3,"UI/MainScene/u_Trophy06.png"},
                {4,"UI/MainScene/u_Trophy06.png"},
                {5,"UI/MainScene/u_Trophy07.png"},
            };
        }

        /// <summary>
        /// Static but not readonly or const, so any code can replace it and every later reader sees
        /// the new value.
        /// </summary>
        public static string Default_NewMsgKey = "NewMessageKey";

        /// <summary>
        /// Four paths at indexes 0 to 3; index 4 or higher throws IndexOutOfRangeException.
        /// </summary>
        public static string[] Image_GemIcon = {
			 "UI/MainScene/Common/u_Gem01.png"
			,"UI/MainScene/Common/u_Gem02.png"
			,"UI/MainScene/Common/u_Gem03.png"
			,"UI/MainScene/Common/u_Gem04.png"
        };

        /// <summary>
        /// Ten entries, one per index 0 to 9, with values from 0 to 4.
        /// </summary>
        public static int[] EquipPartWeight = { 2, 2, 0, 1, 1, 3, 4, 4, 2, 3 };

        /// <summary>
        /// Eleven entries at indexes 0 to 10; read through GetUpgradeMercenaryCost, which clamps
        /// the index instead of throwing.
        /// </summary>
        public static int[] UpgradeMercenaryCost = { 300, 400, 500, 700, 900, 1100, 1400, 1700, 2000, 2500, 3000 };

        /// <summary>
        /// These scalars are mutable statics, unlike the consts at the top, so a runtime change is
        /// seen by every reader.
        /// </summary>
        public static int TeamBattleLimit = 1500;
        public static int intFightLogSlotWidth = 10;
        public static int intOfflineSlotWidth = 10;
        public static int bossWipeSlotWidth = 5;

        public static int InspireRewardPerTime = 1;  //1
        public static int ALLIANCE_OPEN_LEVEL = 12;   //军团开放
        public static int ELITEMAP_OPEN_LEVEL = 30;   //精英副本开放
        public static int BroadcastLastTime = 60000;

        /// <summary>
        /// Six consecutive ids, 10002 to 10007.
        /// </summary>
        public static int[] WordExchangeConsume = {10002, 10003, 10004, 10005, 10006, 10007}; // 文字兑换活动4个单字 + 任意字 道具 id
        public static int ChatMsgMaxSize = 50; //聊天信息最大条数

        public static int MsgBoxMaxSize = 20;//私聊信箱最大条数

        public static int CampAutoRegisterVip = 4; //阵营战拒绝vip等级低于该值的玩家自动班人功能

        public static int WordRecycleRewardId = 15;//讫语回收奖励ID

        // 神装属性（可选部分）
        public static int[] Part2GodlyAttr_1 = {
			0, // Pad
			1001,  // 最大生命  HPmax      
			1002,  // 攻击力
			1003,  // 防守
			1004, // 穿透   
			1005, // 高擎     
			1006,// 暴伤     
			1007,// 强击 criP       
			1008,// 反坚 defCriP     
			1009,// 吸血     
			1010,// 格挡     
		};

        // 神装属性（可选部分）
        public static int[] Part2GodlyAttr_2 = {
			0, // Pad
			2001,  // 对魔攻          
			2104, //companionIdx 幸运之神 冷却  
			2006, // 魔法穿透    
			2008, // 魔抗加成	     
			2009, // 宝物开启速度      
			2010, // 金钱掠夺      
			2103, // 军团副本体力   sweepIdx          
			2007, //	命中      
			2005, // 魔法防守   
			2002, //	对物攻           
		};

        /// <summary>
        /// Part2GodlyAttr_1 and Part2GodlyAttr_2 each hold 11 entries with 0 at index 0, so their
        /// attribute ids sit at indexes 1 to 10.
        /// </summary>
        public static int GodlyAttrPureNum = 21;//神装属性的种类数量

        public static bool ShowSpineAvatar = true;

        public static int CurrentOpenMaxMap = 55;

        public static int CurrentOpenMaxMultiMap = 15;

        /// <summary>
        /// Each index equals its value, e.g. index 3 gives 3; only indexes 0 to 4 exist.
        /// </summary>
        public static int[] Quality2AttrNum = { 0, 1, 2, 3, 4 };

        public static int MercenaryMaxStar = 10;

        public static int MerHaloMaxLevel = 10;

        public static int BattleResultGap = 25;

        public static int ShowStepStar = 1;
        /// <summary>
        /// Five consecutive ids, 90002 to 90006; the first equals ItemId["GodlyEquipStone"].
        /// </summary>
        public static int[] SoulStoneIds = { 90002, 90003, 90004, 90005, 90006 }; //仙魂石 对应神装套装类型
        /// <summary>
        /// Three hex codes with a leading '#', at indexes 0 to 2.
        /// </summary>
        public static string[] titleColor = new string[] {"#0964fa", "#fa09f2","#fed205",}; //称号颜色
        public static int StoneAndEquipSpeLevel = 10;//锻造屋里属于特殊显示的界面，等级暂定为10
        /// <summary>
        /// Index 0 is the path and index 1 the bare name, the same pair as SpineAvatar's inner keys
        /// 1 and 2 but 0-based.
        /// </summary>
        public static string[] WorldBoss_SpineAvatar = new string[] { "Spine/YearMonster", "YearMonster" }; // 年兽spine动画

        //世界boss的消耗
        public static int WorldBossCostNormal = 2;

        //神装选择时 上方部分的高度
        public static int EquipSelectCurContentHeight = 200;
        public static string StarPicPath = "UI/MainScene/UI/u_Decoration12.png";

        //小贵族
        public static int wealthClubMaxNum = 150;
        //首充奖励
        public static string FirstRechargeAwardStr = "30000_90006_10,30000_90009_10,30000_10001_50";
        //小年兽礼包
        public static string BeastGiftAwardStr = "30000_90011_50,30000_90012_5,30000_12004_5";
        /// <summary>
        /// Each award string above lists three comma-separated entries of three
        /// underscore-separated integers, e.g. "30000_90011_50" splits into 30000, 90011 and 50.
        /// </summary>
        public static int BuyBeastCost = 68888;
        public static int BeastId = 7;

        /// <summary>
        /// Three cost tiers at indexes 0 to 2.
        /// </summary>
        public static int[] LotteryCost = { 200, 2000, 10000 };

        /// <summary>
        /// Four Left/Right by Win/Lose paths; each Lose file name is its Win name with a trailing
        /// B.
        /// </summary>
        public static string CSBattlePlayerBg_Left_Win = "UI/CrossServerWar/u_CrossServerWarBPRewardBG00.png";
        public static string CSBattlePlayerBg_Left_Lose = "UI/CrossServerWar/u_CrossServerWarBPRewardBG00B.png";
        public static string CSBattlePlayerBg_Right_Win = "UI/CrossServerWar/u_CrossServerWarBPRewardBG01.png";
        public static string CSBattlePlayerBg_Right_Lose = "UI/CrossServerWar/u_CrossServerWarBPRewardBG01B.png";

        /// <summary>
        /// Same file name, u_ico000.png, as Image["EmptySoulStone"], but in a different folder.
        /// </summary>
        public static string CSBattleEmpty_Icon = "UI/CrossServerWar/u_ico000.png";
        //跨服争霸 对决结果
        public static string CSBattle_Win_Icon = "UI/CrossServerWar/u_CrossServerWarEventsWin.png";
        public static string CSBattle_Lose_Icon = "UI/CrossServerWar/u_CrossServerWarEventsLose.png";
        /// <summary>
        /// Win, Lose and NoPlayer icons are three separate files in the CrossServerWar folder.
        /// </summary>
        public static string CSBattle_NoPlayer_Icon = "UI/CrossServerWar/u_CrossServerWarItem01.png";
        //	角色名/军团名修改花费
        public static int ChangeNameCost = 300;
        public static int singnatureLenLimit = 15; //个性签名字数限制
        /// <summary>
        /// GuildNameLeast (2) must stay no greater than GuildNameMost (6) for any name length to
        /// satisfy both.
        /// </summary>
        public static int GuildNameLeast = 2;
        public static int GuildNameMost = 6;

        /// <summary>
        /// Plain holder with public mutable fields and no validation; the constructor creates the
        /// three instances stored in Battlefield.
        /// </summary>
        public class BattlefieldInfo
        {
            public string Name;
            public int AttrId;
            public int Value;

            public BattlefieldInfo(string name, int attrId, int value)
            {
                Name = name;
                AttrId = attrId;
                Value = value;
            }
        }

        /// <summary>
        /// Clamps the index into UpgradeMercenaryCost: with 11 entries, times -3 gives 300, times 4
        /// gives 900, and times 11 or more gives 3000. The array must not be empty, since both
        /// fallbacks index into it.
        /// </summary>
        public static int GetUpgradeMercenaryCost(int times)
        {
            // Negative input maps to the first cost rather than throwing.
            if (times < 0)
            {
                return UpgradeMercenaryCost[0];
            }

            if (times < UpgradeMercenaryCost.Length)
            {
                return UpgradeMercenaryCost[times];
            }

            // Any index past the end reuses the last cost, so costs stop rising after index 10.
            return UpgradeMercenaryCost[UpgradeMercenaryCost.Length - 1];
        }

        /// <summary>
        /// These fields have no initializers; the constructor fills them. Giving one an initializer
        /// would make it run after the constructor, since instance is declared first, and replace
        /// the dictionary the constructor built.
        /// </summary>
        public static Dictionary<int, string> RankIcon;//使用频率较高的对象，这里高亮一把
        public static Dictionary<int, string> ProfessionIcon;
        public static Dictionary<int, string> ProfessionBigIcon;
        public static Dictionary<int, string> QualityImage;
        public static Dictionary<int, string> QualityColor;
        public static Dictionary<string, int> Default;
        public static Dictionary<string, int> LevelLimit;
        public static Dictionary<string, int> FightLimit;
        public static Dictionary<string, int> DressEquipType;
        public static Dictionary<string, int> BuyPackage;
        public static Dictionary<string, int> OpenLevel;
        public static Dictionary<string, string> Image;
        public static Dictionary<string, int> Cost;
        public static Dictionary<string, int> Cost_RoleTrain;
        public static Dictionary<string, string> HelpKey;
        public static Dictionary<string, int> ItemId;
        public static Dictionary<string, string> ColorMap;
        public static Dictionary<string, int> LineWidth;
        public static Dictionary<int, int> PartOrder;
        public static Dictionary<string, int> Tag;
        public static Dictionary<string, int> NewPointType;
        public static Dictionary<string, int> FreeTypeId;
        public static Dictionary<string, Dictionary<int, int>> Color;
        public static Dictionary<string, int> Count;
        public static Dictionary<string, int> Margin;
        public static Dictionary<string, int> WordSizeLimit;
        public static Dictionary<int, string> VipLevelPic;

        /// <summary>
        /// The four inspire tables are keyed by 0-based integers; InspireRewardPercent covers 0 to
        /// 25, the other three only 0 to 4.
        /// </summary>
        public static Dictionary<int, int> InspireRewardPercent;
        //消耗钻石
        public static Dictionary<int, int> InspireCostDiamond;
        //增加体力恢复加成
        public static Dictionary<int, int> InspireBloodEnhancePercent;
        //增加攻击力加成
        public static Dictionary<int, int> InspireAttactEnhancePercent;

        /// <summary>
        /// Keys 1 to 3, each a BattlefieldInfo built with a localized name.
        /// </summary>
        public static Dictionary<int, BattlefieldInfo> Battlefield;

        public static Dictionary<int, string> RechargeItemFrame;

        public static Dictionary<string, string> BattleChatColor;
        public static Dictionary<int, Dictionary<string, int>> WordExchangeReward;
        public static Dictionary<string, string> GodlyEquipAni;
        public static Dictionary<int, Dictionary<int, string>> SpineAvatar;
        public static Dictionary<int, string> SpineCCBI;
        public static Dictionary<string, int> CampWar;
        public static Dictionary<string, string> NewbieGuide;
        public static Dictionary<int, string> MercenaryBackgroundPic;
        public static Dictionary<string, string> MercenarySkillState;
        public static Dictionary<string, int> GemUpgradeLevelLimit;
        public static Dictionary<string, double> Act_RouletteVariable;
        public static Dictionary<string, string> VoiceChat;
        public static Dictionary<int, string> ChatFace;
        public static Dictionary<int, int> GoldCostForBaptize;
        public static Dictionary<string, int> FriendNameLenLimit;
        public static Dictionary<int, Dictionary<string, int>> ABGuildBufferInfo;
        public static Dictionary<string, string> ABGuildBackgroundImg;
        public static Dictionary<int, string> MultiEliteResult;
        public static Dictionary<int, Dictionary<string, string>> WorldBoss;
        public static Dictionary<string, string> WorldBossPic;
        public static Dictionary<string, int> BossParam;
        public static Dictionary<string, Dictionary<int, int>> EquipEvolutionMaterial;


        /// <summary>
        /// Keys 2 to 28, with some images shared by several keys.
        /// </summary>
        public static Dictionary<int,string> CSAnimalPic;

        public static Dictionary<int, string> CSRankPic;
    }
}
