// Stand-in for the game server (not rebuilt): the requests of skills, activation, battles and the arena,
// answered from the request and the player's file (see GameSession.cs). A skill carry (4001) keeps the
// slots that it names in the role's skill bag (HPSkillInfo, 120) and sends it before the reply 4002. A
// mount's activation (4101) takes its price (data/mounts.json) from the player's gold and keeps the
// mount (102 and 127 go out), or, short of gold, answers error 14. A battle (204) is fought on the map
// that it names: a hang-up moves the player's stage there (107), the drop of that map (data/maps.json)
// enters the bag (104), the coin and EXP of its award go to the player (102, 103) and the replies of
// replies.json carry the map, its foe and the drop. A mount's upgrade (4107) takes the fodder its Type
// names, Times of it, and raises the mount named by its exp (data/mounts.json); the beast of the
// beast gift comes with the gift's items. A star-up (208) takes the soul stones named, counts them in
// the day's tries of the VIP level (107) and adds their exp to the hero's stars (data/stars.json).
// A boss attempt bought (11005), an elite one (11009, within the VIP level's purchases) and a fast fight (11003,
// a free one first, else bought) take the gold that the client shows (data/fights.json) and keep the counts in
// the state (107); the fast fight reports the player's stage and gives its award. The arena's
// challenges are counted in the session: a purchase (8005) takes the price shown from the gold and adds
// one, a challenge (8009) takes one, and the defender list (8001) shows the count kept. The player's own
// row of the arena (8001, 8007) is the player's main role; a challenge fights the rival of the rank it
// names (the battle of 204 as an arena fight, 111) and answers 8010 with both rows, its record going
// into the player's mails (13002). The honour shop's
// purchase (19003) and refresh (19005) take their honour from the player's file, the purchase giving its item.
// A hero sent to battle (6005) keeps Status 1; a training (6007) takes the cost shown and rolls a preview of the
// hero's four base attributes, which the save (6009) applies (data/mercenaries.json); a ring activated (207) is
// kept for its hero when his stars reach it; a skill upgrade (4007) takes the books named and adds their exp to
// the skill named, raising its level (data/skills.json). Each goes back in the pushes that carry it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace GameServer
{
    public partial class GameSession
    {
        public const int ROLE_CARRY_SKILL_C = 4001;
        public const int ROLE_CARRY_SKILL_S = 4002;
        public const int ROLE_BUY_MOUNTS_C = 4101;
        public const int MOUNTS_LEVELUP_C = 4107;
        public const int ROLE_INC_STAR_EXP_C = 208;
        public const int ROLE_FIGHT_C = 6005;
        public const int ROLE_FIGHT_S = 6006;
        public const int ROLE_BAPTIZE_C = 6007;
        public const int ROLE_BAPTIZE_S = 6008;
        public const int ROLE_REPLACE_C = 6009;
        public const int ROLE_REPLACE_S = 6010;
        public const int ROLE_RING_ACTIVE_C = 207;
        public const int ROLE_RING_INFO_S = 123;
        public const int SKILL_LEVELUP_C = 4007;
        public const int SKILL_LEVELUP_S = 4008;
        public const int BATTLE_REQUEST_C = 204;
        public const int BUY_FAST_FIGHT_TIMES_C = 11003;
        public const int BATTLE_FAST_FIGHT_S = 11002;
        public const int BUY_FAST_FIGHT_TIMES_S = 11004;
        public const int BUY_BOSS_FIGHT_TIMES_C = 11005;
        public const int BUY_BOSS_FIGHT_TIMES_S = 11006;
        public const int BUY_ELITE_FIGHT_TIMES_C = 11009;
        public const int BUY_ELITE_FIGHT_TIMES_S = 11010;
        public const int ARENA_DEFENDER_LIST_C = 8001;
        public const int BUY_CHALLENGE_TIMES_C = 8005;
        public const int BUY_CHALLENGE_TIMES_S = 8006;
        public const int CHALLENGE_DEFENDER_C = 8009;
        public const int CHALLENGE_DEFENDER_S = 8010;
        public const int ARENA_RANKING_LIST_C = 8007;
        public const int REPLACE_DEFENDER_LIST_C = 8003;
        public const int BATTLE_INFO_S = 111;
        public const int HONOR_SHOP_LIST_C = 19001;
        public const int HONOR_SHOP_BUY_C = 19003;
        public const int HONOR_SHOP_BUY_S = 19004;
        public const int HONOR_SHOP_REFRESH_C = 19005;

        /// <summary>The client's error code (errorCode.xml) for too little honour.</summary>
        public const int ERR_HONOUR = 18;

        /// <summary>The client's error code (errorCode.xml) for no star-up tries left today (STAR_STONE_TIMES_NOT_ENOUGH).</summary>
        public const int ERR_STAR_TRIES = 6005;

        /// <summary>The client's error code (errorCode.xml) for a hero that the player has not got.</summary>
        public const int ERR_HERO = 21;

        /// <summary>The base attributes that a training rolls, in the order of HPRoleBaptizeRet.Values (attr 1-4).</summary>
        static readonly int[] TrainedAttrs = { 1, 2, 3, 4 };

        /// <summary>The training previews of this connection by hero (RoleId), which a save (6009) applies.</summary>
        readonly Dictionary<int, int[]> trainings = new Dictionary<int, int[]>();

        /// <summary>The client's error code (errorCode.xml) for no elite purchases left (ELITE_MAP_BUY_TIMES_NOT_ENOUGH).</summary>
        public const int ERR_ELITE_BUYS = 11011;

        /// <summary>HPChallengeDefenderRet.ChallengeResult that HPChallengeDefenderProcess passes on: the fight is over.</summary>
        public const int CHALLENGE_DONE = 2;

        /// <summary>A hang-up battle (HPBattleRequest.battleType 1) makes its map the player's stage.</summary>
        public const int BATTLE_HANG_UP = 1;

        /// <summary>The arena challenges left in this session; -1 until the first arena request reads them.</summary>
        int arenaTimes = -1;

        /// <summary>
        /// The honour spent in the honour shop in this connection, which the client keeps off the honour of each
        /// 102 (UI_jingji_win.tempCostHonor): Reply adds it back to each 102.
        /// </summary>
        int honourSpent;

        /// <summary>The gold a challenge costs, as the defender list (8002) shows it.</summary>
        int arenaPrice;

        bool HandleRole(int id, byte[] body)
        {
            switch (id)
            {
                case ROLE_CARRY_SKILL_C:
                    CarrySkills(Read<ProtoFiles.HPSkillCarry>(body));
                    return true;
                case SKILL_LEVELUP_C:
                    UpgradeSkill(Read<ProtoFiles.HPSkillLevelup>(body));
                    return true;
                case ROLE_BUY_MOUNTS_C:
                    ActivateMount(Read<ProtoFiles.HPActiveMountReq>(body));
                    return true;
                case MOUNTS_LEVELUP_C:
                    UpgradeMount(Read<ProtoFiles.HPUpgradeMountReq>(body));
                    return true;
                case ROLE_INC_STAR_EXP_C:
                    ProtoFiles.HPRoleIncStarExp star = Read<ProtoFiles.HPRoleIncStarExp>(body);
                    if (star.ItemId.Count == 0) return false;
                    StarUp(star);
                    return true;
                case ROLE_FIGHT_C:
                    SendToBattle(Read<ProtoFiles.HPRoleFight>(body).RoleId);
                    return true;
                case ROLE_BAPTIZE_C:
                    Train(Read<ProtoFiles.HPRoleBaptize>(body));
                    return true;
                case ROLE_REPLACE_C:
                    SaveTraining(Read<ProtoFiles.HPRoleAttrReplace>(body).RoleId);
                    return true;
                case ROLE_RING_ACTIVE_C:
                    ActivateRing(Read<ProtoFiles.HPRoleRingActive>(body));
                    return true;
                case BATTLE_REQUEST_C:
                    Battle(Read<ProtoFiles.HPBattleRequest>(body));
                    return true;
                case BUY_BOSS_FIGHT_TIMES_C:
                    BuyBossFight();
                    return true;
                case BUY_ELITE_FIGHT_TIMES_C:
                    BuyEliteFight();
                    return true;
                case BUY_FAST_FIGHT_TIMES_C:
                    FastFight();
                    return true;
                case ARENA_DEFENDER_LIST_C:
                    ArenaList();
                    return true;
                case BUY_CHALLENGE_TIMES_C:
                    BuyChallenge();
                    return true;
                case CHALLENGE_DEFENDER_C:
                    Challenge(Read<ProtoFiles.HPChallengeDefender>(body));
                    return true;
                case ARENA_RANKING_LIST_C:
                    ArenaRanking();
                    return true;
                case HONOR_SHOP_BUY_C:
                    BuyHonourItem(Read<ProtoFiles.HPHonorBuy>(body));
                    return true;
                case HONOR_SHOP_REFRESH_C:
                    RefreshHonourShop();
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The slots of the request (SkillId) become the role's bag SkillBagId (1 fight, 2 arena, 3
        /// defence: SkillId1-3 of its HPSkillInfo); the bag 120 goes before the reply 4002.
        /// </summary>
        void CarrySkills(ProtoFiles.HPSkillCarry carry)
        {
            List<OutMessage> replies = host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPSkillInfo" || (int)entry["fields"]["RoleId"] != carry.RoleId) return false;
                if (carry.SkillBagId < 1 || carry.SkillBagId > 3) return false;
                entry["fields"]["SkillId" + carry.SkillBagId] = new JsonArray(carry.SkillId.Select(s => (JsonNode)s).ToArray());
                return true;
            });
            replies.Add(new OutMessage { Id = ROLE_CARRY_SKILL_S, Body = new ProtoFiles.HPSkillCarryRet { RoleId = carry.RoleId } });
            Reply(ROLE_CARRY_SKILL_C, replies);
        }

        /// <summary>
        /// A skill upgrade feeds ItemCount books of the ItemId named to the player's skill of the SkillId named
        /// (its item id): the books leave the bag (110; short, the error 3002) and each adds its exp
        /// (data/skills.json "books": the item table's skillExp) to the skill's Exp. A level's exp turns into
        /// the next level while the table has one and the main role has the level that it asks for
        /// (skills.json "levels": skillEnhance's skillExp and roleLevel, by level). The skill sync 106 goes
        /// before the reply 4008, which says whether the skill rose.
        /// </summary>
        void UpgradeSkill(ProtoFiles.HPSkillLevelup upgrade)
        {
            JsonNode table = host.ReadJson("skills.json");
            JsonArray levels = table["levels"][upgrade.SkillId.ToString()]?.AsArray();
            int bookExp = (int?)table["books"][upgrade.ItemId.ToString()] ?? 0;
            List<OutMessage> state = State();
            ProtoFiles.SkillInfo skill = state.Select(m => m.Body).OfType<ProtoFiles.HPSkillInfoSync>().SelectMany(s => s.SkillInfos)
                .FirstOrDefault(s => s.ItemId == upgrade.SkillId);
            if (skill == null || skill.SkillLevel < 1 || levels == null || bookExp == 0 || upgrade.ItemCount < 1)
            {
                Refuse(SKILL_LEVELUP_C, ERR_INVALID);
                return;
            }
            List<OutMessage> replies = Pay(state, SKILL_LEVELUP_C, 0, 0, upgrade.ItemId, upgrade.ItemCount);
            if (replies == null) return;
            int roleLevel = MainRole(state)?.Level ?? 0;
            int level = skill.SkillLevel, exp = skill.Exp + bookExp * upgrade.ItemCount;
            while (level < levels.Count && exp >= (int)levels[level - 1]["exp"] && roleLevel >= (int)levels[level - 1]["roleLevel"])
            {
                exp -= (int)levels[level - 1]["exp"];
                level++;
            }
            replies.AddRange(host.ChangePlayer(account, entry =>
            {
                JsonNode info = (string)entry["type"] == "HPSkillInfoSync"
                    ? entry["fields"]["SkillInfos"].AsArray().FirstOrDefault(s => (int)s["Id"] == skill.Id) : null;
                if (info == null) return false;
                info["SkillLevel"] = level;
                info["Exp"] = exp;
                return true;
            }));
            replies.Add(new OutMessage { Id = SKILL_LEVELUP_S, Body = new ProtoFiles.HPSkillLevelupRet { IsLevelup = level > skill.SkillLevel, SkillId = upgrade.SkillId } });
            Reply(SKILL_LEVELUP_C, replies);
        }

        /// <summary>
        /// A mount the player has not got costs the gold of data/mounts.json (the mounts table's gold;
        /// the beast gift's price for the beast, as its window shows it). With the gold, it is taken
        /// (102) and the mount is kept at level 1 (127, which the client reads as activated); the
        /// client registers no reply. Short of gold, the error 14 answers; a mount owned or not for sale gets none.
        /// A mount with a "gift" (the beast: GameConfig.BeastGiftAwardStr, which its page lists) brings
        /// those items into the bag (104).
        /// </summary>
        void ActivateMount(ProtoFiles.HPActiveMountReq activate)
        {
            List<OutMessage> state = State();
            bool owned = state.Select(m => m.Body).OfType<ProtoFiles.HPMountsInfoSync>().SelectMany(s => s.MountsInfo).Any(m => m.Id == activate.Id);
            JsonNode mount = host.ReadJson("mounts.json")[activate.Id.ToString()];
            JsonNode price = mount?["gold"];
            if (owned || price == null)
            {
                Reply(ROLE_BUY_MOUNTS_C, new List<OutMessage>());
                return;
            }
            List<OutMessage> replies = Pay(state, ROLE_BUY_MOUNTS_C, 0, (int)price, 0, 0);
            if (replies == null) return;
            replies.AddRange(host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPMountsInfoSync") return false;
                entry["fields"]["MountsInfo"].AsArray().Add(new JsonObject { ["Id"] = activate.Id, ["Level"] = 1, ["Exp"] = 0 });
                return true;
            }));
            foreach (JsonNode item in mount["gift"]?.AsArray() ?? new JsonArray())
            {
                replies.AddRange(AddItem((int)item["itemId"], (int)item["count"]));
            }
            Reply(ROLE_BUY_MOUNTS_C, replies);
        }

        /// <summary>
        /// A mount's upgrade takes Times of the fodder that its Type names (data/mounts.json "fodderTypes": 1 the
        /// normal, 2 the senior cost of MountsEnhance; the ItemID the client sends is not read) from the bag (110) and adds
        /// Times its exp (data/mounts.json "fodder": the item table's skillExp, which the mounts
        /// window shows) to the mount named; each level's "exp" (MountsEnhance) turns into the next
        /// level, up to the last. The mounts sync 127 follows; short of fodder, the error 3002 answers.
        /// </summary>
        void UpgradeMount(ProtoFiles.HPUpgradeMountReq upgrade)
        {
            JsonNode table = host.ReadJson("mounts.json");
            JsonArray levels = table[upgrade.Id.ToString()]?["exp"]?.AsArray();
            int itemId = (int?)table["fodderTypes"][upgrade.Type.ToString()] ?? 0;
            int fodder = (int?)table["fodder"][itemId.ToString()] ?? 0;
            List<OutMessage> state = State();
            ProtoFiles.MountInfo owned = state.Select(m => m.Body).OfType<ProtoFiles.HPMountsInfoSync>().SelectMany(s => s.MountsInfo).FirstOrDefault(m => m.Id == upgrade.Id);
            int times = Math.Max(upgrade.Times, 1);
            if (owned == null || levels == null || fodder == 0)
            {
                Refuse(MOUNTS_LEVELUP_C, ERR_INVALID);
                return;
            }
            List<OutMessage> replies = Pay(state, MOUNTS_LEVELUP_C, 0, 0, itemId, times);
            if (replies == null) return;
            int level = owned.Level, exp = owned.Exp + fodder * times;
            while (level < levels.Count && exp >= (int)levels[level - 1])
            {
                exp -= (int)levels[level - 1];
                level++;
            }
            replies.AddRange(host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPMountsInfoSync") return false;
                JsonNode info = entry["fields"]["MountsInfo"].AsArray().First(m => (int)m["Id"] == upgrade.Id);
                info["Level"] = level;
                info["Exp"] = exp;
                return true;
            }));
            Reply(MOUNTS_LEVELUP_C, replies);
        }

        /// <summary>
        /// A star-up takes the soul stones named (one ItemId a stone) from the bag (110) and adds
        /// their exp (data/stars.json "stones": the item table's stoneExp) to the hero's StarExp;
        /// each star's exp (starLevelExp, by the hero's ItemId) turns into the next star, up to the
        /// last. The hero goes back in the role sync 103, which redraws the star-up window; short of
        /// stones, the error 10 answers. Each stone is a try of the day (StarStoneTimes, 107); past the
        /// tries of the VIP level (stars.json "tries": vipPrivilege's starStoneTimes), the error 6005 answers.
        /// </summary>
        void StarUp(ProtoFiles.HPRoleIncStarExp star)
        {
            JsonNode table = host.ReadJson("stars.json");
            List<OutMessage> state = State();
            ProtoFiles.RoleInfo hero = state.Select(m => m.Body).OfType<ProtoFiles.HPRoleInfoSync>().SelectMany(s => s.RoleInfos).FirstOrDefault(r => r.RoleId == star.RoleId);
            JsonArray stars = hero != null ? table["stars"][hero.ItemId.ToString()]?.AsArray() : null;
            Dictionary<int, int> stones = star.ItemId.GroupBy(i => i).ToDictionary(g => g.Key, g => g.Count());
            bool held = stones.All(s => state.Select(m => m.Body).OfType<ProtoFiles.HPItemInfoSync>().SelectMany(i => i.ItemInfos)
                .Where(i => i.ItemId == s.Key).Sum(i => i.Count) >= s.Value);
            if (stars == null || !held || stones.Keys.Any(i => table["stones"][i.ToString()] == null))
            {
                Refuse(ROLE_INC_STAR_EXP_C, ERR_INVALID);
                return;
            }
            JsonArray tries = table["tries"].AsArray();
            int used = state.Select(m => m.Body).OfType<ProtoFiles.HPPlayerStateSync>().First().StarStoneTimes + star.ItemId.Count;
            if (used > (int)tries[Math.Min(PlayerInfo(state).VipLevel, tries.Count - 1)])
            {
                Refuse(ROLE_INC_STAR_EXP_C, ERR_STAR_TRIES);
                return;
            }
            List<OutMessage> replies = ChangeState(fields => fields["StarStoneTimes"] = used);
            int level = hero.StarLevel, exp = hero.StarExp;
            foreach (KeyValuePair<int, int> stone in stones)
            {
                replies.AddRange(TakeItem(stone.Key, stone.Value));
                exp += (int)table["stones"][stone.Key.ToString()] * stone.Value;
            }
            while (level < stars.Count - 1 && exp >= (int)stars[level])
            {
                exp -= (int)stars[level];
                level++;
            }
            replies.AddRange(OnlyRole(host.ChangePlayer(account, entry =>
            {
                JsonNode role = (string)entry["type"] == "HPRoleInfoSync"
                    ? entry["fields"]["RoleInfos"].AsArray().FirstOrDefault(r => (int)r["RoleId"] == star.RoleId) : null;
                if (role == null) return false;
                role["StarLevel"] = level;
                role["StarExp"] = exp;
                return true;
            }), star.RoleId));
            Reply(ROLE_INC_STAR_EXP_C, replies);
        }

        /// <summary>
        /// The role syncs (103) of a change with only the role changed: the client redraws a hero's
        /// windows for each hero that a sync carries.
        /// </summary>
        static List<OutMessage> OnlyRole(List<OutMessage> pushes, int roleId)
        {
            foreach (ProtoFiles.HPRoleInfoSync sync in pushes.Select(m => m.Body).OfType<ProtoFiles.HPRoleInfoSync>())
            {
                sync.RoleInfos.RemoveAll(r => r.RoleId != roleId);
            }
            return pushes;
        }

        /// <summary>A hero (a role of Type 2) of the player's file; null when the player has not got him.</summary>
        static ProtoFiles.RoleInfo Hero(List<OutMessage> state, int roleId)
        {
            return state.Select(m => m.Body).OfType<ProtoFiles.HPRoleInfoSync>().SelectMany(s => s.RoleInfos)
                .FirstOrDefault(r => r.RoleId == roleId && r.Type != 1);
        }

        /// <summary>Changes a hero of the player's file; its role sync 103 carries that hero only (none without him).</summary>
        List<OutMessage> ChangeHero(int roleId, Action<JsonNode> change)
        {
            return OnlyRole(host.ChangePlayer(account, entry =>
            {
                JsonNode role = (string)entry["type"] == "HPRoleInfoSync"
                    ? entry["fields"]["RoleInfos"].AsArray().FirstOrDefault(r => (int)r["RoleId"] == roleId && (int)r["Type"] != 1) : null;
                if (role == null) return false;
                change(role);
                return true;
            }), roleId);
        }

        /// <summary>
        /// The hero named goes to battle: his Status 1 is kept and goes in the role sync 103, before the
        /// reply 6006 that redraws the mercenary window. A hero that the player has not got gets the error 21.
        /// </summary>
        void SendToBattle(int roleId)
        {
            List<OutMessage> replies = ChangeHero(roleId, role => role["Status"] = 1);
            if (replies.Count == 0)
            {
                Refuse(ROLE_FIGHT_C, ERR_HERO);
                return;
            }
            replies.Add(new OutMessage { Id = ROLE_FIGHT_S, Body = new ProtoFiles.HPRoleBaptizeRet() });
            Reply(ROLE_FIGHT_C, replies);
        }

        /// <summary>The value of a base attribute of a role; 0 when it has none.</summary>
        static int BaseAttr(ProtoFiles.RoleInfo role, int attrId)
        {
            return role.BaseAttr?.Attribute.FirstOrDefault(a => a.AttrId == attrId)?.AttrValue ?? 0;
        }

        /// <summary>
        /// A training of the hero named costs what the training window shows for its Type (data/mercenaries.json
        /// "training": 1 the coin of GameConfig.Cost_RoleTrain's Common times the hero's level, 2-4 the gold
        /// of GoldNormal, GoldMedium, GoldSenior), taken (102) or refused with the error 13 / 14. Each of the
        /// four base attributes moves by a random step within the Type's "change" range, not below 1; the
        /// preview goes back in 6008 and is kept for the connection until the save. A hero that the player
        /// has not got gets the error 21.
        /// </summary>
        void Train(ProtoFiles.HPRoleBaptize train)
        {
            JsonNode table = host.ReadJson("mercenaries.json")["training"];
            JsonArray range = table["change"][train.Type.ToString()]?.AsArray();
            List<OutMessage> state = State();
            ProtoFiles.RoleInfo hero = Hero(state, train.RoleId);
            if (hero == null || range == null)
            {
                Refuse(ROLE_BAPTIZE_C, hero == null ? ERR_HERO : ERR_INVALID);
                return;
            }
            long coin = train.Type == 1 ? (long)table["coinPerLevel"] * hero.Level : 0;
            List<OutMessage> replies = Pay(state, ROLE_BAPTIZE_C, coin, (int?)table["gold"][train.Type.ToString()] ?? 0, 0, 0);
            if (replies == null) return;
            int[] values = TrainedAttrs.Select(a => Math.Max(1, BaseAttr(hero, a) + Random.Shared.Next((int)range[0], (int)range[1] + 1))).ToArray();
            trainings[train.RoleId] = values;
            ProtoFiles.HPRoleBaptizeRet ret = new ProtoFiles.HPRoleBaptizeRet();
            ret.Values.AddRange(values);
            replies.Add(new OutMessage { Id = ROLE_BAPTIZE_S, Body = ret });
            Reply(ROLE_BAPTIZE_C, replies);
        }

        /// <summary>
        /// A save puts the hero's training preview into his base attributes, the total ones moving by the same
        /// amount (103, that hero only), before the reply 6010 with the saved values; without a preview the
        /// values stay. A hero that the player has not got gets the error 21.
        /// </summary>
        void SaveTraining(int roleId)
        {
            ProtoFiles.RoleInfo hero = Hero(State(), roleId);
            if (hero == null)
            {
                Refuse(ROLE_REPLACE_C, ERR_HERO);
                return;
            }
            int[] values;
            if (!trainings.Remove(roleId, out values)) values = TrainedAttrs.Select(a => BaseAttr(hero, a)).ToArray();
            List<OutMessage> replies = ChangeHero(roleId, role =>
            {
                for (int i = 0; i < TrainedAttrs.Length; i++)
                {
                    int change = values[i] - BaseAttr(hero, TrainedAttrs[i]);
                    foreach (string kind in new[] { "BaseAttr", "Attribute" })
                    {
                        JsonNode attr = role[kind]?["Attribute"]?.AsArray().FirstOrDefault(a => (int)a["AttrId"] == TrainedAttrs[i]);
                        if (attr != null) attr["AttrValue"] = (int)attr["AttrValue"] + change;
                    }
                }
            });
            ProtoFiles.HPRoleBaptizeRet ret = new ProtoFiles.HPRoleBaptizeRet();
            ret.Values.AddRange(values);
            replies.Add(new OutMessage { Id = ROLE_REPLACE_S, Body = ret });
            Reply(ROLE_REPLACE_C, replies);
        }

        /// <summary>
        /// The ring (halo) named becomes active for the hero named when it is a ring of his class whose stars he
        /// has (data/mercenaries.json "rings": the ring table's roleId and needStarLevel): it is kept at level 1
        /// in the rings of the player's file (HPRoleRingInfoSync, which the login sends) and goes back in 123.
        /// Another class's ring or one above his stars gets the error 10, a hero that the player has not got the error 21.
        /// </summary>
        void ActivateRing(ProtoFiles.HPRoleRingActive active)
        {
            ProtoFiles.RoleInfo hero = Hero(State(), active.RoleId);
            JsonNode ring = host.ReadJson("mercenaries.json")["rings"][active.ItemId.ToString()];
            if (hero == null || ring == null || (int)ring["hero"] != hero.ItemId || hero.StarLevel < (int)ring["stars"])
            {
                Refuse(ROLE_RING_ACTIVE_C, hero == null ? ERR_HERO : ERR_INVALID);
                return;
            }
            JsonNode info = new JsonObject { ["RingId"] = active.ItemId, ["RoleId"] = active.RoleId, ["ItemId"] = active.ItemId, ["Level"] = 1, ["Exp"] = 0 };
            host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPRoleRingInfoSync") return false;
                JsonArray rings = entry["fields"]["RingInfos"].AsArray();
                JsonNode held = rings.FirstOrDefault(r => (int)r["RoleId"] == active.RoleId && (int)r["ItemId"] == active.ItemId);
                if (held != null) info = held.DeepClone();
                else rings.Add(info.DeepClone());
                return held == null;
            });
            ProtoFiles.HPRoleRingInfoSync sync = new ProtoFiles.HPRoleRingInfoSync();
            sync.RingInfos.Add(info.Deserialize<ProtoFiles.RoleRingInfo>(Messages.JsonOptions));
            Reply(ROLE_RING_ACTIVE_C, new List<OutMessage> { new OutMessage { Id = ROLE_RING_INFO_S, Body = sync } });
        }

        /// <summary>
        /// The battle on the map that the request names (battleArgs): a hang-up makes it the player's
        /// stage (CurBattleMap, 107, which the battle screen names). The map's drop (data/maps.json)
        /// enters the bag (104) and the coin and EXP of the battle's award go to the player (102,
        /// 103); the replies of replies.json for 204 follow with the map, the player's main role
        /// (Fighters), its foe (the map's boss, the odd positions of the fight) and the drop in the battle's award.
        /// </summary>
        void Battle(ProtoFiles.HPBattleRequest request)
        {
            JsonNode map = host.ReadJson("maps.json")[request.battleArgs.ToString()];
            List<OutMessage> replies = new List<OutMessage>();
            if (request.battleType == BATTLE_HANG_UP)
            {
                replies.AddRange(ChangeState(fields =>
                {
                    fields["CurBattleMap"] = request.battleArgs;
                }));
            }
            ProtoFiles.DropAward drop = new ProtoFiles.DropAward();
            foreach (JsonNode item in map?["drop"]?.AsArray() ?? new JsonArray())
            {
                replies.AddRange(AddItem((int)item["itemId"], (int)item["count"]));
                drop.item.Add(new ProtoFiles.DropAward.Item { itemId = (int)item["itemId"], itemCount = (int)item["count"] });
            }
            string foe = (string)map?["foe"];
            List<OutMessage> fight = host.Replies(BATTLE_REQUEST_C);
            replies.AddRange(GiveAward(fight.Select(m => m.Body).OfType<ProtoFiles.BattleInfo>().FirstOrDefault()?.award));
            foreach (OutMessage reply in fight)
            {
                switch (reply.Body)
                {
                    case ProtoFiles.HPBattleNextInfo next:
                        next.battleArgs = request.battleArgs;
                        if (foe != null) next.name = foe;
                        break;
                    case ProtoFiles.BattleInfo battle:
                        battle.mapId = request.battleArgs;
                        if (battle.award != null && drop.item.Count > 0) battle.award.drop = drop;
                        Fighters(State(), battle, null);
                        foreach (ProtoFiles.BattleInfo.Character c in battle.battleData?.character ?? new List<ProtoFiles.BattleInfo.Character>())
                        {
                            if (foe != null && c.pos % 2 == 1) c.name = foe;
                        }
                        break;
                    case ProtoFiles.HPMapStatisticsSync statistics:
                        statistics.mapId = request.battleArgs;
                        break;
                }
                replies.Add(reply);
            }
            Reply(BATTLE_REQUEST_C, replies);
        }

        /// <summary>
        /// The coin (102) and EXP (103, the main role's Exp) of an award that a reply announces,
        /// added to the player's.
        /// </summary>
        List<OutMessage> GiveAward(ProtoFiles.BattleAward award)
        {
            List<OutMessage> pushes = new List<OutMessage>();
            if (award == null) return pushes;
            if (award.coin != 0) pushes.AddRange(ChangePlayerInfo(info => info["Coin"] = (long)info["Coin"] + award.coin));
            ProtoFiles.RoleInfo main = MainRole(State());
            if (award.exp == 0 || main == null) return pushes;
            pushes.AddRange(OnlyRole(host.ChangePlayer(account, entry =>
            {
                JsonNode role = (string)entry["type"] == "HPRoleInfoSync"
                    ? entry["fields"]["RoleInfos"].AsArray().FirstOrDefault(r => (int)r["RoleId"] == main.RoleId) : null;
                if (role == null) return false;
                role["Exp"] = main.Exp + award.exp;
                return true;
            }), main.RoleId));
            return pushes;
        }

        /// <summary>
        /// A boss attempt bought takes the price of the purchases made so far (data/fights.json
        /// "bossPrices", the last for any more, as the stage map shows it) and adds one to the
        /// attempts and to the purchases (107); 11006 carries the new count. Short of gold, the
        /// error 14 answers.
        /// </summary>
        void BuyBossFight()
        {
            List<OutMessage> state = State();
            ProtoFiles.HPPlayerStateSync sync = state.Select(m => m.Body).OfType<ProtoFiles.HPPlayerStateSync>().First();
            JsonArray prices = host.ReadJson("fights.json")["bossPrices"].AsArray();
            List<OutMessage> replies = Pay(state, BUY_BOSS_FIGHT_TIMES_C, 0, (int)prices[Math.Min(sync.BossFightBuyTimes, prices.Count - 1)], 0, 0);
            if (replies == null) return;
            replies.AddRange(ChangeState(fields =>
            {
                fields["BossFightTimes"] = sync.BossFightTimes + 1;
                fields["BossFightBuyTimes"] = sync.BossFightBuyTimes + 1;
            }));
            ProtoFiles.HPBuyBossFightTimesRet ret = new ProtoFiles.HPBuyBossFightTimesRet { bossFightTimes = sync.BossFightTimes + 1, bossFightBuyTimes = sync.BossFightBuyTimes + 1 };
            replies.Add(new OutMessage { Id = BUY_BOSS_FIGHT_TIMES_S, Body = ret });
            Reply(BUY_BOSS_FIGHT_TIMES_C, replies);
        }

        /// <summary>
        /// An elite attempt bought, as a boss attempt: the price of the purchases made so far (data/fights.json
        /// "elitePrices", the last for any more, as the elite window asks) and one more attempt and purchase (107);
        /// 11010 carries the attempts. Past the VIP level's purchases ("eliteBuys": vipPrivilege's buyEliteMapTimes),
        /// the error 11011 answers, short of gold the error 14.
        /// </summary>
        void BuyEliteFight()
        {
            List<OutMessage> state = State();
            ProtoFiles.HPPlayerStateSync sync = state.Select(m => m.Body).OfType<ProtoFiles.HPPlayerStateSync>().First();
            JsonNode rules = host.ReadJson("fights.json");
            JsonArray prices = rules["elitePrices"].AsArray(), buys = rules["eliteBuys"].AsArray();
            if (sync.EliteFightBuyTimes >= (int)buys[Math.Min(PlayerInfo(state).VipLevel, buys.Count - 1)])
            {
                Refuse(BUY_ELITE_FIGHT_TIMES_C, ERR_ELITE_BUYS);
                return;
            }
            List<OutMessage> replies = Pay(state, BUY_ELITE_FIGHT_TIMES_C, 0, (int)prices[Math.Min(sync.EliteFightBuyTimes, prices.Count - 1)], 0, 0);
            if (replies == null) return;
            replies.AddRange(ChangeState(fields =>
            {
                fields["EliteFightTimes"] = sync.EliteFightTimes + 1;
                fields["EliteFightBuyTimes"] = sync.EliteFightBuyTimes + 1;
            }));
            replies.Add(new OutMessage { Id = BUY_ELITE_FIGHT_TIMES_S, Body = new ProtoFiles.HPBuyEliteFightTimesRet { eliteFightTimes = sync.EliteFightTimes + 1 } });
            Reply(BUY_ELITE_FIGHT_TIMES_C, replies);
        }

        /// <summary>
        /// A fast fight uses one of the player's fast fights or, with none left, buys one for the
        /// price of the purchases made so far (data/fights.json "fastPrices", the last for any more:
        /// the battle screen's prices, halved as it shows them while the activity 13 of
        /// replies.json is open); short of gold, the error 14 answers. The counts are kept (107)
        /// and go back in 11004; the report 11002 of replies.json names the player's stage and its
        /// coin and EXP go to the player (102, 103).
        /// </summary>
        void FastFight()
        {
            List<OutMessage> state = State();
            ProtoFiles.HPPlayerStateSync sync = state.Select(m => m.Body).OfType<ProtoFiles.HPPlayerStateSync>().First();
            JsonArray prices = host.ReadJson("fights.json")["fastPrices"].AsArray();
            int free = sync.FastFightTimes, bought = sync.FastFightBuyTimes;
            List<OutMessage> replies = free > 0 ? new List<OutMessage>()
                : Pay(state, BUY_FAST_FIGHT_TIMES_C, 0, (int)prices[Math.Min(bought, prices.Count - 1)], 0, 0);
            if (replies == null) return;
            if (free > 0) free--;
            else bought++;
            replies.AddRange(ChangeState(fields =>
            {
                fields["FastFightTimes"] = free;
                fields["FastFightBuyTimes"] = bought;
            }));
            ProtoFiles.HPFastBattleRet report = Entry<ProtoFiles.HPFastBattleRet>(BUY_FAST_FIGHT_TIMES_C);
            report.result.mapId = sync.CurBattleMap;
            replies.AddRange(GiveAward(report.result.award));
            replies.Add(new OutMessage { Id = BUY_FAST_FIGHT_TIMES_S, Body = new ProtoFiles.HPBuyFastFightTimesRet { fastFightTimes = free, fastFightBuyTimes = bought } });
            replies.Add(new OutMessage { Id = BATTLE_FAST_FIGHT_S, Body = report });
            Reply(BUY_FAST_FIGHT_TIMES_C, replies);
        }

        /// <summary>The defender list of replies.json, with the player's own row (ArenaSelf) and the challenges and price kept in this session.</summary>
        void ArenaList()
        {
            List<OutMessage> replies = host.Replies(ARENA_DEFENDER_LIST_C);
            List<OutMessage> state = State();
            foreach (ProtoFiles.HPArenaDefenderListSyncS list in replies.Select(m => m.Body).OfType<ProtoFiles.HPArenaDefenderListSyncS>())
            {
                if (list.Self != null) ArenaSelf(list.Self, state);
            }
            Reply(ARENA_DEFENDER_LIST_C, replies);
        }

        /// <summary>The arena ranking of replies.json, with the player's own row (ArenaSelf).</summary>
        void ArenaRanking()
        {
            List<OutMessage> replies = host.Replies(ARENA_RANKING_LIST_C);
            List<OutMessage> state = State();
            foreach (ProtoFiles.HPArenaRankingListRet list in replies.Select(m => m.Body).OfType<ProtoFiles.HPArenaRankingListRet>())
            {
                if (list.Self != null) ArenaSelf(list.Self, state);
            }
            Reply(ARENA_RANKING_LIST_C, replies);
        }

        /// <summary>
        /// The player's own row of the arena: the rank and rank awards of the entry in replies.json, the player's
        /// main role (class, level, name, profession, power) and signature, and the challenges and price kept in this session.
        /// </summary>
        void ArenaSelf(ProtoFiles.ArenaItemInfo self, List<OutMessage> state)
        {
            ArenaCount();
            ProtoFiles.RoleInfo role = MainRole(state) ?? new ProtoFiles.RoleInfo();
            self.CfgItemId = role.ItemId;
            self.PlayerId = PlayerId(state);
            self.Level = role.Level;
            self.Name = role.Name ?? "";
            self.Prof = role.Prof;
            self.FightValue = role.Fight;
            self.Signature = PlayerInfo(state)?.Signature ?? "";
            self.SurplusChallengeTimes = arenaTimes;
            self.NextBuyPrice = arenaPrice;
        }

        /// <summary>
        /// A challenge bought takes the price that the arena shows (102) and adds one to the count
        /// (8006 with the new count and the same price); short of gold, the error 14 answers.
        /// </summary>
        void BuyChallenge()
        {
            ArenaCount();
            List<OutMessage> replies = Pay(State(), BUY_CHALLENGE_TIMES_C, 0, arenaPrice, 0, 0);
            if (replies == null) return;
            arenaTimes++;
            replies.Add(new OutMessage { Id = BUY_CHALLENGE_TIMES_S, Body = new ProtoFiles.HPBuyChallengeTimesRet { SurplusChallengeTimes = arenaTimes, NextBuyPrice = arenaPrice } });
            Reply(BUY_CHALLENGE_TIMES_C, replies);
        }

        /// <summary>
        /// A challenge of the rival at the rank it names (a defender of the lists of replies.json for 8001 and 8003)
        /// takes one from the count; the fight (ArenaFight, 111) goes before the reply 8010 with the player's
        /// own row and the rival's, then the record's mail (ArenaRecord). A rank that no rival holds gets the error code.
        /// </summary>
        void Challenge(ProtoFiles.HPChallengeDefender challenge)
        {
            ProtoFiles.ArenaItemInfo rival = Entry<ProtoFiles.HPArenaDefenderListSyncS>(ARENA_DEFENDER_LIST_C).Defender
                .Concat(Entry<ProtoFiles.HPReplaceDefenderListRet>(REPLACE_DEFENDER_LIST_C).Defender)
                .FirstOrDefault(d => d.Rank == challenge.DefendeRank);
            if (rival == null)
            {
                Refuse(CHALLENGE_DEFENDER_C, ERR_INVALID);
                return;
            }
            ArenaCount();
            if (arenaTimes > 0) arenaTimes--;
            List<OutMessage> state = State();
            ProtoFiles.ArenaItemInfo self = Entry<ProtoFiles.HPArenaDefenderListSyncS>(ARENA_DEFENDER_LIST_C).Self;
            ArenaSelf(self, state);
            ProtoFiles.HPChallengeDefenderRet ret = new ProtoFiles.HPChallengeDefenderRet { ChallengeResult = CHALLENGE_DONE, Self = self, Defender = rival };
            OutMessage fight = ArenaFight(state, rival);
            List<OutMessage> replies = new List<OutMessage> { fight };
            replies.Add(new OutMessage { Id = CHALLENGE_DEFENDER_S, Body = ret });
            replies.AddRange(ArenaRecord(rival, self, ((ProtoFiles.BattleInfo)fight.Body).fightResult == 1));
            Reply(CHALLENGE_DEFENDER_C, replies);
        }

        /// <summary>
        /// The record of a challenge: an ARENA mail 7 (MailIdConfig) put into the player's mails, its Params the
        /// rival's name (twice), the player's rank, the rival's PlayerId, the result and the rival's CfgItemId
        /// (UI_LiuYanBanKuang reads the name first and the ids from the end); its push 13002.
        /// </summary>
        List<OutMessage> ArenaRecord(ProtoFiles.ArenaItemInfo rival, ProtoFiles.ArenaItemInfo self, bool won)
        {
            JsonArray args = new JsonArray(rival.Name, rival.Name, self.Rank.ToString(), rival.PlayerId.ToString(), won ? "won" : "lost", rival.CfgItemId.ToString());
            JsonNode mail = new JsonObject { ["Type"] = "ARENA", ["Title"] = "Arena", ["MailId"] = 7, ["Content"] = "", ["Params"] = args, ["MailClassify"] = 1 };
            ChangePlayerInfo(info => PostMail(info, mail));
            return MailPush(new[] { mail });
        }

        /// <summary>
        /// The fight against a rival: the battle that replies.json gives for 204 (see Battle), as an arena fight
        /// (BATTLE_PVP_ARENA) without an award, its sides the player's main role and the rival (Fighters).
        /// </summary>
        OutMessage ArenaFight(List<OutMessage> state, ProtoFiles.ArenaItemInfo rival)
        {
            ProtoFiles.BattleInfo battle = Entry<ProtoFiles.BattleInfo>(BATTLE_REQUEST_C);
            battle.battleType = (int)ProtoFiles.battleType.BATTLE_PVP_ARENA;
            battle.award = null;
            Fighters(state, battle, rival);
            return new OutMessage { Id = BATTLE_INFO_S, Body = battle };
        }

        /// <summary>
        /// The sides of a fight: the player's main role at the even positions and the rival (if any) at the
        /// odd ones, each a role (type 1) of its class, name and level.
        /// </summary>
        void Fighters(List<OutMessage> state, ProtoFiles.BattleInfo battle, ProtoFiles.ArenaItemInfo rival)
        {
            ProtoFiles.RoleInfo role = MainRole(state) ?? new ProtoFiles.RoleInfo();
            foreach (ProtoFiles.BattleInfo.Character c in battle.battleData?.character ?? new List<ProtoFiles.BattleInfo.Character>())
            {
                bool mine = c.pos % 2 == 0;
                if (!mine && rival == null) continue;
                c.type = 1;
                c.id = mine ? PlayerId(state) : rival.PlayerId;
                c.itemId = mine ? role.ItemId : rival.CfgItemId;
                c.name = mine ? role.Name ?? "" : rival.Name;
                c.level = mine ? role.Level : rival.Level;
            }
        }

        /// <summary>The session's count and price start as the defender list of replies.json gives them.</summary>
        void ArenaCount()
        {
            if (arenaTimes >= 0) return;
            ProtoFiles.ArenaItemInfo self = (host.Replies(ARENA_DEFENDER_LIST_C) ?? new List<OutMessage>()).Select(m => m.Body)
                .OfType<ProtoFiles.HPArenaDefenderListSyncS>().Select(l => l.Self).FirstOrDefault(s => s != null);
            arenaTimes = self?.SurplusChallengeTimes ?? 0;
            arenaPrice = self?.NextBuyPrice ?? 0;
        }

        /// <summary>
        /// An item of the honour shop (the lists of replies.json for 19001 and 19005) costs its CostHonor, taken
        /// from the player's file; the item enters the bag (104) before the reply 19004 with its Id. Short of
        /// honour, the error 18 answers. No sync 102 carries the honour taken: the client takes the cost that it
        /// shows off the honour it shows (UI_jingji_win.tempCostHonor), and the next login shows what is left.
        /// </summary>
        void BuyHonourItem(ProtoFiles.HPHonorBuy buy)
        {
            ProtoFiles.HonorShopItem item = Entry<ProtoFiles.HPHonorShopListRet>(HONOR_SHOP_LIST_C).ShopItems
                .Concat(Entry<ProtoFiles.HPHonorShopListRet>(HONOR_SHOP_REFRESH_C).ShopItems).FirstOrDefault(i => i.Id == buy.Id);
            ProtoFiles.PlayerInfo player = PlayerInfo(State());
            int error = item == null || player == null ? ERR_INVALID : player.HonorValue < item.CostHonor ? ERR_HONOUR : 0;
            if (error != 0)
            {
                Refuse(HONOR_SHOP_BUY_C, error);
                return;
            }
            ChangePlayerInfo(info => info["HonorValue"] = player.HonorValue - item.CostHonor);
            honourSpent += item.CostHonor;
            List<OutMessage> replies = item.ItemType == GOODS_ITEM ? AddItem(item.ItemId, 1) : new List<OutMessage>();
            replies.Add(new OutMessage { Id = HONOR_SHOP_BUY_S, Body = new ProtoFiles.HPHonorBuyRet { Id = item.Id } });
            Reply(HONOR_SHOP_BUY_C, replies);
        }

        /// <summary>
        /// A refresh of the honour shop takes the RefreshCostHonor that the shop's list (19001) shows from the
        /// player's honour (102) before the list of replies.json for 19005; short of honour, the error 18 answers.
        /// </summary>
        void RefreshHonourShop()
        {
            int cost = Entry<ProtoFiles.HPHonorShopListRet>(HONOR_SHOP_LIST_C).RefreshCostHonor;
            ProtoFiles.PlayerInfo player = PlayerInfo(State());
            if (player == null || player.HonorValue < cost)
            {
                Refuse(HONOR_SHOP_REFRESH_C, ERR_HONOUR);
                return;
            }
            List<OutMessage> replies = ChangePlayerInfo(info => info["HonorValue"] = player.HonorValue - cost);
            replies.AddRange(host.Replies(HONOR_SHOP_REFRESH_C));
            Reply(HONOR_SHOP_REFRESH_C, replies);
        }
    }
}
