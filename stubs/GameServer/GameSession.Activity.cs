// Stand-in for the game server (not rebuilt): the requests of the world boss, the multi-player dungeon and the activities,
// answered from the request and the player's file (see GameSession.cs). The world boss (23001, 23003, 23007)
// falls BOSS_FIGHT seconds after the player first enters its fight: the state push 23014 and the boss info 23004 go
// out, and the kill ranking is the entry's LastBossInfo; a rebirth takes its gold and the enhanced one costs
// REBIRTH_STEP more each time. The multi-player dungeon's hire (25039, 25041) marks the hired player and puts him
// into the player's room; its shop (25005, 25007) takes the points or refuses when they are short. The treasure raid
// (82401, 82403), find treasure (82701, 82703) and the eight-trigram wheel (84005, 84007, 84009) keep their counts
// for the connection; the lucky roulette and its points shop (81801, 81805, 81803), the money roulette (84001,
// 84003), the lucky box (81901, 81903), the word exchange (80501, 80503), the tribal awards (82501, 82503), the
// limited sale (81501, 81503) and the expedition donation (81401, 81405; its ranking 81403 has the player's row) keep
// theirs in the player's PlayerInfo (Roulette, RouletteMoney, LuckyBox, WordsExchange, Tribe, TimeLimitPurchase,
// ExpeditionArmory, ExpeditionRanking). Each takes its cost, puts its rewards into the bag and refuses when what it
// uses runs out. Each starts from its info entry in replies.json; the values of the client's tables come from
// data/activities.json. The recharge and spending tiers (80201, 80203, 81001, 81003, 80401, 80403) and the login
// days (81601, 81603) give a tier that the player's Recharge, gold spent (GoldSpent, counted as gold is paid) or
// days of login (counted at each day's first login) reach, each claim kept in the player's file (AccRecharge,
// SingleRecharge, AccConsume, AccLogin); the VIP welfare (81201, 81203) gives the VIP level's gift once a day
// (VipWelfareDay); the rank gift (83101) shows the rank of the player's arena row.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace GameServer
{
    public partial class GameSession
    {
        public const int PLAYER_AWARD_S = 109;
        public const int FETCH_WORLD_BOSS_BANNER_C = 23001;
        public const int FETCH_WORLD_BOSS_BANNER_S = 23002;
        public const int FETCH_WORLD_BOSS_INFO_C = 23003;
        public const int FETCH_WORLD_BOSS_INFO_S = 23004;
        public const int WORLD_BOSS_RANK_C = 23005;
        public const int WORLD_BOSS_RANK_S = 23006;
        public const int WORLD_BOSS_REBIRTH_C = 23007;
        public const int WORLD_BOSS_REBIRTH_S = 23008;
        public const int WORLD_BOSS_AUTO_JOIN_C = 23009;
        public const int WORLD_BOSS_STATE_PUSH = 23014;
        public const int MULTIELITE_SHOP_INFO_C = 25005;
        public const int MULTIELITE_SHOP_INFO_S = 25006;
        public const int MULTIELITE_SHOP_BUY_C = 25007;
        public const int MULTIELITE_SHOP_BUY_S = 25008;
        public const int MULTIELITE_HIRE_LIST_C = 25039;
        public const int MULTIELITE_HIRE_LIST_S = 25040;
        public const int MULTIELITE_HIRE_C = 25041;
        public const int MULTIELITE_HIRE_S = 25042;
        public const int EXPEDITION_ARMORY_INFO_C = 81401;
        public const int EXPEDITION_ARMORY_INFO_S = 81402;
        public const int EXPEDITION_ARMORY_RANKING_C = 81403;
        public const int EXPEDITION_ARMORY_RANKING_S = 81404;
        public const int EXPEDITION_ARMORY_USE_ITEM_C = 81405;
        public const int WORDS_EXCHANGE_INFO_C = 80501;
        public const int WORDS_EXCHANGE_INFO_S = 80502;
        public const int WORDS_EXCHANGE_C = 80503;
        public const int WORDS_EXCHANGE_S = 80504;
        public const int TIME_LIMIT_PURCHASE_INFO_C = 81501;
        public const int TIME_LIMIT_PURCHASE_INFO_S = 81502;
        public const int TIME_LIMIT_BUY_C = 81503;
        public const int ROULETTE_INFO_C = 81801;
        public const int ROULETTE_INFO_S = 81802;
        public const int ROULETTE_CREDITS_EXCHANGE_C = 81803;
        public const int ROULETTE_CREDITS_EXCHANGE_S = 81804;
        public const int ROULETTE_ROTATE_C = 81805;
        public const int ROULETTE_ROTATE_S = 81806;
        public const int LUCKBOX_INFO_C = 81901;
        public const int LUCKBOX_INFO_S = 81902;
        public const int LUCKBOX_EXCHANGE_C = 81903;
        public const int LUCKBOX_EXCHANGE_S = 81904;
        public const int TREASURE_RAIDER_INFO_C = 82401;
        public const int TREASURE_RAIDER_INFO_S = 82402;
        public const int TREASURE_RAIDER_SEARCH_C = 82403;
        public const int TREASURE_RAIDER_SEARCH_S = 82404;
        public const int COMMENDATION_TRIBE_INFO_C = 82501;
        public const int COMMENDATION_TRIBE_INFO_S = 82502;
        public const int COMMENDATION_TRIBE_LUCK_C = 82503;
        public const int COMMENDATION_TRIBE_LUCK_S = 82504;
        public const int FIND_TREASURE_INFO_C = 82701;
        public const int FIND_TREASURE_INFO_S = 82702;
        public const int FIND_TREASURE_SEARCH_C = 82703;
        public const int FIND_TREASURE_SEARCH_S = 82704;
        public const int ROULETTE_EIGHT_INFO_C = 84005;
        public const int ROULETTE_EIGHT_INFO_S = 84006;
        public const int ROULETTE_EIGHT_ROTATE_C = 84007;
        public const int ROULETTE_EIGHT_ROTATE_S = 84008;
        public const int ROULETTE_EIGHT_ROTATE_REFRESH_C = 84009;
        public const int ROULETTE_MONEY_INFO_C = 84001;
        public const int ROULETTE_MONEY_INFO_S = 84002;
        public const int ROULETTE_MONEY_ROTATE_C = 84003;
        public const int ROULETTE_MONEY_ROTATE_S = 84004;
        public const int ACC_RECHARGE_INFO_C = 80201;
        public const int ACC_RECHARGE_INFO_S = 80202;
        public const int GET_ACC_RECHARGE_AWARD_C = 80203;
        public const int GET_ACC_RECHARGE_AWARD_S = 80204;
        public const int ACC_CONSUME_INFO_C = 80401;
        public const int ACC_CONSUME_INFO_S = 80402;
        public const int GET_ACC_CONSUME_AWARD_C = 80403;
        public const int GET_ACC_CONSUME_AWARD_S = 80404;
        public const int SINGLE_RECHARGE_INFO_C = 81001;
        public const int SINGLE_RECHARGE_INFO_S = 81002;
        public const int SINGLE_RECHARGE_AWARD_C = 81003;
        public const int SINGLE_RECHARGE_AWARD_S = 81004;
        public const int VIP_WELFARE_INFO_C = 81201;
        public const int VIP_WELFARE_INFO_S = 81202;
        public const int VIP_WELFARE_AWARD_C = 81203;
        public const int VIP_WELFARE_AWARD_S = 81204;
        public const int ACC_LOGIN_INFO_C = 81601;
        public const int ACC_LOGIN_INFO_S = 81602;
        public const int ACC_LOGIN_AWARDS_C = 81603;
        public const int ACC_LOGIN_AWARDS_S = 81604;
        public const int RANK_GIFT_INFO_C = 83101;
        public const int RANK_GIFT_INFO_S = 83102;

        /// <summary>Error codes of the refusals (ProtoFiles.error), with their text in the client's errorCode table.</summary>
        public const int PLAYER_NOT_FOUND = 17;
        public const int MULTIELITE_SCORE_LACK = 25003;
        public const int SEARCH_TIME_NOT_ENOUTH = 82101;
        public const int LIGHT_TIMES_NOT_ENOUGH = 82501;
        public const int ACTIVITY_AWARDS_HAS_GOT = 80107;
        public const int DAYLI_TIMES_LIMIT = 80109;
        public const int TIME_LIMIT_ALL_BUY_TIMES_LIMIT = 81503;
        public const int ROULETTE_TIMES_LACK = 81801;
        public const int ROULETTE_CREDITS_LACK = 81802;
        public const int VIP_LEVEL_LOW = 16;
        public const int RECHARGE_NUM_LACK = 80106;
        public const int ACC_CONSUME_NOT_REACH = 80108;
        public const int ACC_LOGIN_DAYS_LACK = 81601;

        /// <summary>The kind of goods (ResPropertyConfig) of the player's own values, and the gold among them.</summary>
        public const int GOODS_PLAYER_ATTR = 10000, ATTR_GOLD = 1001;

        /// <summary>Seconds from the player's first entry into the world boss fight to the boss's fall.</summary>
        public const int BOSS_FIGHT = 20;

        /// <summary>The gold that each enhanced rebirth adds to the next one's cost.</summary>
        public const int REBIRTH_STEP = 10;

        DateTime bossFalls;
        bool bossDead;
        int rebirthCost = -1;
        readonly HashSet<int> hired = new HashSet<int>();
        int eliteScore = -1;
        ProtoFiles.HPTreasureRaiderInfoSync raider;
        int raiderFound;
        ProtoFiles.HPFindTreasureInfoRet findTreasure;
        ProtoFiles.HPRouletteGossipInfoRet gossip;

        bool HandleActivity(int id, byte[] body)
        {
            switch (id)
            {
                case FETCH_WORLD_BOSS_BANNER_C:
                    ProtoFiles.HPWorldBossBannerInfo banner = Entry<ProtoFiles.HPWorldBossBannerInfo>(id);
                    banner.LastBossDead = bossDead;
                    banner.IsAutoJoin = Kept("WorldBossAutoJoin");
                    Reply(id, Answer(FETCH_WORLD_BOSS_BANNER_S, banner));
                    return true;
                case FETCH_WORLD_BOSS_INFO_C:
                    Reply(id, Answer(FETCH_WORLD_BOSS_INFO_S, BossInfo()));
                    return true;
                case WORLD_BOSS_RANK_C:
                    Reply(id, Answer(WORLD_BOSS_RANK_S, BossSelf(Entry<ProtoFiles.HPBossHarmRank>(id), MainRole(State())?.Name)));
                    return true;
                case WORLD_BOSS_REBIRTH_C:
                    Rebirth(Read<ProtoFiles.HPRebirth>(body));
                    return true;
                case MULTIELITE_HIRE_LIST_C:
                    ProtoFiles.HPMultiEliteHireListRet list = Entry<ProtoFiles.HPMultiEliteHireListRet>(id);
                    foreach (ProtoFiles.RoomMember m in list.HireMembers) m.IsHiredState = hired.Contains(m.PlayerId) ? 1 : 0;
                    Reply(id, Answer(MULTIELITE_HIRE_LIST_S, list));
                    return true;
                case MULTIELITE_HIRE_C:
                    Hire(Read<ProtoFiles.HPMultiEliteHire>(body));
                    return true;
                case MULTIELITE_SHOP_INFO_C:
                    ProtoFiles.HPMultiEliteShopInfoRet shop = Entry<ProtoFiles.HPMultiEliteShopInfoRet>(id);
                    if (eliteScore < 0) eliteScore = shop.MyScore;
                    shop.MyScore = eliteScore;
                    Reply(id, Answer(MULTIELITE_SHOP_INFO_S, shop));
                    return true;
                case MULTIELITE_SHOP_BUY_C:
                    ShopBuy(Read<ProtoFiles.HPMultiEliteShopBuy>(body));
                    return true;
                case TREASURE_RAIDER_INFO_C:
                    Reply(id, Answer(TREASURE_RAIDER_INFO_S, Raider("")));
                    return true;
                case TREASURE_RAIDER_SEARCH_C:
                    RaiderSearch(Read<ProtoFiles.HPTreasureRaiderSearch>(body));
                    return true;
                case FIND_TREASURE_INFO_C:
                    Reply(id, Answer(FIND_TREASURE_INFO_S, FindTreasure()));
                    return true;
                case FIND_TREASURE_SEARCH_C:
                    FindTreasureSearch(Read<ProtoFiles.HPFindTreasureLight>(body));
                    return true;
                case ROULETTE_EIGHT_INFO_C:
                    Reply(id, Answer(ROULETTE_EIGHT_INFO_S, Gossip()));
                    return true;
                case ROULETTE_EIGHT_ROTATE_C:
                    GossipRotate();
                    return true;
                case ROULETTE_EIGHT_ROTATE_REFRESH_C:
                    GossipRefresh();
                    return true;
                case ROULETTE_INFO_C:
                    Reply(id, Answer(ROULETTE_INFO_S, Roulette()));
                    return true;
                case ROULETTE_ROTATE_C:
                    RouletteRotate(Read<ProtoFiles.HPRouletteRotate>(body));
                    return true;
                case ROULETTE_CREDITS_EXCHANGE_C:
                    RouletteExchange(Read<ProtoFiles.HPRouletteCreditsExchange>(body));
                    return true;
                case ROULETTE_MONEY_INFO_C:
                    Reply(id, Answer(ROULETTE_MONEY_INFO_S, RouletteMoney()));
                    return true;
                case ROULETTE_MONEY_ROTATE_C:
                    RouletteMoneyRotate(Read<ProtoFiles.HPRouletteMoneyRotate>(body));
                    return true;
                case LUCKBOX_INFO_C:
                    Reply(id, Answer(LUCKBOX_INFO_S, LuckyBox()));
                    return true;
                case LUCKBOX_EXCHANGE_C:
                    LuckyBoxOpen(Read<ProtoFiles.HPLuckBoxExchange>(body));
                    return true;
                case WORDS_EXCHANGE_INFO_C:
                    Reply(id, Answer(WORDS_EXCHANGE_INFO_S, WordsExchange()));
                    return true;
                case WORDS_EXCHANGE_C:
                    WordsExchangeSwap(Read<ProtoFiles.HPWordsExchange>(body));
                    return true;
                case COMMENDATION_TRIBE_INFO_C:
                    Reply(id, Answer(COMMENDATION_TRIBE_INFO_S, Tribe()));
                    return true;
                case COMMENDATION_TRIBE_LUCK_C:
                    TribeDraw();
                    return true;
                case TIME_LIMIT_PURCHASE_INFO_C:
                    Reply(id, Answer(TIME_LIMIT_PURCHASE_INFO_S, TimeLimit()));
                    return true;
                case TIME_LIMIT_BUY_C:
                    TimeLimitBuy(Read<ProtoFiles.HPTimeLimitBuy>(body));
                    return true;
                case EXPEDITION_ARMORY_INFO_C:
                    Reply(id, Answer(EXPEDITION_ARMORY_INFO_S, Armory()));
                    return true;
                case EXPEDITION_ARMORY_RANKING_C:
                    Reply(id, Answer(EXPEDITION_ARMORY_RANKING_S, ArmoryRanking()));
                    return true;
                case EXPEDITION_ARMORY_USE_ITEM_C:
                    Donate(Read<ProtoFiles.HPExpeditionArmoryItemUse>(body));
                    return true;
                case ACC_RECHARGE_INFO_C:
                    Reply(id, Answer(ACC_RECHARGE_INFO_S, AccRecharge()));
                    return true;
                case GET_ACC_RECHARGE_AWARD_C:
                    AccRechargeClaim(Read<ProtoFiles.HPGetAccRechargeAward>(body).AwardCfgId);
                    return true;
                case SINGLE_RECHARGE_INFO_C:
                    Reply(id, Answer(SINGLE_RECHARGE_INFO_S, SingleRecharge()));
                    return true;
                case SINGLE_RECHARGE_AWARD_C:
                    SingleRechargeClaim(Read<ProtoFiles.HPSingleRechargeAwards>(body).AwardCfgId);
                    return true;
                case ACC_CONSUME_INFO_C:
                    Reply(id, Answer(ACC_CONSUME_INFO_S, AccConsume()));
                    return true;
                case GET_ACC_CONSUME_AWARD_C:
                    AccConsumeClaim(Read<ProtoFiles.HPGetAccConsumeAward>(body).AwardCfgId);
                    return true;
                case ACC_LOGIN_INFO_C:
                    Reply(id, Answer(ACC_LOGIN_INFO_S, AccLogin()));
                    return true;
                case ACC_LOGIN_AWARDS_C:
                    AccLoginClaim(Read<ProtoFiles.HPAccLoginAwards>(body).rewwardDay);
                    return true;
                case VIP_WELFARE_INFO_C:
                    Reply(id, Answer(VIP_WELFARE_INFO_S, new ProtoFiles.HPVipWelfareInfoRet { awardStatus = VipWelfareToday() ? 1 : 0 }));
                    return true;
                case VIP_WELFARE_AWARD_C:
                    VipWelfareClaim();
                    return true;
                case RANK_GIFT_INFO_C:
                    ProtoFiles.HPRankGiftRet gift = Entry<ProtoFiles.HPRankGiftRet>(id);
                    gift.ArenaRankInfo = new ProtoFiles.HPRankGiftInfo { SelfRank = Entry<ProtoFiles.HPArenaDefenderListSyncS>(ARENA_DEFENDER_LIST_C).Self.Rank };
                    Reply(id, Answer(RANK_GIFT_INFO_S, gift));
                    return true;
            }
            return false;
        }

        /// <summary>One message to send.</summary>
        static List<OutMessage> Answer(int id, object body)
        {
            return new List<OutMessage> { new OutMessage { Id = id, Body = body } };
        }

        /// <summary>The reward push 109, whose items the client shows.</summary>
        static OutMessage RewardPush(List<ProtoFiles.RewardItem> shown)
        {
            ProtoFiles.RewardInfo rewards = new ProtoFiles.RewardInfo();
            rewards.ShowItems.AddRange(shown);
            return new OutMessage { Id = PLAYER_AWARD_S, Body = new ProtoFiles.HPPlayerReward { Rewards = rewards } };
        }

        /// <summary>
        /// A damage ranking of replies.json whose player's own rows (a damage row of his SelfHarm and
        /// SelfAttacksTimes) carry the name of his main role.
        /// </summary>
        static ProtoFiles.HPBossHarmRank BossSelf(ProtoFiles.HPBossHarmRank rank, string name)
        {
            foreach (ProtoFiles.BossRankItem row in rank.BossRankItem)
            {
                if (row.Type == 1 && row.Harm == rank.SelfHarm && row.AttacksTimes == rank.SelfAttacksTimes) row.PlayerName = name ?? "";
            }
            return rank;
        }

        /// <summary>
        /// The world boss of the entry for 23003, its rankings with the player's own rows (BossSelf): the fight
        /// until the boss falls, then SHOWING with no HP left and the entry's LastBossInfo as the kill ranking (empty before).
        /// </summary>
        ProtoFiles.HPWorldBossInfo BossInfo()
        {
            ProtoFiles.HPWorldBossInfo info = Entry<ProtoFiles.HPWorldBossInfo>(FETCH_WORLD_BOSS_INFO_C);
            string name = MainRole(State())?.Name;
            BossSelf(info.CurRankItemInfo, name);
            BossSelf(info.LastBossInfo, name);
            if (rebirthCost < 0) rebirthCost = info.NeedRebirthCost;
            info.NeedRebirthCost = rebirthCost;
            if (bossFalls == default(DateTime) && info.BossState == ProtoFiles.BossState.LAST_RESULT_SHOW) StartBossFight();
            if (!bossDead)
            {
                info.LeftTime = Math.Max(0, (int)(bossFalls - DateTime.UtcNow).TotalMilliseconds);
                info.LastBossInfo.BossRankItem.Clear();
                return info;
            }
            info.BossState = ProtoFiles.BossState.SHOWING;
            info.BossInfo.Hp = 0;
            info.CurRankItemInfo.CurrBossHp = 0;
            info.LeftTime = 0;
            return info;
        }

        /// <summary>Starts the fight's clock: when it ends the boss falls, and its state (23014) and info (23004) go out.</summary>
        void StartBossFight()
        {
            bossFalls = DateTime.UtcNow.AddSeconds(BOSS_FIGHT);
            System.Threading.Tasks.Task.Delay(BOSS_FIGHT * 1000).ContinueWith(t =>
            {
                bossDead = true;
                host.Log("tcp: world boss fell -> " + WORLD_BOSS_STATE_PUSH + ", " + FETCH_WORLD_BOSS_INFO_S);
                try
                {
                    Send(WORLD_BOSS_STATE_PUSH, new ProtoFiles.HPBossStatePush { State = (int)ProtoFiles.BossState.SHOWING });
                    Send(FETCH_WORLD_BOSS_INFO_S, BossInfo());
                }
                catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException || ex is InvalidOperationException) { }
            });
        }

        /// <summary>
        /// A normal rebirth (type 1) costs the client's WorldBossCostNormal, an enhanced one (2)
        /// the current cost, which then rises by REBIRTH_STEP. The gold goes in the sync 102, then
        /// the reply 23008 with the type requested and the enhanced rebirth's cost. After the boss
        /// has fallen a rebirth is refused and costs nothing.
        /// </summary>
        void Rebirth(ProtoFiles.HPRebirth rebirth)
        {
            BossInfo();
            if (bossDead)
            {
                Refuse(WORLD_BOSS_REBIRTH_C, ERR_INVALID);
                return;
            }
            int cost = rebirth.Type == 2 ? rebirthCost : (int)host.ReadJson("activities.json")["worldBossNormalRebirth"];
            List<OutMessage> replies = Pay(State(), WORLD_BOSS_REBIRTH_C, 0, cost, 0, 0);
            if (replies == null) return;
            if (rebirth.Type == 2) rebirthCost += REBIRTH_STEP;
            replies.Add(new OutMessage { Id = WORLD_BOSS_REBIRTH_S, Body = new ProtoFiles.HPRebirthRet { Type = rebirth.Type, NeedRebirthCost = rebirthCost } });
            Reply(WORLD_BOSS_REBIRTH_C, replies);
        }

        /// <summary>
        /// The hired player (one of the hire list's) is marked hired and joins the player's room
        /// (its sync 25014), then the reply 25042 names him.
        /// </summary>
        void Hire(ProtoFiles.HPMultiEliteHire hire)
        {
            ProtoFiles.RoomMember member = Entry<ProtoFiles.HPMultiEliteHireListRet>(MULTIELITE_HIRE_LIST_C).HireMembers.FirstOrDefault(m => m.PlayerId == hire.PlayerId);
            if (member == null)
            {
                Refuse(MULTIELITE_HIRE_C, PLAYER_NOT_FOUND);
                return;
            }
            hired.Add(member.PlayerId);
            List<OutMessage> replies = new List<OutMessage>();
            ProtoFiles.HPMultiEliteRoomMemberSync joined = room;
            if (joined != null && !joined.Member.Any(m => m.PlayerId == member.PlayerId))
            {
                member.IsHiredState = 1;
                member.memberNo = joined.Member.Count + 1;
                joined.Member.Add(member);
                replies.Add(new OutMessage { Id = MULTIELITE_ROOM_MEMBER_SYNC_S, Body = joined });
            }
            replies.Add(new OutMessage { Id = MULTIELITE_HIRE_S, Body = new ProtoFiles.HPMultiEliteHireRet { PlayerId = member.PlayerId } });
            Reply(MULTIELITE_HIRE_C, replies);
        }

        /// <summary>
        /// A good of the shop (the entry for 25005) takes its points and goes into the bag (sync
        /// 104), then the reply 25008 with the points left; short points are refused (error 25003).
        /// </summary>
        void ShopBuy(ProtoFiles.HPMultiEliteShopBuy buy)
        {
            ProtoFiles.HPMultiEliteShopInfoRet shop = Entry<ProtoFiles.HPMultiEliteShopInfoRet>(MULTIELITE_SHOP_INFO_C);
            if (eliteScore < 0) eliteScore = shop.MyScore;
            ProtoFiles.MultiEliteGoodsItem good = shop.Goods.FirstOrDefault(g => g.Id == buy.BuyId);
            if (good == null || good.NeedScore > eliteScore)
            {
                Refuse(MULTIELITE_SHOP_BUY_C, good == null ? ERR_INVALID : MULTIELITE_SCORE_LACK);
                return;
            }
            eliteScore -= good.NeedScore;
            List<ProtoFiles.RewardItem> shown = new List<ProtoFiles.RewardItem>();
            List<OutMessage> replies = Give(good.Item, shown);
            replies.Add(new OutMessage { Id = MULTIELITE_SHOP_BUY_S, Body = new ProtoFiles.HPMultiEliteShopBuyRet { LeftScore = eliteScore } });
            Reply(MULTIELITE_SHOP_BUY_C, replies);
        }

        /// <summary>The treasure raid's counts (from the entry for 82401) with the items found.</summary>
        ProtoFiles.HPTreasureRaiderInfoSync Raider(string items)
        {
            if (raider == null) raider = Entry<ProtoFiles.HPTreasureRaiderInfoSync>(TREASURE_RAIDER_INFO_C);
            return new ProtoFiles.HPTreasureRaiderInfoSync
            {
                freeTreasureTimes = raider.freeTreasureTimes, leftTreasureTimes = raider.leftTreasureTimes, onceCostGold = raider.onceCostGold,
                tenCostGold = raider.tenCostGold, leftTime = raider.leftTime, items = items,
            };
        }

        /// <summary>
        /// A raid of searchTimes searches uses the free searches first and costs the gold that the
        /// client shows for the rest (tenCostGold for ten); each search finds the next entry of
        /// the raid's items (activities.json), which goes into the bag. The gold (102) and items
        /// (104) go before the info 82404 that lists what was found.
        /// </summary>
        void RaiderSearch(ProtoFiles.HPTreasureRaiderSearch search)
        {
            Raider("");
            int times = search.searchTimes, free = Math.Min(raider.freeTreasureTimes, times);
            int cost = Math.Max(0, (times == 10 ? raider.tenCostGold : times * raider.onceCostGold) - free * raider.onceCostGold);
            if (times <= 0 || times > raider.leftTreasureTimes)
            {
                Refuse(TREASURE_RAIDER_SEARCH_C, ERR_INVALID);
                return;
            }
            List<OutMessage> replies = Pay(State(), TREASURE_RAIDER_SEARCH_C, 0, cost, 0, 0);
            if (replies == null) return;
            raider.freeTreasureTimes -= free;
            raider.leftTreasureTimes -= times;
            JsonArray pool = host.ReadJson("activities.json")["treasureRaider"].AsArray();
            List<string> found = new List<string>();
            for (int i = 0; i < times; i++) found.Add((string)pool[raiderFound++ % pool.Count]);
            replies.AddRange(Give(string.Join(",", found), new List<ProtoFiles.RewardItem>()));
            replies.Add(new OutMessage { Id = TREASURE_RAIDER_SEARCH_S, Body = Raider(string.Join(",", found)) });
            Reply(TREASURE_RAIDER_SEARCH_C, replies);
        }

        ProtoFiles.HPFindTreasureInfoRet FindTreasure()
        {
            if (findTreasure == null) findTreasure = Entry<ProtoFiles.HPFindTreasureInfoRet>(FIND_TREASURE_INFO_C);
            return findTreasure;
        }

        /// <summary>
        /// Times searches of a pool (Type 1-3) take as many of its searches left and the pool's
        /// cost each (activities.json: pool 1 in coin, the others in gold); each search gives the
        /// pool's rewards in turn. The cost (102), the items (104) and the reward push 109 go
        /// before the reply 82704 with the rewards' ids.
        /// </summary>
        void FindTreasureSearch(ProtoFiles.HPFindTreasureLight light)
        {
            List<int> left = FindTreasure().LeftSearchTimes;
            List<JsonNode> rewards = host.ReadJson("activities.json")["findTreasure"].AsArray().Where(r => (int)r["poolType"] == light.Type).ToList();
            if (light.Type < 1 || light.Type > left.Count || rewards.Count == 0 || light.Times <= 0 || left[light.Type - 1] < light.Times)
            {
                Refuse(FIND_TREASURE_SEARCH_C, SEARCH_TIME_NOT_ENOUTH);
                return;
            }
            int cost = (int)rewards[0]["cost"] * light.Times;
            List<OutMessage> replies = Pay(State(), FIND_TREASURE_SEARCH_C, light.Type == 1 ? cost : 0, light.Type == 1 ? 0 : cost, 0, 0);
            if (replies == null) return;
            left[light.Type - 1] -= light.Times;
            ProtoFiles.HPFindTreasureLightRet ret = new ProtoFiles.HPFindTreasureLightRet();
            List<ProtoFiles.RewardItem> shown = new List<ProtoFiles.RewardItem>();
            for (int i = 0; i < light.Times; i++)
            {
                JsonNode reward = rewards[i % rewards.Count];
                ret.RewardId.Add((int)reward["id"]);
                replies.AddRange(Give((string)reward["items"], shown));
            }
            replies.Add(RewardPush(shown));
            replies.Add(new OutMessage { Id = FIND_TREASURE_SEARCH_S, Body = ret });
            Reply(FIND_TREASURE_SEARCH_C, replies);
        }

        ProtoFiles.HPRouletteGossipInfoRet Gossip()
        {
            if (gossip == null) gossip = Entry<ProtoFiles.HPRouletteGossipInfoRet>(ROULETTE_EIGHT_INFO_C);
            return gossip;
        }

        /// <summary>
        /// A turn of the eight-trigram wheel costs needGold and wins the first award not yet won
        /// (activities.json gives its items, which go into the bag); the client shows it. When
        /// all are won the turn is refused.
        /// </summary>
        void GossipRotate()
        {
            ProtoFiles.AwardsCfg award = Gossip().awardsCfg.FirstOrDefault(a => !a.isGet);
            if (award == null)
            {
                Refuse(ROULETTE_EIGHT_ROTATE_C, ERR_INVALID);
                return;
            }
            List<OutMessage> replies = Pay(State(), ROULETTE_EIGHT_ROTATE_C, 0, gossip.needGold, 0, 0);
            if (replies == null) return;
            award.isGet = true;
            replies.AddRange(Give((string)host.ReadJson("activities.json")["rouletteGossip"][award.id.ToString()], new List<ProtoFiles.RewardItem>()));
            replies.Add(new OutMessage
            {
                Id = ROULETTE_EIGHT_ROTATE_S,
                Body = new ProtoFiles.HPRouletteGossipRotateRet { awardsCfg = new ProtoFiles.AwardsCfg { id = award.id, isGet = true }, needGold = gossip.needGold },
            });
            Reply(ROULETTE_EIGHT_ROTATE_C, replies);
        }

        /// <summary>The refresh costs refreshGold and puts every award back on the wheel: the sync 102, then the info 84006.</summary>
        void GossipRefresh()
        {
            List<OutMessage> replies = Pay(State(), ROULETTE_EIGHT_ROTATE_REFRESH_C, 0, Gossip().refreshGold, 0, 0);
            if (replies == null) return;
            foreach (ProtoFiles.AwardsCfg a in gossip.awardsCfg) a.isGet = false;
            replies.Add(new OutMessage { Id = ROULETTE_EIGHT_INFO_S, Body = gossip });
            Reply(ROULETTE_EIGHT_ROTATE_REFRESH_C, replies);
        }

        /// <summary>
        /// An activity's counts that the player's file keeps in its PlayerInfo under name, a field that the
        /// class doesn't carry (so never sent): at first the fields of the entry for infoRequest in
        /// replies.json. change edits them; they come back as the info message T.
        /// </summary>
        T Counts<T>(string name, int infoRequest, Action<JsonNode> change)
        {
            JsonNode counts = null;
            ChangePlayerInfo(info =>
            {
                if (info[name] == null) info[name] = host.ReadJson("replies.json")[infoRequest.ToString()][0]["fields"].DeepClone();
                if (change != null) change(info[name]);
                counts = info[name].DeepClone();
            });
            return counts != null ? counts.Deserialize<T>(Messages.JsonOptions) : Entry<T>(infoRequest);
        }

        /// <summary>
        /// The ids of the next times prizes of a wheel of count prizes, in turn from the draws that the
        /// counts have had ("drawn"), which go on by times.
        /// </summary>
        static List<int> NextPrizes(JsonNode counts, int times, int count)
        {
            int drawn = (int?)counts["drawn"] ?? 0;
            counts["drawn"] = drawn + times;
            return Enumerable.Range(drawn, times).Select(i => i % count + 1).ToList();
        }

        ProtoFiles.HPRouletteInfoRet Roulette(Action<JsonNode> change = null)
        {
            return Counts<ProtoFiles.HPRouletteInfoRet>("Roulette", ROULETTE_INFO_C, change);
        }

        /// <summary>
        /// times draws of the lucky roulette (a draw or the ten-draw) take as many draws left and each
        /// adds rouletteCredits credits; each wins the wheel's next prize in turn (activities.json),
        /// which goes into the bag. The items (104) and the reward push 109 go before the reply 81806
        /// with the prizes' ids and the counts; more draws than are left are refused (error 81801).
        /// </summary>
        void RouletteRotate(ProtoFiles.HPRouletteRotate rotate)
        {
            if (rotate.times <= 0 || rotate.times > Roulette().rouletteLeftTimes)
            {
                Refuse(ROULETTE_ROTATE_C, ROULETTE_TIMES_LACK);
                return;
            }
            JsonNode table = host.ReadJson("activities.json");
            JsonObject prizes = table["roulette"].AsObject();
            ProtoFiles.HPRouletteRotateRet ret = new ProtoFiles.HPRouletteRotateRet();
            ProtoFiles.HPRouletteInfoRet counts = Roulette(c =>
            {
                ret.awardsCfgId.AddRange(NextPrizes(c, rotate.times, prizes.Count));
                c["rouletteLeftTimes"] = (int)c["rouletteLeftTimes"] - rotate.times;
                c["curCredits"] = (int)c["curCredits"] + rotate.times * (int)table["rouletteCredits"];
            });
            ret.curCredits = counts.curCredits;
            ret.rouletteLeftTimes = counts.rouletteLeftTimes;
            List<ProtoFiles.RewardItem> shown = new List<ProtoFiles.RewardItem>();
            List<OutMessage> replies = Give(string.Join(",", ret.awardsCfgId.Select(a => (string)prizes[a.ToString()])), shown);
            replies.Add(RewardPush(shown));
            replies.Add(new OutMessage { Id = ROULETTE_ROTATE_S, Body = ret });
            Reply(ROULETTE_ROTATE_C, replies);
        }

        /// <summary>
        /// A good of the roulette's points shop (rouletteExchange in activities.json) takes its credits
        /// and goes into the bag: the items (104) and the reward push 109, then the reply 81804 with the
        /// credits left; short credits are refused (error 81802).
        /// </summary>
        void RouletteExchange(ProtoFiles.HPRouletteCreditsExchange exchange)
        {
            JsonNode good = host.ReadJson("activities.json")["rouletteExchange"][exchange.cfgId.ToString()];
            if (good == null || Roulette().curCredits < (int)good["cost"])
            {
                Refuse(ROULETTE_CREDITS_EXCHANGE_C, good == null ? ERR_INVALID : ROULETTE_CREDITS_LACK);
                return;
            }
            ProtoFiles.HPRouletteInfoRet counts = Roulette(c => c["curCredits"] = (int)c["curCredits"] - (int)good["cost"]);
            List<ProtoFiles.RewardItem> shown = new List<ProtoFiles.RewardItem>();
            List<OutMessage> replies = Give((string)good["items"], shown);
            replies.Add(RewardPush(shown));
            replies.Add(new OutMessage { Id = ROULETTE_CREDITS_EXCHANGE_S, Body = new ProtoFiles.HPRouletteCreditsExchangeRet { curCredits = counts.curCredits } });
            Reply(ROULETTE_CREDITS_EXCHANGE_C, replies);
        }

        ProtoFiles.HPRouletteMoneyInfoRet RouletteMoney(Action<JsonNode> change = null)
        {
            return Counts<ProtoFiles.HPRouletteMoneyInfoRet>("RouletteMoney", ROULETTE_MONEY_INFO_C, change);
        }

        /// <summary>
        /// A spin of the money roulette uses a free spin while any is left; the other spins (1, 10 or
        /// 50) cost the gold that the client shows (rouletteMoneyCost in activities.json), which adds
        /// to the gold spent (yuanBaoCount). Each spin wins the wheel's next gold prize in turn. The
        /// gold (102), the info 84002 and the reward push 109 go before the reply 84004; short gold
        /// is refused (error 14).
        /// </summary>
        void RouletteMoneyRotate(ProtoFiles.HPRouletteMoneyRotate rotate)
        {
            JsonNode table = host.ReadJson("activities.json");
            JsonNode cost = table["rouletteMoneyCost"][rotate.times.ToString()];
            if (cost == null)
            {
                Refuse(ROULETTE_MONEY_ROTATE_C, ERR_INVALID);
                return;
            }
            bool free = rotate.times == 1 && RouletteMoney().rouletteLeftTimes > 0;
            List<OutMessage> replies = Pay(State(), ROULETTE_MONEY_ROTATE_C, 0, free ? 0 : (int)cost, 0, 0);
            if (replies == null) return;
            JsonObject prizes = table["rouletteMoney"].AsObject();
            ProtoFiles.HPRouletteMoneyRotateRet ret = new ProtoFiles.HPRouletteMoneyRotateRet();
            ProtoFiles.HPRouletteMoneyInfoRet counts = RouletteMoney(c =>
            {
                ret.awardsCfgId.AddRange(NextPrizes(c, rotate.times, prizes.Count));
                if (free) c["rouletteLeftTimes"] = (int)c["rouletteLeftTimes"] - 1;
                else c["yuanBaoCount"] = (int)c["yuanBaoCount"] + (int)cost;
            });
            ret.rouletteLeftTimes = counts.rouletteLeftTimes;
            List<ProtoFiles.RewardItem> shown = ret.awardsCfgId
                .Select(a => new ProtoFiles.RewardItem { ItemType = GOODS_PLAYER_ATTR, ItemId = ATTR_GOLD, ItemCount = (int)prizes[a.ToString()] }).ToList();
            replies.AddRange(ChangePlayerInfo(info => info["Gold"] = (int)info["Gold"] + shown.Sum(r => r.ItemCount)));
            replies.Add(new OutMessage { Id = ROULETTE_MONEY_INFO_S, Body = counts });
            replies.Add(RewardPush(shown));
            replies.Add(new OutMessage { Id = ROULETTE_MONEY_ROTATE_S, Body = ret });
            Reply(ROULETTE_MONEY_ROTATE_C, replies);
        }

        ProtoFiles.HPLuckyBoxRet LuckyBox(Action<JsonNode> change = null)
        {
            return Counts<ProtoFiles.HPLuckyBoxRet>("LuckyBox", LUCKBOX_INFO_C, change);
        }

        /// <summary>
        /// The key of the box that the info offers (cfgId) opens it once: its award (luckyBox in
        /// activities.json) goes into the bag (104) with the reward push 109 and the box is kept as
        /// opened (cfgId 0), then the reply 81904; any other key is refused (error 80107).
        /// </summary>
        void LuckyBoxOpen(ProtoFiles.HPLuckBoxExchange exchange)
        {
            JsonNode award = host.ReadJson("activities.json")["luckyBox"][exchange.cfgId.ToString()];
            if (award == null || LuckyBox().cfgId != exchange.cfgId)
            {
                Refuse(LUCKBOX_EXCHANGE_C, ACTIVITY_AWARDS_HAS_GOT);
                return;
            }
            ProtoFiles.HPLuckyBoxRet box = LuckyBox(b => b["cfgId"] = 0);
            List<ProtoFiles.RewardItem> shown = new List<ProtoFiles.RewardItem>();
            List<OutMessage> replies = Give((string)award, shown);
            replies.Add(RewardPush(shown));
            replies.Add(new OutMessage { Id = LUCKBOX_EXCHANGE_S, Body = new ProtoFiles.HPLuckBoxExchangeRet { leftTime = box.leftTime } });
            Reply(LUCKBOX_EXCHANGE_C, replies);
        }

        ProtoFiles.HPWordsExchangeInfo WordsExchange(Action<JsonNode> change = null)
        {
            return Counts<ProtoFiles.HPWordsExchangeInfo>("WordsExchange", WORDS_EXCHANGE_INFO_C, change);
        }

        /// <summary>
        /// An exchange of its Type (for type 4, the one whose material is the ItemId picked) takes its
        /// materials (push 110) and one of the type's exchanges left (none left: error 80109; a count
        /// under 0 has no limit), and gives its reward: the items (104) and the reward push 109, then
        /// the reply 80504 repeats the request. Short materials are refused (error 3002).
        /// </summary>
        void WordsExchangeSwap(ProtoFiles.HPWordsExchange exchange)
        {
            JsonNode row = host.ReadJson("activities.json")["wordsExchange"].AsArray()
                .FirstOrDefault(r => (int)r["type"] == exchange.Type && (exchange.Type != 4 || ((string)r["need"]).Split('_')[1] == exchange.ItemId.ToString()));
            List<int> left = WordsExchange().LeftExchangeTimes;
            if (row == null || exchange.Type > left.Count || left[exchange.Type - 1] == 0)
            {
                Refuse(WORDS_EXCHANGE_C, row == null ? ERR_INVALID : DAYLI_TIMES_LIMIT);
                return;
            }
            string[] need = ((string)row["need"]).Split('_');
            List<OutMessage> replies = TakeItem(int.Parse(need[1]), int.Parse(need[2]));
            if (replies.Count == 0)
            {
                Refuse(WORDS_EXCHANGE_C, ITEM_NOT_ENOUGH);
                return;
            }
            if (left[exchange.Type - 1] > 0) WordsExchange(w => w["LeftExchangeTimes"][exchange.Type - 1] = left[exchange.Type - 1] - 1);
            List<ProtoFiles.RewardItem> shown = new List<ProtoFiles.RewardItem>();
            replies.AddRange(Give((string)row["obtain"], shown));
            replies.Add(RewardPush(shown));
            replies.Add(new OutMessage { Id = WORDS_EXCHANGE_S, Body = new ProtoFiles.HPWordsExchange { Type = exchange.Type, ItemId = exchange.ItemId } });
            Reply(WORDS_EXCHANGE_C, replies);
        }

        ProtoFiles.HPCommendationTribe Tribe(Action<JsonNode> change = null)
        {
            return Counts<ProtoFiles.HPCommendationTribe>("Tribe", COMMENDATION_TRIBE_INFO_C, change);
        }

        /// <summary>
        /// A draw takes the current stage's score (activities.json) from the draws left and gives
        /// the stage's award: the items (104) and the reward push 109, then the reply 82504; too
        /// few draws left are refused (error 82501).
        /// </summary>
        void TribeDraw()
        {
            ProtoFiles.HPCommendationTribe tribe = Tribe();
            JsonNode stage = host.ReadJson("activities.json")["tribeAward"][tribe.curStage.ToString()];
            if (stage == null || tribe.leftCount < (int)stage["score"])
            {
                Refuse(COMMENDATION_TRIBE_LUCK_C, LIGHT_TIMES_NOT_ENOUGH);
                return;
            }
            Tribe(t => t["leftCount"] = tribe.leftCount - (int)stage["score"]);
            List<ProtoFiles.RewardItem> shown = new List<ProtoFiles.RewardItem>();
            List<OutMessage> replies = Give((string)stage["award"], shown);
            replies.Add(RewardPush(shown));
            replies.Add(new OutMessage { Id = COMMENDATION_TRIBE_LUCK_S, Body = new ProtoFiles.HPCommendationTribeLuck { rewards = (string)stage["award"] } });
            Reply(COMMENDATION_TRIBE_LUCK_C, replies);
        }

        ProtoFiles.TimeLimitPurchase TimeLimit(Action<JsonNode> change = null)
        {
            return Counts<ProtoFiles.TimeLimitPurchase>("TimeLimitPurchase", TIME_LIMIT_PURCHASE_INFO_C, change);
        }

        /// <summary>
        /// An offer of the limited sale (timeLimitPurchase in activities.json) takes the gold of the price shown
        /// and goes into the bag; its purchases (buyTimes) and its stock left (leftBuyTimes, -1 without a limit)
        /// are counted. The gold (102), the items (104) and the reward push 109 go before the info 81502. An offer
        /// bought to its limit or with no stock left is refused (error 81503), short gold too (error 14).
        /// </summary>
        void TimeLimitBuy(ProtoFiles.HPTimeLimitBuy buy)
        {
            JsonNode offer = host.ReadJson("activities.json")["timeLimitPurchase"][buy.cfgId.ToString()];
            ProtoFiles.TimeLimitItem item = TimeLimit().timeLimitItems.FirstOrDefault(i => i.id == buy.cfgId);
            if (offer == null || item == null || item.buyTimes >= (int)offer["limit"] || item.leftBuyTimes == 0)
            {
                Refuse(TIME_LIMIT_BUY_C, offer == null || item == null ? ERR_INVALID : TIME_LIMIT_ALL_BUY_TIMES_LIMIT);
                return;
            }
            List<OutMessage> replies = Pay(State(), TIME_LIMIT_BUY_C, 0, (int)offer["price"], 0, 0);
            if (replies == null) return;
            ProtoFiles.TimeLimitPurchase counts = TimeLimit(c =>
            {
                JsonNode bought = c["timeLimitItems"].AsArray().First(i => (int)i["id"] == buy.cfgId);
                bought["buyTimes"] = item.buyTimes + 1;
                if (item.leftBuyTimes > 0) bought["leftBuyTimes"] = item.leftBuyTimes - 1;
            });
            List<ProtoFiles.RewardItem> shown = new List<ProtoFiles.RewardItem>();
            replies.AddRange(Give((string)offer["items"], shown));
            replies.Add(RewardPush(shown));
            replies.Add(new OutMessage { Id = TIME_LIMIT_PURCHASE_INFO_S, Body = counts });
            Reply(TIME_LIMIT_BUY_C, replies);
        }

        ProtoFiles.HPExpeditionArmoryInfoRet Armory(Action<JsonNode> change = null)
        {
            return Counts<ProtoFiles.HPExpeditionArmoryInfoRet>("ExpeditionArmory", EXPEDITION_ARMORY_INFO_C, change);
        }

        /// <summary>The player's total of the donations (selfTotalExp), kept from the entry for 81403.</summary>
        ProtoFiles.HPExpeditionArmoryRankingRet ArmoryTotal(Action<JsonNode> change = null)
        {
            return Counts<ProtoFiles.HPExpeditionArmoryRankingRet>("ExpeditionRanking", EXPEDITION_ARMORY_RANKING_C, change);
        }

        /// <summary>
        /// The donation ranking: the rows of the entry for 81403 and the player's own row (the main
        /// role's name and the player's total), by contribution, the ranks counted again.
        /// </summary>
        ProtoFiles.HPExpeditionArmoryRankingRet ArmoryRanking()
        {
            List<OutMessage> state = State();
            ProtoFiles.HPExpeditionArmoryRankingRet ranking = Entry<ProtoFiles.HPExpeditionArmoryRankingRet>(EXPEDITION_ARMORY_RANKING_C);
            ranking.selfTotalExp = ArmoryTotal().selfTotalExp;
            ranking.rankItem.RemoveAll(r => r.playerId == PlayerId(state));
            ranking.rankItem.Add(new ProtoFiles.ExpeditionArmoryRankItem { playerId = PlayerId(state), name = MainRole(state)?.Name ?? "", exp = ranking.selfTotalExp });
            List<ProtoFiles.ExpeditionArmoryRankItem> rows = ranking.rankItem.OrderByDescending(r => r.exp).ToList();
            ranking.rankItem.Clear();
            ranking.rankItem.AddRange(rows);
            for (int i = 0; i < rows.Count; i++) rows[i].rank = i + 1;
            return ranking;
        }

        /// <summary>
        /// A donation takes count crates of its kind (activities.json) from the bag (push 110) and
        /// adds their contribution to the current stage's progress (up to its need), to the
        /// player's part of it and to the player's total in the ranking, all kept in the player's
        /// file. The client registers no reply; it asks for the info (81401) next. Without the
        /// crates nothing changes.
        /// </summary>
        void Donate(ProtoFiles.HPExpeditionArmoryItemUse use)
        {
            JsonNode donation = host.ReadJson("activities.json")["expeditionDonation"][use.id.ToString()];
            ProtoFiles.HPExpeditionArmoryInfoRet armory = Armory();
            bool staged = armory.expeditionArmoryStage.Any(s => s.stage == armory.curStage);
            List<OutMessage> replies = donation != null && staged && use.count > 0 ? TakeItem((int)donation["itemId"], use.count) : new List<OutMessage>();
            if (replies.Count > 0)
            {
                int exp = (int)donation["exp"] * use.count;
                Armory(a =>
                {
                    JsonNode stage = a["expeditionArmoryStage"].AsArray().First(s => (int)s["stage"] == (int)a["curStage"]);
                    stage["curExp"] = Math.Min((int)stage["needExp"], ((int?)stage["curExp"] ?? 0) + exp);
                    stage["personalStageExp"] = ((int?)stage["personalStageExp"] ?? 0) + exp;
                });
                ArmoryTotal(r => r["selfTotalExp"] = ((int?)r["selfTotalExp"] ?? 0) + exp);
            }
            Reply(EXPEDITION_ARMORY_USE_ITEM_C, replies);
        }

        /// <summary>
        /// A claim of a tier of table (activities.json: its sum and awards) that the player's total reaches and that
        /// the claimed ids (got) don't hold: its awards go into the bag (104) with the reward push 109; then keep
        /// marks it claimed in the player's file. A tier claimed is refused (error 80107), one not reached with
        /// the code short names; this gives null then.
        /// </summary>
        List<OutMessage> ClaimTier(int request, string table, int tier, int total, List<int> got, int shortCode, Action keep)
        {
            JsonNode row = host.ReadJson("activities.json")[table][tier.ToString()];
            int error = row == null ? ERR_INVALID : got.Contains(tier) ? ACTIVITY_AWARDS_HAS_GOT : total < (int)row["sum"] ? shortCode : 0;
            if (error != 0)
            {
                Refuse(request, error);
                return null;
            }
            keep();
            List<ProtoFiles.RewardItem> shown = new List<ProtoFiles.RewardItem>();
            List<OutMessage> replies = Give((string)row["awards"], shown);
            replies.Add(RewardPush(shown));
            return replies;
        }

        /// <summary>The gold that the player's file says was recharged (PlayerInfo's Recharge; no purchase here adds to it).</summary>
        int Recharged()
        {
            return PlayerInfo(State())?.Recharge ?? 0;
        }

        /// <summary>The recharge total (80202): the player's Recharge, with the tiers claimed (AccRecharge in the player's file).</summary>
        ProtoFiles.HPAccRechargeInfoRet AccRecharge(Action<JsonNode> change = null)
        {
            ProtoFiles.HPAccRechargeInfoRet info = Counts<ProtoFiles.HPAccRechargeInfoRet>("AccRecharge", ACC_RECHARGE_INFO_C, change);
            info.AccRechargeGold = Recharged();
            return info;
        }

        void AccRechargeClaim(int tier)
        {
            ProtoFiles.HPAccRechargeInfoRet info = AccRecharge();
            List<OutMessage> replies = ClaimTier(GET_ACC_RECHARGE_AWARD_C, "accRecharge", tier, info.AccRechargeGold, info.GotAwardCfgId,
                RECHARGE_NUM_LACK, () => AccRecharge(c => c["GotAwardCfgId"].AsArray().Add(tier)));
            if (replies == null) return;
            replies.Add(new OutMessage { Id = GET_ACC_RECHARGE_AWARD_S, Body = new ProtoFiles.HPGetAccRechargeAwardRet { GotAwardCfgId = tier, SurplusTime = info.SurplusTime } });
            Reply(GET_ACC_RECHARGE_AWARD_C, replies);
        }

        /// <summary>The single-recharge tiers (81002): those that the player's Recharge reaches and that are not claimed (SingleRecharge in the player's file) can be claimed.</summary>
        ProtoFiles.HPSingleRechargeInfoRet SingleRecharge(Action<JsonNode> change = null)
        {
            ProtoFiles.HPSingleRechargeInfoRet info = Counts<ProtoFiles.HPSingleRechargeInfoRet>("SingleRecharge", SINGLE_RECHARGE_INFO_C, change);
            int recharged = Recharged();
            info.CanGetAwardCfgId.Clear();
            foreach (KeyValuePair<string, JsonNode> tier in host.ReadJson("activities.json")["singleRecharge"].AsObject())
            {
                if (recharged >= (int)tier.Value["sum"] && !info.GotAwardCfgId.Contains(int.Parse(tier.Key))) info.CanGetAwardCfgId.Add(int.Parse(tier.Key));
            }
            return info;
        }

        void SingleRechargeClaim(int tier)
        {
            ProtoFiles.HPSingleRechargeInfoRet info = SingleRecharge();
            List<OutMessage> replies = ClaimTier(SINGLE_RECHARGE_AWARD_C, "singleRecharge", tier, Recharged(), info.GotAwardCfgId,
                RECHARGE_NUM_LACK, () => SingleRecharge(c => c["GotAwardCfgId"].AsArray().Add(tier)));
            if (replies == null) return;
            replies.Add(new OutMessage { Id = SINGLE_RECHARGE_AWARD_S, Body = new ProtoFiles.HPSingleRechargeAwardsRet { GotAwardCfgId = tier, SurplusTime = info.SurplusTime } });
            Reply(SINGLE_RECHARGE_AWARD_C, replies);
        }

        /// <summary>Counts gold that the player spends into PlayerInfo's GoldSpent (a field the class doesn't carry), the spending total.</summary>
        static void Spend(JsonNode info, int gold)
        {
            info["GoldSpent"] = ((int?)info["GoldSpent"] ?? 0) + gold;
        }

        /// <summary>The spending total (80402): the gold the player spent (GoldSpent), with the tiers claimed (AccConsume in the player's file).</summary>
        ProtoFiles.HPAccConsumeInfoRet AccConsume(Action<JsonNode> change = null)
        {
            int spent = (int?)InfoValue("GoldSpent") ?? 0;
            ProtoFiles.HPAccConsumeInfoRet info = Counts<ProtoFiles.HPAccConsumeInfoRet>("AccConsume", ACC_CONSUME_INFO_C, change);
            info.AccConsumeGold = spent;
            return info;
        }

        void AccConsumeClaim(int tier)
        {
            ProtoFiles.HPAccConsumeInfoRet info = AccConsume();
            List<OutMessage> replies = ClaimTier(GET_ACC_CONSUME_AWARD_C, "accConsume", tier, info.AccConsumeGold, info.GotAwardCfgId,
                ACC_CONSUME_NOT_REACH, () => AccConsume(c => c["GotAwardCfgId"].AsArray().Add(tier)));
            if (replies == null) return;
            replies.Add(new OutMessage { Id = GET_ACC_CONSUME_AWARD_S, Body = new ProtoFiles.HPGetAccConsumeAwardRet { GotAwardCfgId = tier, SurplusTime = info.SurplusTime } });
            Reply(GET_ACC_CONSUME_AWARD_C, replies);
        }

        /// <summary>The days of login and the days claimed (AccLogin in the player's file; lastDay is the last day counted).</summary>
        ProtoFiles.HPAccLoginInfoRet AccLogin(Action<JsonNode> change = null)
        {
            return Counts<ProtoFiles.HPAccLoginInfoRet>("AccLogin", ACC_LOGIN_INFO_C, change);
        }

        /// <summary>A login (or the role's creation) on a day not counted yet adds one to the player's days of login.</summary>
        void CountLoginDay()
        {
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            AccLogin(c =>
            {
                if ((string)c["lastDay"] == today) return;
                c["lastDay"] = today;
                c["loginDays"] = (int)c["loginDays"] + 1;
            });
        }

        void AccLoginClaim(int day)
        {
            ProtoFiles.HPAccLoginInfoRet info = AccLogin();
            List<OutMessage> replies = ClaimTier(ACC_LOGIN_AWARDS_C, "accLogin", day, info.loginDays, info.gotAwardCfgId,
                ACC_LOGIN_DAYS_LACK, () => info = AccLogin(c => c["gotAwardCfgId"].AsArray().Add(day)));
            if (replies == null) return;
            ProtoFiles.HPAccLoginAwardsRet ret = new ProtoFiles.HPAccLoginAwardsRet { leftTime = info.leftTime };
            ret.gotAwardCfgId.AddRange(info.gotAwardCfgId);
            replies.Add(new OutMessage { Id = ACC_LOGIN_AWARDS_S, Body = ret });
            Reply(ACC_LOGIN_AWARDS_C, replies);
        }

        /// <summary>Whether the VIP welfare was claimed today (VipWelfareDay in the player's file).</summary>
        bool VipWelfareToday()
        {
            return (string)InfoValue("VipWelfareDay") == DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// The VIP welfare gives the gift of the player's VIP level (activities.json "vipWelfare") once a day: the
        /// items (104) and the reward push 109, then the reply 81204. Claimed today: error 80107; below VIP 1: error 16.
        /// </summary>
        void VipWelfareClaim()
        {
            int vip = PlayerInfo(State())?.VipLevel ?? 0;
            JsonNode gift = host.ReadJson("activities.json")["vipWelfare"][vip.ToString()];
            int error = gift == null ? (vip < 1 ? VIP_LEVEL_LOW : ERR_INVALID) : VipWelfareToday() ? ACTIVITY_AWARDS_HAS_GOT : 0;
            if (error != 0)
            {
                Refuse(VIP_WELFARE_AWARD_C, error);
                return;
            }
            ChangePlayerInfo(info => info["VipWelfareDay"] = DateTime.Now.ToString("yyyy-MM-dd"));
            List<ProtoFiles.RewardItem> shown = new List<ProtoFiles.RewardItem>();
            List<OutMessage> replies = Give((string)gift, shown);
            replies.Add(RewardPush(shown));
            replies.Add(new OutMessage { Id = VIP_WELFARE_AWARD_S, Body = new ProtoFiles.HPVipWelfareRewardRet { awardStatus = 1 } });
            Reply(VIP_WELFARE_AWARD_C, replies);
        }
    }
}
