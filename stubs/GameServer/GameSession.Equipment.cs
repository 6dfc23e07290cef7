// Stand-in for the game server (not rebuilt): the requests of equipment and the bag, answered from
// the request and the player's file (see GameSession.cs). Enhancing (5003) raises the piece named;
// punching (5011) opens the socket named; inlaying (5013) puts the gem chosen into it and takes
// the gem from the bag, removal (5023) gives it back; a suit break-down (5035) and a smelt (5019)
// take the pieces named out of the bag (110 type 9), the smelt adding their smelt value; the
// divine forge (5029) makes the piece of the entry named; a swallow (5005) feeds the pieces named
// to the piece named, an inherit (5007) and a fuse (5031) move divine traits between the two
// pieces named; a suit's evolution (5037) turns the piece named into its target; the blacksmith
// keeps an offer per player (5015), new at each refresh (5017), and forges it (5021); an item use
// (3001) takes the item used and gives what it makes; the bag's expansion (5027) adds its slots;
// the gem workshop (81703) compounds the gem named; the shop (10001) and the coin purchase (10003)
// sell what is asked for; a refine (5009, 5033) re-rolls the lines of the piece named but those locked;
// a recycle (80601) takes the item named. Each takes the cost that the client shows (data/forge.json, items.json,
// equips.json, and the shop's offers in replies.json) and refuses with the error code (4) when the
// player's file does not cover it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace GameServer
{
    public partial class GameSession
    {
        public const int ITEM_USE_C = 3001;
        public const int ITEM_USE_S = 3002;
        public const int EQUIP_ENHANCE_C = 5003;
        public const int EQUIP_ENHANCE_S = 5004;
        public const int EQUIP_SWALLOW_C = 5005;
        public const int EQUIP_SWALLOW_S = 5006;
        public const int EQUIP_EXTEND_C = 5007;
        public const int EQUIP_EXTEND_S = 5008;
        public const int EQUIP_BAPTIZE_C = 5009;
        public const int EQUIP_BAPTIZE_S = 5010;
        public const int EQUIP_SUPER_BAPTIZE_C = 5033;
        public const int EQUIP_PUNCH_C = 5011;
        public const int EQUIP_PUNCH_S = 5012;
        public const int EQUIP_STONE_DRESS_C = 5013;
        public const int EQUIP_STONE_DRESS_S = 5014;
        public const int EQUIP_SMELT_INFO_C = 5015;
        public const int EQUIP_SMELT_INFO_S = 5016;
        public const int EQUIP_SMELT_REFRESH_C = 5017;
        public const int EQUIP_SMELT_C = 5019;
        public const int EQUIP_SMELT_S = 5020;
        public const int EQUIP_SMELT_CREATE_C = 5021;
        public const int EQUIP_SMELT_CREATE_S = 5022;
        public const int EQUIP_STONE_UNDRESS_C = 5023;
        public const int EQUIP_STONE_UNDRESS_S = 5024;
        public const int EQUIP_BAG_EXTEND_C = 5027;
        public const int EQUIP_SPECIAL_CREATE_C = 5029;
        public const int EQUIP_SPECIAL_CREATE_S = 5030;
        public const int EQUIP_COMPOUND_C = 5031;
        public const int EQUIP_COMPOUND_S = 5032;
        public const int EQUIP_DECOMPOSE_C = 5035;
        public const int EQUIP_DECOMPOSE_S = 5036;
        public const int EQUIP_EVOLUTION_C = 5037;
        public const int EQUIP_EVOLUTION_S = 5038;
        public const int SHOP_C = 10001;
        public const int SHOP_S = 10002;
        public const int SHOP_COIN_C = 10003;
        public const int SHOP_COIN_S = 10004;
        public const int GEM_COMPOUND_C = 81703;
        public const int GEM_COMPOUND_S = 81704;
        public const int WORDS_EXCHANGE_CYCLE_C = 80601;

        /// <summary>The client's error codes (errorCode.xml) that a refusal names.</summary>
        const int ERR_REPUTATION = 20, ERR_SMELT_VALUE = 5013, ERR_GEM_COMPOUND = 81703;

        /// <summary>The error code whose text says the bag was expanded; the client then redraws the bag.</summary>
        const int ERR_BAG_EXPANDED = 5026;

        /// <summary>The shop's requests: the list, one item, all items, a new list.</summary>
        const int SHOP_INFO = 1, SHOP_BUY_ONE = 2, SHOP_BUY_ALL = 3, SHOP_REFRESH = 4;

        bool HandleEquipment(int id, byte[] body)
        {
            switch (id)
            {
                case EQUIP_ENHANCE_C:
                    Enhance(Read<ProtoFiles.HPEquipEnhance>(body));
                    return true;
                case EQUIP_PUNCH_C:
                    Punch(Read<ProtoFiles.HPEquipPunch>(body));
                    return true;
                case EQUIP_STONE_DRESS_C:
                    Inlay(Read<ProtoFiles.HPEquipStoneDress>(body));
                    return true;
                case EQUIP_STONE_UNDRESS_C:
                    Uninlay(Read<ProtoFiles.HPEquipStoneUndress>(body));
                    return true;
                case EQUIP_DECOMPOSE_C:
                    BreakDown(Read<ProtoFiles.HPEquipDecompose>(body));
                    return true;
                case EQUIP_SMELT_C:
                    Smelt(Read<ProtoFiles.HPEquipSmelt>(body));
                    return true;
                case EQUIP_SPECIAL_CREATE_C:
                    ForgeDivine(Read<ProtoFiles.HPEquipSpecialCreate>(body));
                    return true;
                case EQUIP_SWALLOW_C:
                    Swallow(Read<ProtoFiles.HPEquipSwallow>(body));
                    return true;
                case EQUIP_EXTEND_C:
                    Inherit(Read<ProtoFiles.HPEquipExtend>(body));
                    return true;
                case EQUIP_BAPTIZE_C:
                    Refine(EQUIP_BAPTIZE_C, Read<ProtoFiles.HPEquipBaptize>(body).EquipId, new List<int>());
                    return true;
                case EQUIP_SUPER_BAPTIZE_C:
                    ProtoFiles.HPEquipSuperBaptize super = Read<ProtoFiles.HPEquipSuperBaptize>(body);
                    Refine(EQUIP_SUPER_BAPTIZE_C, super.EquipId, super.LockAttributeTypes);
                    return true;
                case EQUIP_COMPOUND_C:
                    Fuse(Read<ProtoFiles.HPEquipCompound>(body));
                    return true;
                case EQUIP_EVOLUTION_C:
                    Evolve(Read<ProtoFiles.HPEquipEvolution>(body));
                    return true;
                case EQUIP_SMELT_INFO_C:
                    ForgeOffer(EQUIP_SMELT_INFO_C, false);
                    return true;
                case EQUIP_SMELT_REFRESH_C:
                    ForgeOffer(EQUIP_SMELT_REFRESH_C, true);
                    return true;
                case EQUIP_SMELT_CREATE_C:
                    Forge();
                    return true;
                case ITEM_USE_C:
                    UseItem(Read<ProtoFiles.HPItemUse>(body));
                    return true;
                case WORDS_EXCHANGE_CYCLE_C:
                    Recycle(Read<ProtoFiles.HPGongceWordCycle>(body));
                    return true;
                case EQUIP_BAG_EXTEND_C:
                    ExtendBag();
                    return true;
                case GEM_COMPOUND_C:
                    CompoundGem(Read<ProtoFiles.HPGemCompound>(body));
                    return true;
                case SHOP_C:
                    Shop(Read<ProtoFiles.OPShopInfo>(body));
                    return true;
                case SHOP_COIN_C:
                    BuyCoin(Read<ProtoFiles.OPBuyCoin>(body));
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The piece named goes up one Strength, in the bag's sync 105 and, when a role wears it, in
        /// the role's sync 103. It costs what the client's enhance window shows: essence (the
        /// product of the ratios of data/forge.json for the next Strength, the piece's quality,
        /// level and part) and coin (coinPerEssence an essence).
        /// </summary>
        void Enhance(ProtoFiles.HPEquipEnhance enhance)
        {
            List<OutMessage> state = State();
            ProtoFiles.EquipInfo piece = Pieces(state).FirstOrDefault(e => e.Id == enhance.EquipId);
            JsonNode rules = host.ReadJson("forge.json")["enhance"];
            JsonNode row = piece != null ? host.ReadJson("equips.json")[piece.EquipId.ToString()] : null;
            if (row == null || piece.Strength >= (int)rules["maxStrength"])
            {
                Refuse(EQUIP_ENHANCE_C, ERR_INVALID);
                return;
            }
            double ratio = 1;
            int[] values = { piece.Strength + 1, (int)row["quality"], (int)row["level"], (int)row["part"] };
            for (int type = 1; type <= values.Length; type++)
            {
                ratio *= (double?)rules["ratios"][type.ToString()]?[values[type - 1].ToString()] ?? 0;
            }
            int essence = (int)Math.Floor(ratio);
            int essenceItemId = (int)rules["essenceItemId"];
            List<OutMessage> replies = Pay(state, EQUIP_ENHANCE_C, (int)rules["coinPerEssence"] * essence, 0, essenceItemId, essence);
            if (replies == null) return;
            int strength = piece.Strength + 1;
            replies.AddRange(ChangePiece(piece.Id, p => p["Strength"] = strength));
            replies.AddRange(ChangeWorn(piece.Id, e => e["Strength"] = strength));
            replies.Add(new OutMessage { Id = EQUIP_ENHANCE_S, Body = new ProtoFiles.HPEquipEnhanceRet { EquipId = piece.Id } });
            Reply(EQUIP_ENHANCE_C, replies);
        }

        /// <summary>
        /// The locked socket named opens (GemItemId 0, sync 105) for its punch cost, the items of
        /// data/equips.json "punchCost" (the client's equipment table) for that socket (110).
        /// </summary>
        void Punch(ProtoFiles.HPEquipPunch punch)
        {
            List<OutMessage> state = State();
            ProtoFiles.EquipInfo piece = Pieces(state).FirstOrDefault(e => e.Id == punch.EquipId);
            JsonNode cost = piece != null ? host.ReadJson("equips.json")[piece.EquipId.ToString()]?["punchCost"]?[punch.PunchPos - 1] : null;
            if (cost == null || !piece.GemInfos.Any(g => g.Pos == punch.PunchPos && g.GemItemId == -1))
            {
                Refuse(EQUIP_PUNCH_C, ERR_INVALID);
                return;
            }
            List<OutMessage> replies = Pay(state, EQUIP_PUNCH_C, 0, 0, (int)cost[0], (int)cost[1]);
            if (replies == null) return;
            replies.AddRange(ChangePiece(piece.Id, p => p["GemInfos"].AsArray().First(g => (int)g["Pos"] == punch.PunchPos)["GemItemId"] = 0));
            replies.Add(new OutMessage { Id = EQUIP_PUNCH_S, Body = new ProtoFiles.HPEquipPunchRet { EquipId = piece.Id, PunchPos = punch.PunchPos } });
            Reply(EQUIP_PUNCH_C, replies);
        }

        /// <summary>The gem chosen leaves the bag (110) and fills the open socket named (105).</summary>
        void Inlay(ProtoFiles.HPEquipStoneDress dress)
        {
            ProtoFiles.EquipInfo piece = Pieces(State()).FirstOrDefault(e => e.Id == dress.EquipId);
            if (piece == null || !piece.GemInfos.Any(g => g.Pos == dress.PunchPos && g.GemItemId == 0))
            {
                Refuse(EQUIP_STONE_DRESS_C, ERR_INVALID);
                return;
            }
            List<OutMessage> replies = TakeItem(dress.StoneId, 1);
            if (replies.Count == 0)
            {
                Refuse(EQUIP_STONE_DRESS_C, ERR_INVALID);
                return;
            }
            replies.AddRange(ChangePiece(piece.Id, p => p["GemInfos"].AsArray().First(g => (int)g["Pos"] == dress.PunchPos)["GemItemId"] = dress.StoneId));
            replies.Add(new OutMessage { Id = EQUIP_STONE_DRESS_S, Body = new ProtoFiles.HPEquipStoneDressRet { EquipId = piece.Id, StoneId = dress.StoneId } });
            Reply(EQUIP_STONE_DRESS_C, replies);
        }

        /// <summary>The gem of the socket named (Pos 0: of every socket) goes back to the bag (104); the socket stays open (105).</summary>
        void Uninlay(ProtoFiles.HPEquipStoneUndress undress)
        {
            ProtoFiles.EquipInfo piece = Pieces(State()).FirstOrDefault(e => e.Id == undress.EquipId);
            List<ProtoFiles.GemInfo> gems = piece == null ? new List<ProtoFiles.GemInfo>()
                : piece.GemInfos.Where(g => g.GemItemId > 0 && (undress.Pos == 0 || g.Pos == undress.Pos)).ToList();
            List<OutMessage> replies = new List<OutMessage>();
            foreach (ProtoFiles.GemInfo gem in gems) replies.AddRange(AddItem(gem.GemItemId, 1));
            if (gems.Count > 0)
            {
                replies.AddRange(ChangePiece(piece.Id, p =>
                {
                    foreach (JsonNode g in p["GemInfos"].AsArray().Where(g => gems.Any(o => o.Pos == (int)g["Pos"]))) g["GemItemId"] = 0;
                }));
            }
            replies.Add(new OutMessage { Id = EQUIP_STONE_UNDRESS_S, Body = new ProtoFiles.HPEquipStoneUndressRet { EquipId = undress.EquipId } });
            Reply(EQUIP_STONE_UNDRESS_C, replies);
        }

        /// <summary>The pieces chosen, of those not worn, leave the bag (110 type 9); the reply 5036 names them.</summary>
        void BreakDown(ProtoFiles.HPEquipDecompose decompose)
        {
            List<ProtoFiles.EquipInfo> pieces = Unworn(State()).Where(e => decompose.EquipId.Contains(e.Id)).ToList();
            List<OutMessage> replies = RemovePieces(pieces);
            ProtoFiles.HPEquipDecomposeRet ret = new ProtoFiles.HPEquipDecomposeRet();
            ret.EquipId.AddRange(pieces.Select(e => e.Id));
            replies.Add(new OutMessage { Id = EQUIP_DECOMPOSE_S, Body = ret });
            Reply(EQUIP_DECOMPOSE_C, replies);
        }

        /// <summary>
        /// The pieces chosen, of those not worn, leave the bag (110 type 9), and the smelt value
        /// rises by each one's smeltGain (data/equips.json, as the client's equipment table) in
        /// the sync 102; then the reply 5020.
        /// </summary>
        void Smelt(ProtoFiles.HPEquipSmelt smelt)
        {
            List<OutMessage> state = State();
            List<ProtoFiles.EquipInfo> pieces = Unworn(state).Where(e => smelt.EquipId.Contains(e.Id)).ToList();
            JsonNode table = host.ReadJson("equips.json");
            int gain = pieces.Sum(e => (int?)table[e.EquipId.ToString()]?["smeltGain"] ?? 0);
            List<OutMessage> replies = new List<OutMessage>();
            if (pieces.Count > 0)
            {
                int smeltValue = (PlayerInfo(state)?.SmeltValue ?? 0) + gain;
                replies.AddRange(ChangePlayerInfo(info => info["SmeltValue"] = smeltValue));
                replies.AddRange(RemovePieces(pieces));
            }
            replies.Add(new OutMessage { Id = EQUIP_SMELT_S, Body = new ProtoFiles.HPEquipSmeltRet() });
            Reply(EQUIP_SMELT_C, replies);
        }

        /// <summary>
        /// The forge's entry named (data/forge.json "godly", as the client's godlyEquip table)
        /// costs its reputation and smelt value (102) and makes its piece (105), a divine piece of
        /// star 1 with the entry's trait.
        /// </summary>
        void ForgeDivine(ProtoFiles.HPEquipSpecialCreate create)
        {
            List<OutMessage> state = State();
            JsonNode entry = host.ReadJson("forge.json")["godly"][create.CfgId.ToString()];
            ProtoFiles.PlayerInfo player = PlayerInfo(state);
            if (entry == null || player == null)
            {
                Refuse(EQUIP_SPECIAL_CREATE_C, ERR_INVALID);
                return;
            }
            int reputation = (int)entry["reputation"], smelt = (int)entry["smelt"];
            if (player.ReputationValue < reputation || player.SmeltValue < smelt)
            {
                Refuse(EQUIP_SPECIAL_CREATE_C, player.ReputationValue < reputation ? ERR_REPUTATION : ERR_INVALID);
                return;
            }
            List<OutMessage> replies = ChangePlayerInfo(info =>
            {
                info["ReputationValue"] = player.ReputationValue - reputation;
                info["SmeltValue"] = player.SmeltValue - smelt;
            });
            replies.AddRange(AddPiece((int)entry["equipId"], p =>
            {
                p["StarLevel"] = 1;
                p["GodlyAttrId"] = (int)entry["godlyAttrId"];
            }));
            replies.Add(new OutMessage { Id = EQUIP_SPECIAL_CREATE_S, Body = new ProtoFiles.HPEquipSpecialCreateRet { CfgId = create.CfgId } });
            Reply(EQUIP_SPECIAL_CREATE_C, replies);
        }

        /// <summary>
        /// The pieces named, of those not worn, leave the bag (110 type 9) and their divine exp
        /// (GodlyExp) goes to the traits of the piece named (105), the exp of a trait it lacks to
        /// its other one. It costs the coin that the swallow window shows: 100 × the exp × the
        /// piece's GearSquare.
        /// </summary>
        void Swallow(ProtoFiles.HPEquipSwallow swallow)
        {
            List<OutMessage> state = State();
            ProtoFiles.EquipInfo target = Pieces(state).FirstOrDefault(e => e.Id == swallow.EquipId);
            List<ProtoFiles.EquipInfo> eaten = Unworn(state).Where(e => e.Id != swallow.EquipId && swallow.SwallowedEquipId.Contains(e.Id)).ToList();
            if (target == null || (target.GodlyAttrId <= 0 && target.GodlyAttrId2 <= 0) || eaten.Count == 0)
            {
                Refuse(EQUIP_SWALLOW_C, ERR_INVALID);
                return;
            }
            int exp = eaten.Sum(e => GodlyExp(e, false)), exp2 = eaten.Sum(e => GodlyExp(e, true));
            if (target.GodlyAttrId2 <= 0)
            {
                exp += exp2;
                exp2 = 0;
            }
            if (target.GodlyAttrId <= 0)
            {
                exp2 += exp;
                exp = 0;
            }
            List<OutMessage> replies = Pay(state, EQUIP_SWALLOW_C, 100L * (exp + exp2) * GearSquare(target), 0, 0, 0);
            if (replies == null) return;
            replies.AddRange(RemovePieces(eaten));
            replies.AddRange(ChangePiece(target.Id, p =>
            {
                if (exp > 0) RaiseStar(p, false, exp);
                if (exp2 > 0) RaiseStar(p, true, exp2);
            }));
            replies.Add(new OutMessage { Id = EQUIP_SWALLOW_S, Body = new ProtoFiles.HPEquipSwallowRet { EquipId = target.Id } });
            Reply(EQUIP_SWALLOW_C, replies);
        }

        /// <summary>
        /// The divine traits of the piece named (EquipId) move, with their stars and exp, to the
        /// piece it passes them to (ExtendedEquipId); the first is left plain (105). It costs the
        /// coin that the inherit window shows, the client's count with the second piece as the
        /// source: for its first trait and for a second one, 10000 and 120 × that trait's exp ×
        /// the rise of GearSquare from it to the first piece.
        /// </summary>
        void Inherit(ProtoFiles.HPEquipExtend extend)
        {
            List<OutMessage> state = State();
            ProtoFiles.EquipInfo from = Pieces(state).FirstOrDefault(e => e.Id == extend.EquipId);
            ProtoFiles.EquipInfo to = Pieces(state).FirstOrDefault(e => e.Id == extend.ExtendedEquipId);
            if (from == null || to == null || from.Id == to.Id || (from.GodlyAttrId <= 0 && from.GodlyAttrId2 <= 0))
            {
                Refuse(EQUIP_EXTEND_C, ERR_INVALID);
                return;
            }
            long rise = Math.Max(0, GearSquare(from) - GearSquare(to));
            int exp2 = GodlyExp(to, true);
            long coin = rise * 120 * GodlyExp(to, false) + 10000 + (exp2 != 0 ? rise * 120 * exp2 + 10000 : 0);
            List<OutMessage> replies = Pay(state, EQUIP_EXTEND_C, coin, 0, 0, 0);
            if (replies == null) return;
            replies.AddRange(MoveTraits(from.Id, to.Id, true, true));
            replies.Add(new OutMessage { Id = EQUIP_EXTEND_S, Body = new ProtoFiles.HPEquipExtendRet { EquipId = to.Id } });
            Reply(EQUIP_EXTEND_C, replies);
        }

        /// <summary>
        /// The lines of the piece named (its attributes 1 to 4, which the refine window lists) take new values from
        /// data/forge.json "refine" "values", but for those the advanced refine (5033) locks; the piece goes back in
        /// the sync 105 before the reply 5010. A refine costs the piece's washCoinCost coin (data/equips.json, the
        /// equipment table), an advanced one the gold of its count of locked lines ("gold": GameConfig.GoldCostForBaptize),
        /// as the window shows them (102, after the 105); a piece without lines is refused.
        /// </summary>
        void Refine(int request, long equipId, List<int> locks)
        {
            List<OutMessage> state = State();
            ProtoFiles.EquipInfo piece = Pieces(state).FirstOrDefault(e => e.Id == equipId);
            JsonNode rules = host.ReadJson("forge.json")["refine"];
            JsonNode row = piece != null ? host.ReadJson("equips.json")[piece.EquipId.ToString()] : null;
            List<int> lines = piece?.AttrInfos.Select(a => a.AttrData.AttrId).Where(id => id >= 1 && id <= 4).ToList() ?? new List<int>();
            int locked = lines.Count(locks.Contains);
            JsonArray golds = rules["gold"].AsArray();
            if (row == null || lines.Count == 0 || locked >= golds.Count)
            {
                Refuse(request, ERR_INVALID);
                return;
            }
            bool advanced = request == EQUIP_SUPER_BAPTIZE_C;
            List<OutMessage> paid = Pay(state, request, advanced ? 0 : (int)row["washCoinCost"], advanced ? (int)golds[locked] : 0, 0, 0);
            if (paid == null) return;
            List<OutMessage> replies = ChangePiece(piece.Id, p =>
            {
                foreach (JsonNode line in p["AttrInfos"].AsArray().Select(a => a["AttrData"]).Where(a => lines.Contains((int)a["AttrId"]) && !locks.Contains((int)a["AttrId"])))
                {
                    line["AttrValue"] = Random.Shared.Next((int)rules["values"][0], (int)rules["values"][1] + 1);
                }
            });
            replies.AddRange(paid);
            replies.Add(new OutMessage { Id = EQUIP_BAPTIZE_S, Body = new ProtoFiles.HPEquipBaptizeRet { EquipId = piece.Id } });
            Reply(request, replies);
        }

        /// <summary>
        /// The piece named (ToEquipId), with one divine trait, takes the trait that it lacks from
        /// the piece chosen (FromEquipId), which is left without it (105). It costs the reputation
        /// and the coin that the fuse window shows: data/forge.json "fuseReputation"
        /// (GameConfig.Cost CompoundEquip), and 100 × the larger second-trait exp of the two × the
        /// piece's GearSquare.
        /// </summary>
        void Fuse(ProtoFiles.HPEquipCompound compound)
        {
            List<OutMessage> state = State();
            ProtoFiles.EquipInfo from = Pieces(state).FirstOrDefault(e => e.Id == compound.FromEquipId);
            ProtoFiles.EquipInfo to = Pieces(state).FirstOrDefault(e => e.Id == compound.ToEquipId);
            bool second = to != null && to.GodlyAttrId > 0;
            if (from == null || to == null || from.Id == to.Id || (to.GodlyAttrId > 0) == (to.GodlyAttrId2 > 0)
                || (second ? from.GodlyAttrId2 : from.GodlyAttrId) <= 0)
            {
                Refuse(EQUIP_COMPOUND_C, ERR_INVALID);
                return;
            }
            int reputation = (int)host.ReadJson("forge.json")["fuseReputation"];
            ProtoFiles.PlayerInfo player = PlayerInfo(state);
            if (player == null || player.ReputationValue < reputation)
            {
                Refuse(EQUIP_COMPOUND_C, ERR_REPUTATION);
                return;
            }
            List<OutMessage> replies = Pay(state, EQUIP_COMPOUND_C, 100L * Math.Max(GodlyExp(from, true), GodlyExp(to, true)) * GearSquare(to), 0, 0, 0);
            if (replies == null) return;
            replies.AddRange(ChangePlayerInfo(info => info["ReputationValue"] = player.ReputationValue - reputation));
            replies.AddRange(MoveTraits(from.Id, to.Id, !second, second));
            replies.Add(new OutMessage { Id = EQUIP_COMPOUND_S, Body = new ProtoFiles.HPEquipCompoundRet { FromEquipId = from.Id, ToEquipId = to.Id } });
            Reply(EQUIP_COMPOUND_C, replies);
        }

        /// <summary>
        /// The piece named becomes its evolution's target (data/equips.json "evolution", the
        /// client's evolutionTargetId), in the bag (105) and on the role that wears it (103), for
        /// the materials that the evolve window lists (the evolution's coin, gold, item).
        /// </summary>
        void Evolve(ProtoFiles.HPEquipEvolution evolution)
        {
            List<OutMessage> state = State();
            ProtoFiles.EquipInfo piece = Pieces(state).FirstOrDefault(e => e.Id == evolution.EquipId);
            JsonNode rule = piece != null ? host.ReadJson("equips.json")[piece.EquipId.ToString()]?["evolution"] : null;
            if (rule == null)
            {
                Refuse(EQUIP_EVOLUTION_C, ERR_INVALID);
                return;
            }
            List<OutMessage> replies = Pay(state, EQUIP_EVOLUTION_C, (int?)rule["coin"] ?? 0, (int?)rule["gold"] ?? 0, (int?)rule["itemId"] ?? 0, (int?)rule["count"] ?? 0);
            if (replies == null) return;
            int target = (int)rule["targetId"];
            replies.AddRange(ChangePiece(piece.Id, p => p["EquipId"] = target));
            replies.AddRange(ChangeWorn(piece.Id, e => e["EquipItemId"] = target));
            replies.Add(new OutMessage { Id = EQUIP_EVOLUTION_S, Body = new ProtoFiles.HPEquipEvolutionRet { EquipId = piece.Id } });
            Reply(EQUIP_EVOLUTION_C, replies);
        }

        /// <summary>
        /// The blacksmith's offer (5016): the piece of data/forge.json "forge" offers that the
        /// player's file keeps, and the free refreshes left (KeptForge). A refresh moves to the
        /// next offer, using a free refresh or, when none is left, the gold that the client asks
        /// for (GameConfig.Cost RefreshBuildingEquip).
        /// </summary>
        void ForgeOffer(int request, bool refresh)
        {
            JsonNode rules = host.ReadJson("forge.json")["forge"];
            KeptForge(rules, out int offer, out int free);
            List<OutMessage> replies = new List<OutMessage>();
            if (refresh)
            {
                if (free == 0) replies = Pay(State(), request, 0, (int)rules["refreshGold"], 0, 0);
                if (replies == null) return;
                offer = (offer + 1) % rules["offers"].AsArray().Count;
                free = Math.Max(free - 1, 0);
                replies.AddRange(ChangePlayerInfo(info =>
                {
                    info["ForgeOffer"] = offer;
                    info["ForgeFreeRefreshes"] = free;
                }));
            }
            replies.Add(OfferReply(rules, offer, free));
            Reply(request, replies);
        }

        /// <summary>
        /// The piece on offer enters the bag (105, with the offer's score) for its forgeSmeltNeed
        /// (data/equips.json) of smelt value (102), which the forge window shows; the offer stays,
        /// and 5016 shows it with what is left before the reply 5022.
        /// </summary>
        void Forge()
        {
            ProtoFiles.PlayerInfo player = PlayerInfo(State());
            JsonNode rules = host.ReadJson("forge.json")["forge"];
            KeptForge(rules, out int offer, out int free);
            JsonNode entry = rules["offers"][offer];
            int equipId = (int)entry["equipId"];
            int need = (int)host.ReadJson("equips.json")[equipId.ToString()]["forgeSmeltNeed"];
            if (player == null || player.SmeltValue < need)
            {
                Refuse(EQUIP_SMELT_CREATE_C, player == null ? ERR_INVALID : ERR_SMELT_VALUE);
                return;
            }
            List<OutMessage> replies = ChangePlayerInfo(info => info["SmeltValue"] = player.SmeltValue - need);
            replies.AddRange(AddPiece(equipId, p => p["Score"] = (int)entry["score"]));
            replies.Add(OfferReply(rules, offer, free));
            replies.Add(new OutMessage { Id = EQUIP_SMELT_CREATE_S, Body = new ProtoFiles.HPEquipCreateRet() });
            Reply(EQUIP_SMELT_CREATE_C, replies);
        }

        /// <summary>
        /// An item use (data/items.json, from the client's item table) is done ItemCount times, or
        /// as often as the bag and the coin allow: each takes "count" of the item and "coin" coin,
        /// and gives one of the item it "makes" (the next gem, the merged stone) or its "gainCoin".
        /// The reply names the item made (0 when nothing was used); coin or items short of one use
        /// are refused.
        /// </summary>
        void UseItem(ProtoFiles.HPItemUse use)
        {
            List<OutMessage> state = State();
            JsonNode rule = host.ReadJson("items.json")[use.ItemId.ToString()];
            int held = state.Select(m => m.Body).OfType<ProtoFiles.HPItemInfoSync>().SelectMany(s => s.ItemInfos)
                .Where(i => i.ItemId == use.ItemId).Sum(i => i.Count);
            int coin = (int)(PlayerInfo(state)?.Coin ?? 0);
            int count = (int?)rule?["count"] ?? 0, price = (int?)rule?["coin"] ?? 0;
            int times = rule == null || count <= 0 ? 0 : Math.Min(Math.Max(use.ItemCount, 1), held / count);
            if (count > 0 && times == 0)
            {
                Refuse(ITEM_USE_C, ITEM_NOT_ENOUGH);
                return;
            }
            if (times > 0 && coin < price)
            {
                Refuse(ITEM_USE_C, ERR_COIN);
                return;
            }
            if (price > 0) times = Math.Min(times, coin / price);
            int made = (int?)rule?["makes"] ?? 0, gain = (int?)rule?["gainCoin"] ?? 0;
            List<OutMessage> replies = new List<OutMessage>();
            if (times > 0)
            {
                if (price > 0 || gain > 0) replies.AddRange(ChangePlayerInfo(info => info["Coin"] = coin - price * times + gain * times));
                replies.AddRange(TakeItem(use.ItemId, count * times));
                if (made > 0) replies.AddRange(AddItem(made, times));
            }
            replies.Add(new OutMessage { Id = ITEM_USE_S, Body = new ProtoFiles.HPItemUseRet { TargetItemId = times > 0 ? made : 0 } });
            Reply(ITEM_USE_C, replies);
        }

        /// <summary>A recycle takes one of the item named from the bag (110); the client registers no reply. Without it, the error 3002 answers.</summary>
        void Recycle(ProtoFiles.HPGongceWordCycle recycle)
        {
            List<OutMessage> replies = TakeItem(recycle.ItemId, 1);
            if (replies.Count == 0)
            {
                Refuse(WORDS_EXCHANGE_CYCLE_C, ITEM_NOT_ENOUGH);
                return;
            }
            Reply(WORDS_EXCHANGE_CYCLE_C, replies);
        }

        /// <summary>
        /// The bag gets data/forge.json's "bagExtend" slots for its gold (GameConfig.BuyPackage,
        /// which the client shows), one of the expansions left goes (sync 107), and the error-code
        /// reply 5026 says so and redraws the bag.
        /// </summary>
        void ExtendBag()
        {
            List<OutMessage> state = State();
            JsonNode rules = host.ReadJson("forge.json")["bagExtend"];
            ProtoFiles.HPPlayerStateSync sync = state.Select(m => m.Body).OfType<ProtoFiles.HPPlayerStateSync>().FirstOrDefault();
            if (sync == null || sync.LeftEquipBagExtendTimes <= 0)
            {
                Refuse(EQUIP_BAG_EXTEND_C, ERR_INVALID);
                return;
            }
            List<OutMessage> replies = Pay(state, EQUIP_BAG_EXTEND_C, 0, (int)rules["gold"], 0, 0);
            if (replies == null) return;
            replies.AddRange(ChangeState(fields =>
            {
                fields["CurrentEquipBagSize"] = sync.CurrentEquipBagSize + (int)rules["slots"];
                fields["LeftEquipBagExtendTimes"] = sync.LeftEquipBagExtendTimes - 1;
            }));
            replies.Add(Error(EQUIP_BAG_EXTEND_C, ERR_BAG_EXPANDED));
            Reply(EQUIP_BAG_EXTEND_C, replies);
        }

        /// <summary>
        /// The gem named and the material gem chosen leave the bag (110) and the next gem (the
        /// gem's id + 1, as the client shows it) enters it (104), for the gold of that pair in
        /// data/forge.json "gemCompound" (the client's GemCompoundHelp, less the pairs whose next
        /// gem item.xml lacks: those are refused).
        /// </summary>
        void CompoundGem(ProtoFiles.HPGemCompound compound)
        {
            List<OutMessage> state = State();
            int? gold = (int?)host.ReadJson("forge.json")["gemCompound"][compound.levelUpGemItemId.ToString()]?[compound.costGemItemId.ToString()];
            Dictionary<int, int> held = state.Select(m => m.Body).OfType<ProtoFiles.HPItemInfoSync>().SelectMany(s => s.ItemInfos)
                .GroupBy(i => i.ItemId).ToDictionary(g => g.Key, g => g.Sum(i => i.Count));
            Dictionary<int, int> need = new[] { compound.levelUpGemItemId, compound.costGemItemId }.GroupBy(i => i).ToDictionary(g => g.Key, g => g.Count());
            if (gold == null || need.Any(n => (held.TryGetValue(n.Key, out int c) ? c : 0) < n.Value))
            {
                Refuse(GEM_COMPOUND_C, gold == null ? ERR_GEM_COMPOUND : ERR_INVALID);
                return;
            }
            List<OutMessage> replies = Pay(state, GEM_COMPOUND_C, 0, gold.Value, 0, 0);
            if (replies == null) return;
            foreach (KeyValuePair<int, int> n in need) replies.AddRange(TakeItem(n.Key, n.Value));
            replies.AddRange(AddItem(compound.levelUpGemItemId + 1, 1));
            replies.Add(new OutMessage { Id = GEM_COMPOUND_S, Body = new ProtoFiles.HPGemCompoundRet() });
            Reply(GEM_COMPOUND_C, replies);
        }

        /// <summary>
        /// The shop's list is the entry for 10001 in replies.json. Buying one entry (its Id) or all
        /// of them takes each one's BuyPrice, in coin (BuyType 1) or gold (2), and puts the goods
        /// in the bag; a new list costs its RefreshPrice in gold. The reply 10002 is the list.
        /// </summary>
        void Shop(ProtoFiles.OPShopInfo request)
        {
            ProtoFiles.OPShopInfoRet list = Entry<ProtoFiles.OPShopInfoRet>(SHOP_C);
            List<OutMessage> replies = new List<OutMessage>();
            if (request.Type == SHOP_REFRESH)
            {
                replies = Pay(State(), SHOP_C, 0, list.RefreshPrice, 0, 0);
                if (replies == null) return;
            }
            else if (request.Type == SHOP_BUY_ONE || request.Type == SHOP_BUY_ALL)
            {
                List<ProtoFiles.ShopItemInfo> goods = list.ShopItems.Where(g => request.Type == SHOP_BUY_ALL || g.Id == request.ItemId).ToList();
                if (goods.Count == 0)
                {
                    Refuse(SHOP_C, ERR_INVALID);
                    return;
                }
                int coin = goods.Where(g => g.BuyType == 1).Sum(g => g.BuyPrice), gold = goods.Where(g => g.BuyType == 2).Sum(g => g.BuyPrice);
                replies = Pay(State(), SHOP_C, coin, gold, 0, 0);
                if (replies == null) return;
                foreach (ProtoFiles.ShopItemInfo g in goods)
                {
                    if (g.ItemType == GOODS_ITEM) replies.AddRange(AddItem(g.ItemId, g.ItemCount));
                    if (g.ItemType == GOODS_EQUIP) for (int i = 0; i < g.ItemCount; i++) replies.AddRange(AddPiece(g.ItemId, p => { }));
                }
            }
            replies.Add(new OutMessage { Id = SHOP_S, Body = list });
            Reply(SHOP_C, replies);
        }

        /// <summary>
        /// The coin purchase of the entry for 10003 in replies.json: CanBuyNums a day, less the
        /// purchases kept in the state sync (BuyCoinTimes, 107). Buying once (Type 2) or all that
        /// are left (3) takes CoinPrice gold and gives Coin coin each (102); the reply 10004 says
        /// how many are left.
        /// </summary>
        void BuyCoin(ProtoFiles.OPBuyCoin request)
        {
            List<OutMessage> state = State();
            ProtoFiles.OPBuyCoinRet offer = Entry<ProtoFiles.OPBuyCoinRet>(SHOP_COIN_C);
            ProtoFiles.HPPlayerStateSync sync = state.Select(m => m.Body).OfType<ProtoFiles.HPPlayerStateSync>().FirstOrDefault();
            ProtoFiles.PlayerInfo player = PlayerInfo(state);
            int bought = sync?.BuyCoinTimes ?? 0, left = Math.Max(offer.CanBuyNums - bought, 0);
            List<OutMessage> replies = new List<OutMessage>();
            int times = request.Type == SHOP_BUY_ONE ? Math.Min(left, 1) : request.Type == SHOP_BUY_ALL ? left : 0;
            if (player != null && offer.CoinPrice > 0) times = Math.Min(times, player.Gold / offer.CoinPrice);
            if (request.Type != SHOP_INFO && (times == 0 || player == null))
            {
                Refuse(SHOP_COIN_C, left == 0 ? ERR_INVALID : ERR_GOLD);
                return;
            }
            if (times > 0)
            {
                replies.AddRange(ChangePlayerInfo(info =>
                {
                    info["Gold"] = player.Gold - offer.CoinPrice * times;
                    Spend(info, offer.CoinPrice * times);
                    info["Coin"] = player.Coin + (long)offer.Coin * times;
                }));
                replies.AddRange(ChangeState(fields =>
                {
                    fields["BuyCoinTimes"] = bought + times;
                }));
            }
            offer.Type = request.Type;
            offer.CanBuyNums = left - times;
            offer.CoinNums = times;
            replies.Add(new OutMessage { Id = SHOP_COIN_S, Body = offer });
            Reply(SHOP_COIN_C, replies);
        }

        /// <summary>The player's pieces of equipment (HPEquipInfoSync).</summary>
        static List<ProtoFiles.EquipInfo> Pieces(List<OutMessage> state)
        {
            return state.Select(m => m.Body).OfType<ProtoFiles.HPEquipInfoSync>().SelectMany(s => s.EquipInfos).ToList();
        }

        /// <summary>The pieces no role wears.</summary>
        static List<ProtoFiles.EquipInfo> Unworn(List<OutMessage> state)
        {
            HashSet<long> worn = new HashSet<long>(state.Select(m => m.Body).OfType<ProtoFiles.HPRoleInfoSync>()
                .SelectMany(s => s.RoleInfos).SelectMany(r => r.Equips).Select(e => e.EquipId));
            return Pieces(state).Where(e => !worn.Contains(e.Id)).ToList();
        }

        /// <summary>Changes one piece of the player's file and gives the sync 105 that carries it.</summary>
        List<OutMessage> ChangePiece(long id, Action<JsonNode> change)
        {
            return host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPEquipInfoSync") return false;
                JsonNode piece = entry["fields"]["EquipInfos"].AsArray().FirstOrDefault(e => (long)e["Id"] == id);
                if (piece != null) change(piece);
                return piece != null;
            });
        }

        /// <summary>
        /// A new piece of the equipment id (with the next free Id and its attributes of
        /// data/equips.json) in the player's bag, filled in by fill; the sync 105 carries it.
        /// </summary>
        List<OutMessage> AddPiece(int equipId, Action<JsonObject> fill)
        {
            JsonObject piece = NewPiece(equipId);
            piece["Id"] = Pieces(State()).Select(e => e.Id).DefaultIfEmpty(0).Max() + 1;
            fill(piece);
            bool done = false;
            return host.ChangePlayer(account, entry =>
            {
                if (done || (string)entry["type"] != "HPEquipInfoSync") return false;
                entry["fields"]["EquipInfos"].AsArray().Add(piece);
                return done = true;
            });
        }

        /// <summary>A piece of the equipment id (Id 0) with its attributes of data/equips.json.</summary>
        JsonObject NewPiece(int equipId)
        {
            JsonNode row = host.ReadJson("equips.json")[equipId.ToString()];
            JsonArray attrs = new JsonArray();
            foreach (JsonNode a in row?["attrs"]?.AsArray() ?? new JsonArray())
            {
                attrs.Add(new JsonObject { ["AttrGrade"] = 1, ["AttrData"] = new JsonObject { ["AttrId"] = (int)a[0], ["AttrValue"] = (int)a[1] } });
            }
            return new JsonObject
            {
                ["Id"] = 0, ["EquipId"] = equipId, ["Strength"] = 0, ["StarLevel"] = 0, ["StarExp"] = 0, ["GodlyAttrId"] = 0,
                ["Status"] = 0, ["Score"] = 0, ["AttrInfos"] = attrs,
            };
        }

        /// <summary>
        /// The divine exp that a trait of a piece (the second: GodlyAttrId2, StarLevel2, StarExp2)
        /// gives, as the client counts it: its exp + 1 and the exp of each star from 1 to two below
        /// its star (StarNeed); 0 without the trait.
        /// </summary>
        int GodlyExp(ProtoFiles.EquipInfo piece, bool second)
        {
            if ((second ? piece.GodlyAttrId2 : piece.GodlyAttrId) <= 0) return 0;
            int level = second ? piece.StarLevel2 : piece.StarLevel;
            int exp = (second ? piece.StarExp2 : piece.StarExp) + 1;
            for (int i = 1; i < level - 1; i++) exp += StarNeed(i, second);
            return exp;
        }

        /// <summary>The exp from a star to the next of the first or second trait (data/forge.json "godlyLevels", the client's godlyLevelExp); -1 past the table.</summary>
        int StarNeed(int level, bool second)
        {
            JsonNode row = host.ReadJson("forge.json")["godlyLevels"]["exp"][level.ToString()];
            return row == null ? -1 : (int)row[second ? 1 : 0];
        }

        /// <summary>Adds exp to a trait of a piece of the file; the trait goes up a star (to "max") each time its exp covers StarNeed.</summary>
        void RaiseStar(JsonNode piece, bool second, int exp)
        {
            string star = second ? "StarLevel2" : "StarLevel", starExp = second ? "StarExp2" : "StarExp";
            int level = (int?)piece[star] ?? 0, max = (int)host.ReadJson("forge.json")["godlyLevels"]["max"];
            exp += (int?)piece[starExp] ?? 0;
            for (int need = StarNeed(level, second); level < max && need > 0 && exp >= need; need = StarNeed(level, second))
            {
                exp -= need;
                level++;
            }
            piece[star] = level;
            piece[starExp] = exp;
        }

        /// <summary>(The piece's level + its part's weight)², which the client's divine-gear costs multiply (GameConfig.EquipPartWeight: data/forge.json "partWeight").</summary>
        int GearSquare(ProtoFiles.EquipInfo piece)
        {
            JsonNode row = host.ReadJson("equips.json")[piece.EquipId.ToString()];
            int level = row == null ? 0 : (int)row["level"] + (int)host.ReadJson("forge.json")["partWeight"][(int)row["part"] - 1];
            return level * level;
        }

        /// <summary>Moves the first and/or second divine trait (its id, star and exp) from one piece of the file to another; the sync 105 carries both.</summary>
        List<OutMessage> MoveTraits(long fromId, long toId, bool first, bool second)
        {
            List<string> fields = new List<string>();
            if (first) fields.AddRange(new[] { "GodlyAttrId", "StarLevel", "StarExp" });
            if (second) fields.AddRange(new[] { "GodlyAttrId2", "StarLevel2", "StarExp2" });
            return host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPEquipInfoSync") return false;
                JsonArray equips = entry["fields"]["EquipInfos"].AsArray();
                JsonNode from = equips.FirstOrDefault(e => (long)e["Id"] == fromId), to = equips.FirstOrDefault(e => (long)e["Id"] == toId);
                if (from == null || to == null) return false;
                foreach (string field in fields)
                {
                    to[field] = (int?)from[field] ?? 0;
                    from[field] = 0;
                }
                return true;
            });
        }

        /// <summary>Changes the entry of a piece on each role that wears it (RoleInfo's Equips) and gives the sync 103; nothing when none does.</summary>
        List<OutMessage> ChangeWorn(long id, Action<JsonNode> change)
        {
            return host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPRoleInfoSync") return false;
                List<JsonNode> worn = entry["fields"]["RoleInfos"].AsArray().SelectMany(r => r["Equips"]?.AsArray() ?? new JsonArray())
                    .Where(e => (long)e["EquipId"] == id).ToList();
                foreach (JsonNode e in worn) change(e);
                return worn.Count > 0;
            });
        }

        /// <summary>
        /// The forge's offer (an index of data/forge.json "forge" offers) and free refreshes that the
        /// player's file keeps in PlayerInfo (ForgeOffer, ForgeFreeRefreshes: fields the class
        /// doesn't carry); a new player's are the first offer and "freeRefreshes".
        /// </summary>
        void KeptForge(JsonNode rules, out int offer, out int free)
        {
            int kept = 0, left = (int)rules["freeRefreshes"];
            host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPPlayerInfoSync") return false;
                kept = (int?)entry["fields"]["PlayerInfos"][0]["ForgeOffer"] ?? kept;
                left = (int?)entry["fields"]["PlayerInfos"][0]["ForgeFreeRefreshes"] ?? left;
                return false;
            });
            offer = kept % rules["offers"].AsArray().Count;
            free = left;
        }

        /// <summary>The blacksmith's reply 5016: the piece of the offer (Id 0, its score) and the free refreshes left.</summary>
        OutMessage OfferReply(JsonNode rules, int offer, int free)
        {
            JsonNode entry = rules["offers"][offer];
            ProtoFiles.EquipInfo piece = NewPiece((int)entry["equipId"]).Deserialize<ProtoFiles.EquipInfo>(Messages.JsonOptions);
            piece.Id = 0;
            piece.Score = (int)entry["score"];
            return new OutMessage { Id = EQUIP_SMELT_INFO_S, Body = new ProtoFiles.HPEquipSmeltInfoRet { EquipInfo = piece, FreeRefreshTimes = free } };
        }

        /// <summary>Takes pieces out of the player's file; the consume push 110 (type 9 a piece) takes them from the client's bag.</summary>
        List<OutMessage> RemovePieces(List<ProtoFiles.EquipInfo> pieces)
        {
            HashSet<long> ids = new HashSet<long>(pieces.Select(e => e.Id));
            host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPEquipInfoSync") return false;
                JsonArray equips = entry["fields"]["EquipInfos"].AsArray();
                foreach (JsonNode e in equips.Where(e => ids.Contains((long)e["Id"])).ToList()) equips.Remove(e);
                return false;
            });
            List<OutMessage> pushes = new List<OutMessage>();
            if (pieces.Count == 0) return pushes;
            ProtoFiles.HPConsumeInfo consume = new ProtoFiles.HPConsumeInfo();
            consume.ConsumeItem.AddRange(pieces.Select(e => new ProtoFiles.ConsumeItem { Type = 9, Id = e.Id, ItemId = e.EquipId, Count = 1 }));
            pushes.Add(new OutMessage { Id = CONSUME_INFO_S, Body = consume });
            return pushes;
        }

    }
}
