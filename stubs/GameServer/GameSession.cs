// Stand-in for the game server's handling of one client connection (not rebuilt). It answers what
// the client's handlers read: the login (HPLogin 1000 -> HPLoginRet 1001, RoleItemId 0 when the
// account has no role yet, so the client opens role creation), role creation (HPRoleCreate 6002 ->
// HPRoleCreateRet 6003), the heartbeat (HPHeartBeat 3 -> 3 with the server time), then the
// player's state pushes from data/players/<account>.json. Dressing a piece (5001), selling pieces
// (5025), a new signature (6011) or name (6013) and a sweep's attempt (11007) change that file and
// go back in the pushes that carry them, before the request's own reply; a room that the player
// creates (25011) has the player as its host, who starts its countdown and fight (25023). The other
// files of this class (GameSession.<Part>.cs) answer each part's requests in the same way. Every
// other request gets the replies listed for its id in data/replies.json (a mail goes out once a
// connection), and a request with no entry gets no reply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text.Json.Nodes;

namespace GameServer
{
    public partial class GameSession
    {
        public const int HEART_BEAT = 3;
        public const int LOGIN_C = 1000;
        public const int LOGIN_S = 1001;
        public const int ROLE_CREATE_C = 6002;
        public const int ROLE_CREATE_S = 6003;
        public const int EQUIP_DRESS_C = 5001;
        public const int EQUIP_DRESS_S = 5002;
        public const int EQUIP_SELL_C = 5025;
        public const int EQUIP_SELL_S = 5026;
        public const int CONSUME_INFO_S = 110;
        public const int ERROR_CODE_S = 4;

        /// <summary>The kinds of goods (ResPropertyConfig) that a reward or the shop names: an item, a piece of equipment.</summary>
        public const int GOODS_ITEM = 30000, GOODS_EQUIP = 40000;

        /// <summary>The client's error codes (errorCode.xml) that a refusal names.</summary>
        public const int ERR_INVALID = 10, ERR_COIN = 13, ERR_GOLD = 14, ITEM_NOT_ENOUGH = 3002;
        public const int ROLE_CHANGE_SIGNATURE_C = 6011;
        public const int ROLE_CHANGE_NAME_C = 6013;
        public const int BOSS_WIPE_C = 11007;
        public const int BOSS_WIPE_S = 11008;
        public const int CREATE_ELITE_ROOM_C = 25011;
        public const int MULTIELITE_ROOM_MEMBER_SYNC_S = 25014;
        public const int EXIT_MULTIELITE_ROOM_C = 25017;
        public const int SET_MULTIELITE_BATTLE_STATE_C = 25023;
        public const int MULTIELITE_BATTLE_STATE_SYNC_S = 25024;
        public const int MAIL_SEE_MULTIELITE_BATTLE_REPORT_C = 25037;
        public const int MAIL_SEE_MULTIELITE_BATTLE_REPORT_S = 25038;

        /// <summary>Seconds from the start of a room's fight to the fight.</summary>
        public const int ROOM_COUNTDOWN = 5;

        /// <summary>The gold a new name costs: GameConfig.ChangeNameCost, which the client shows and checks.</summary>
        public const int CHANGE_NAME_COST = 300;

        /// <summary>The coin a piece sells for (the client's equipment table gives no price).</summary>
        public const int SELL_COIN = 50;

        readonly GameServerHost host;
        readonly TcpClient client;
        readonly NetworkStream stream;
        string account;
        readonly HashSet<int> mailsSent = new HashSet<int>();
        ProtoFiles.HPMultiEliteRoomMemberSync room;

        public GameSession(GameServerHost host, TcpClient client)
        {
            this.host = host;
            this.client = client;
            stream = client.GetStream();
        }

        /// <summary>Reads and answers frames until the client goes away.</summary>
        public void Run()
        {
            try
            {
                int id;
                byte[] body;
                while (Messages.ReadFrame(stream, out id, out body))
                {
                    Handle(id, body);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                host.Log("tcp: " + ex);
            }
            SaveLogoutTime();
            client.Close();
        }

        void Handle(int id, byte[] body)
        {
            switch (id)
            {
                case HEART_BEAT:
                    Send(HEART_BEAT, new ProtoFiles.HPHeartBeat { TimeStamp = Now() });
                    break;
                case LOGIN_C:
                    Login((ProtoFiles.HPLogin)Messages.Decode(body, typeof(ProtoFiles.HPLogin)));
                    break;
                case ROLE_CREATE_C:
                    CreateRole((ProtoFiles.HPRoleCreate)Messages.Decode(body, typeof(ProtoFiles.HPRoleCreate)));
                    break;
                case EQUIP_DRESS_C:
                    Dress((ProtoFiles.HPEquipDress)Messages.Decode(body, typeof(ProtoFiles.HPEquipDress)));
                    break;
                case EQUIP_SELL_C:
                    Sell((ProtoFiles.HPEquipSell)Messages.Decode(body, typeof(ProtoFiles.HPEquipSell)));
                    break;
                case ROLE_CHANGE_SIGNATURE_C:
                    ChangeSignature((ProtoFiles.HPChangeSignature)Messages.Decode(body, typeof(ProtoFiles.HPChangeSignature)));
                    break;
                case ROLE_CHANGE_NAME_C:
                    ChangeName((ProtoFiles.HPChangeRoleName)Messages.Decode(body, typeof(ProtoFiles.HPChangeRoleName)));
                    break;
                case BOSS_WIPE_C:
                    Sweep((ProtoFiles.HPBossWipe)Messages.Decode(body, typeof(ProtoFiles.HPBossWipe)));
                    break;
                case CREATE_ELITE_ROOM_C:
                    CreateRoom((ProtoFiles.HPCreateEliteRoom)Messages.Decode(body, typeof(ProtoFiles.HPCreateEliteRoom)));
                    break;
                case SET_MULTIELITE_BATTLE_STATE_C:
                    StartRoom();
                    break;
                case MAIL_SEE_MULTIELITE_BATTLE_REPORT_C:
                    Reply(id, Answer(MAIL_SEE_MULTIELITE_BATTLE_REPORT_S, RoomReport()));
                    break;
                case EXIT_MULTIELITE_ROOM_C:
                    room = null;
                    goto default;
                default:
                    if (HandlePart(id, body)) break;
                    List<OutMessage> replies = host.Replies(id);
                    if (replies == null)
                    {
                        host.Log("tcp: request " + id + " (" + body.Length + " bytes) has no entry in replies.json; no reply");
                        break;
                    }
                    foreach (OutMessage reply in replies)
                    {
                        // The client adds every mail it gets to its list: each goes out once.
                        ProtoFiles.OPMailInfoRet mails = reply.Body as ProtoFiles.OPMailInfoRet;
                        if (mails != null) mails.Mails.RemoveAll(m => !mailsSent.Add(m.Id));
                    }
                    Reply(id, replies);
                    break;
            }
        }

        /// <summary>The requests that the other files of this class answer, each for its part of the game.</summary>
        bool HandlePart(int id, byte[] body)
        {
            return HandlePlayer(id, body) || HandleRole(id, body) || HandleEquipment(id, body) || HandleGuild(id, body) || HandleActivity(id, body) || HandlePvp(id, body);
        }

        static T Read<T>(byte[] body)
        {
            return (T)Messages.Decode(body, typeof(T));
        }

        /// <summary>The first message of type T that replies.json lists for a request id.</summary>
        T Entry<T>(int requestId)
        {
            return host.Replies(requestId).Select(m => m.Body).OfType<T>().First();
        }

        /// <summary>The player's file as its pushes; empty without one.</summary>
        List<OutMessage> State()
        {
            return host.LoadPlayer(account) ?? new List<OutMessage>();
        }

        /// <summary>
        /// Changes the player's own values (PlayerInfo: gold, coin, ...) and gives the sync 102 that carries them
        /// (Reply adds back the honour-shop purchases of this connection).
        /// </summary>
        List<OutMessage> ChangePlayerInfo(Action<JsonNode> change)
        {
            return host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPPlayerInfoSync") return false;
                change(entry["fields"]["PlayerInfos"][0]);
                return true;
            });
        }

        /// <summary>A value that the player's PlayerInfo keeps under a name the class doesn't carry; null without one.</summary>
        JsonNode InfoValue(string name)
        {
            JsonNode value = null;
            host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] == "HPPlayerInfoSync") value = entry["fields"]["PlayerInfos"][0][name]?.DeepClone();
                return false;
            });
            return value;
        }

        /// <summary>Changes the player's state (HPPlayerStateSync: counts, bag size, settings, ...) and gives the sync 107 that carries it.</summary>
        List<OutMessage> ChangeState(Action<JsonNode> change)
        {
            return host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPPlayerStateSync") return false;
                change(entry["fields"]);
                return true;
            });
        }

        /// <summary>
        /// Puts count more of an item into the player's bag (a new stack with the next free Id when the
        /// player has none) and gives the item sync 104 that carries it.
        /// </summary>
        List<OutMessage> AddItem(int itemId, int count)
        {
            List<ProtoFiles.ItemInfo> items = State().Select(m => m.Body).OfType<ProtoFiles.HPItemInfoSync>().SelectMany(s => s.ItemInfos).ToList();
            long nextId = items.Select(i => (long)i.Id).DefaultIfEmpty(0).Max() + 1;
            bool held = items.Any(i => i.ItemId == itemId), done = false;
            return host.ChangePlayer(account, entry =>
            {
                if (done || (string)entry["type"] != "HPItemInfoSync") return false;
                JsonArray list = entry["fields"]["ItemInfos"].AsArray();
                JsonNode item = list.FirstOrDefault(i => (int)i["ItemId"] == itemId);
                if (item == null && held) return false;
                if (item == null) list.Add(item = new JsonObject { ["Id"] = nextId, ["ItemId"] = itemId, ["Count"] = 0, ["Status"] = 0 });
                item["Count"] = (int)item["Count"] + count;
                return done = true;
            });
        }

        /// <summary>
        /// Puts the items of a reward string ("type_itemId_count", comma separated) into the bag
        /// (syncs 104) and adds them to the items that the reward push 109 shows.
        /// </summary>
        List<OutMessage> Give(string items, List<ProtoFiles.RewardItem> shown)
        {
            List<OutMessage> pushes = new List<OutMessage>();
            foreach (string entry in items.Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split('_');
                int itemId = int.Parse(parts[1]), count = int.Parse(parts[2]);
                pushes.AddRange(AddItem(itemId, count));
                shown.Add(new ProtoFiles.RewardItem { ItemId = itemId, ItemType = GOODS_ITEM, ItemCount = count });
            }
            return pushes;
        }

        /// <summary>
        /// Takes count of an item out of the player's bag (the stack goes at 0) and gives the consume
        /// push 110 (type 8) that takes it from the client's bag; nothing when the player holds fewer.
        /// </summary>
        List<OutMessage> TakeItem(int itemId, int count)
        {
            bool taken = false;
            host.ChangePlayer(account, entry =>
            {
                if (taken || (string)entry["type"] != "HPItemInfoSync") return false;
                JsonArray list = entry["fields"]["ItemInfos"].AsArray();
                JsonNode item = list.FirstOrDefault(i => (int)i["ItemId"] == itemId);
                if (item == null || (int)item["Count"] < count) return false;
                item["Count"] = (int)item["Count"] - count;
                if ((int)item["Count"] == 0) list.Remove(item);
                return taken = true;
            });
            List<OutMessage> pushes = new List<OutMessage>();
            if (!taken) return pushes;
            ProtoFiles.HPConsumeInfo consume = new ProtoFiles.HPConsumeInfo();
            consume.ConsumeItem.Add(new ProtoFiles.ConsumeItem { Type = 8, ItemId = itemId, Count = count });
            pushes.Add(new OutMessage { Id = CONSUME_INFO_S, Body = consume });
            return pushes;
        }

        /// <summary>
        /// Takes coin, gold (counted as spent, Spend) and count of an item from the player and gives their pushes (102, 110);
        /// when the player holds less, the error-code reply (4) names what is short and this
        /// gives null.
        /// </summary>
        List<OutMessage> Pay(List<OutMessage> state, int request, long coin, int gold, int itemId, int count)
        {
            ProtoFiles.PlayerInfo player = PlayerInfo(state);
            int held = state.Select(m => m.Body).OfType<ProtoFiles.HPItemInfoSync>().SelectMany(s => s.ItemInfos)
                .Where(i => i.ItemId == itemId).Sum(i => i.Count);
            int error = player == null ? ERR_INVALID : player.Coin < coin ? ERR_COIN : player.Gold < gold ? ERR_GOLD : held < count ? ITEM_NOT_ENOUGH : 0;
            if (error != 0)
            {
                Refuse(request, error);
                return null;
            }
            List<OutMessage> pushes = new List<OutMessage>();
            if (coin > 0 || gold > 0)
            {
                pushes.AddRange(ChangePlayerInfo(info =>
                {
                    info["Coin"] = player.Coin - coin;
                    info["Gold"] = player.Gold - gold;
                    Spend(info, gold);
                }));
            }
            if (count > 0) pushes.AddRange(TakeItem(itemId, count));
            return pushes;
        }

        /// <summary>The error-code reply (4) to a request, whose text (errorCode.xml) the client shows.</summary>
        static OutMessage Error(int request, int code)
        {
            return new OutMessage { Id = ERROR_CODE_S, Body = new ProtoFiles.HPErrorCode { HpCode = request, ErrCode = code } };
        }

        /// <summary>Refuses a request with the error-code reply (4).</summary>
        void Refuse(int request, int code)
        {
            Reply(request, new List<OutMessage> { Error(request, code) });
        }

        /// <summary>
        /// The game server receives only the account name (Puid); the sign-in service checked the
        /// password. An account with a player file has a role: its ItemId goes back as RoleItemId
        /// and the state follows. Without a file RoleItemId is 0 and the client creates a role.
        /// </summary>
        void Login(ProtoFiles.HPLogin login)
        {
            account = login.Puid;
            List<OutMessage> state = host.LoadPlayer(account);
            ProtoFiles.HPLoginRet ret = new ProtoFiles.HPLoginRet { TimeStamp = Now() };
            if (state != null)
            {
                ProtoFiles.RoleInfo role = MainRole(state);
                ret.PlayerId = PlayerId(state);
                ret.RoleItemId = role != null ? role.ItemId : 0;
            }
            host.Log("tcp: login " + account + (ret.RoleItemId == 0 ? " (no role yet)" : " role " + ret.RoleItemId));
            Send(LOGIN_S, ret);
            if (ret.RoleItemId != 0) CountLoginDay();
            if (ret.RoleItemId != 0) SendAll(state);
            if (ret.RoleItemId != 0) SendAll(OfflineReport());
        }

        void CreateRole(ProtoFiles.HPRoleCreate create)
        {
            List<OutMessage> state = host.LoadPlayer(account) ?? host.CreatePlayer(account, create.RoleItemId, create.RoleName);
            CountLoginDay();
            host.Log("tcp: role created for " + account + ": " + create.RoleName + " (" + create.RoleItemId + ")");
            Send(ROLE_CREATE_S, new ProtoFiles.HPRoleCreateRet { Status = 0, RoleInfo = MainRole(state) });
            SendAll(state);
        }

        /// <summary>
        /// Type 1 (on) and 3 (change) put the piece into its part of the role (data/equips.json: the
        /// part of each equipment id, as in the client's equipment table), taking off what was there;
        /// type 2 takes it off. The role sync 103 goes before the reply 5002, whose handler refreshes
        /// the views that read it.
        /// </summary>
        void Dress(ProtoFiles.HPEquipDress dress)
        {
            ProtoFiles.EquipInfo piece = (host.LoadPlayer(account) ?? new List<OutMessage>()).Select(m => m.Body)
                .OfType<ProtoFiles.HPEquipInfoSync>().SelectMany(s => s.EquipInfos).FirstOrDefault(e => e.Id == dress.EquipId);
            JsonNode part = piece != null ? host.ReadJson("equips.json")[piece.EquipId.ToString()]?["part"] : null;
            ProtoFiles.HPEquipDressRet ret = new ProtoFiles.HPEquipDressRet { RoleId = dress.RoleId };
            List<OutMessage> replies = host.ChangePlayer(account, entry =>
            {
                JsonNode role = (string)entry["type"] == "HPRoleInfoSync"
                    ? entry["fields"]["RoleInfos"].AsArray().FirstOrDefault(r => (int)r["RoleId"] == dress.RoleId) : null;
                if (role == null || part == null) return false;
                JsonArray equips = role["Equips"]?.AsArray();
                if (equips == null) role["Equips"] = equips = new JsonArray();
                JsonNode old = equips.FirstOrDefault(e => dress.Type == 2 ? (long)e["EquipId"] == dress.EquipId : (int)e["Part"] == (int)part);
                if (old != null)
                {
                    ret.OffEquipId = (long)old["EquipId"];
                    equips.Remove(old);
                }
                if (dress.Type == 2) return old != null;
                equips.Add(new JsonObject { ["Part"] = (int)part, ["EquipId"] = dress.EquipId, ["EquipItemId"] = piece.EquipId, ["Strength"] = piece.Strength });
                ret.OnEquipId = dress.EquipId;
                return true;
            });
            replies.Add(new OutMessage { Id = EQUIP_DRESS_S, Body = ret });
            Reply(EQUIP_DRESS_C, replies);
        }

        /// <summary>
        /// A sale takes from the player's file the piece that the request names (EquipId) or, for the
        /// bag's bulk sell (Quality), every piece of that quality (data/equips.json) that is not
        /// godly, gemmed or of a suit, as the client counts them; a worn piece never sells. The coin,
        /// SELL_COIN a piece, goes in the sync 102; the consume push 110 (type 9 a piece) takes the
        /// pieces out of the client's bag; then the reply 5026 with the new coin.
        /// </summary>
        void Sell(ProtoFiles.HPEquipSell sell)
        {
            List<OutMessage> state = host.LoadPlayer(account) ?? new List<OutMessage>();
            HashSet<long> worn = new HashSet<long>(state.Select(m => m.Body).OfType<ProtoFiles.HPRoleInfoSync>()
                .SelectMany(s => s.RoleInfos).SelectMany(r => r.Equips).Select(e => e.EquipId));
            JsonNode table = host.ReadJson("equips.json");
            List<ProtoFiles.EquipInfo> sold = state.Select(m => m.Body).OfType<ProtoFiles.HPEquipInfoSync>().SelectMany(s => s.EquipInfos)
                .Where(e => !worn.Contains(e.Id) && (sell.EquipId != 0 ? e.Id == sell.EquipId : Sellable(e, table[e.EquipId.ToString()], sell.Quality)))
                .ToList();
            long coin = (PlayerInfo(state)?.Coin ?? 0) + SELL_COIN * sold.Count;
            List<OutMessage> replies = host.ChangePlayer(account, entry =>
            {
                switch ((string)entry["type"])
                {
                    case "HPEquipInfoSync":
                        JsonArray equips = entry["fields"]["EquipInfos"].AsArray();
                        foreach (JsonNode e in equips.Where(e => sold.Any(p => p.Id == (long)e["Id"])).ToList()) equips.Remove(e);
                        return false;
                    case "HPPlayerInfoSync":
                        entry["fields"]["PlayerInfos"][0]["Coin"] = coin;
                        return sold.Count > 0;
                }
                return false;
            });
            if (sold.Count > 0)
            {
                ProtoFiles.HPConsumeInfo consume = new ProtoFiles.HPConsumeInfo();
                consume.ConsumeItem.AddRange(sold.Select(e => new ProtoFiles.ConsumeItem { Type = 9, Id = e.Id, ItemId = e.EquipId, Count = 1 }));
                replies.Add(new OutMessage { Id = CONSUME_INFO_S, Body = consume });
            }
            replies.Add(new OutMessage { Id = EQUIP_SELL_S, Body = new ProtoFiles.HPEquipSellRet { Rewards = new ProtoFiles.RewardInfo { Coin = coin } } });
            Reply(EQUIP_SELL_C, replies);
        }

        static bool Sellable(ProtoFiles.EquipInfo piece, JsonNode row, int quality)
        {
            return row != null && (int)row["quality"] == quality && (int)row["suitId"] == 0
                && piece.GodlyAttrId == 0 && piece.GodlyAttrId2 == 0 && !piece.GemInfos.Any(g => g.GemItemId > 0);
        }

        /// <summary>The signature is the player's (PlayerInfo, sync 102); the client registers no reply (6012).</summary>
        void ChangeSignature(ProtoFiles.HPChangeSignature change)
        {
            Reply(ROLE_CHANGE_SIGNATURE_C, host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPPlayerInfoSync") return false;
                entry["fields"]["PlayerInfos"][0]["Signature"] = change.Signature;
                return true;
            }));
        }

        /// <summary>
        /// The name is the main role's (RoleInfo, sync 103) and costs CHANGE_NAME_COST gold (sync
        /// 102); without the gold nothing changes. The client registers no reply (6014).
        /// </summary>
        void ChangeName(ProtoFiles.HPChangeRoleName change)
        {
            int gold = PlayerInfo(host.LoadPlayer(account) ?? new List<OutMessage>())?.Gold ?? 0;
            if (gold < CHANGE_NAME_COST)
            {
                Reply(ROLE_CHANGE_NAME_C, new List<OutMessage>());
                return;
            }
            Reply(ROLE_CHANGE_NAME_C, host.ChangePlayer(account, entry =>
            {
                switch ((string)entry["type"])
                {
                    case "HPPlayerInfoSync":
                        entry["fields"]["PlayerInfos"][0]["Gold"] = gold - CHANGE_NAME_COST;
                        Spend(entry["fields"]["PlayerInfos"][0], CHANGE_NAME_COST);
                        return true;
                    case "HPRoleInfoSync":
                        JsonNode role = entry["fields"]["RoleInfos"].AsArray().FirstOrDefault(r => (int)r["Type"] == 1);
                        if (role != null) role["Name"] = change.Name;
                        return role != null;
                }
                return false;
            }));
        }

        /// <summary>
        /// A sweep of the map that the request names takes an attempt: an elite map's (a map of the
        /// player's HPEliteMapInfoSync) or a boss map's, left in the state sync 107; its award is
        /// that of the entry for 11007 in replies.json, whose coin and EXP go to the player (102, 103).
        /// As a battle's, the map's drop (data/maps.json) enters the bag (104) and is the award's drop;
        /// the coin that the drop's equipment sold for (sellCoin) goes to the player too.
        /// </summary>
        void Sweep(ProtoFiles.HPBossWipe wipe)
        {
            List<OutMessage> state = host.LoadPlayer(account) ?? new List<OutMessage>();
            bool elite = state.Select(m => m.Body).OfType<ProtoFiles.HPEliteMapInfoSync>()
                .SelectMany(s => s.EliteMapInfos).Any(e => e.MapId == wipe.mapId);
            string times = elite ? "EliteFightTimes" : "BossFightTimes";
            List<OutMessage> replies = host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPPlayerStateSync" || (int)entry["fields"][times] <= 0) return false;
                entry["fields"][times] = (int)entry["fields"][times] - 1;
                return true;
            });
            ProtoFiles.DropAward drop = new ProtoFiles.DropAward();
            foreach (JsonNode item in host.ReadJson("maps.json")[wipe.mapId.ToString()]?["drop"]?.AsArray() ?? new JsonArray())
            {
                replies.AddRange(AddItem((int)item["itemId"], (int)item["count"]));
                drop.item.Add(new ProtoFiles.DropAward.Item { itemId = (int)item["itemId"], itemCount = (int)item["count"], itemType = GOODS_ITEM });
            }
            foreach (OutMessage reply in host.Replies(BOSS_WIPE_C))
            {
                ProtoFiles.HPBossWipeRet ret = reply.Body as ProtoFiles.HPBossWipeRet;
                if (ret != null)
                {
                    ret.mapId = wipe.mapId;
                    if (drop.item.Count > 0) ret.award.drop = drop;
                    replies.AddRange(GiveAward(ret.award));
                    long sold = ret.award.drop?.detailEquip.Sum(e => (long)e.sellCoin) ?? 0;
                    if (sold > 0) replies.AddRange(ChangePlayerInfo(info => info["Coin"] = (long)info["Coin"] + sold));
                }
                replies.Add(reply);
            }
            Reply(BOSS_WIPE_C, replies);
        }

        /// <summary>The room that the player creates has one member, the player, as its host (memberNo 1).</summary>
        void CreateRoom(ProtoFiles.HPCreateEliteRoom create)
        {
            List<OutMessage> state = host.LoadPlayer(account) ?? new List<OutMessage>();
            ProtoFiles.RoleInfo role = MainRole(state) ?? new ProtoFiles.RoleInfo();
            ProtoFiles.HPMultiEliteRoomMemberSync room = new ProtoFiles.HPMultiEliteRoomMemberSync { IsAutoStart = create.IsAutoStart };
            room.Member.Add(new ProtoFiles.RoomMember
            {
                PlayerId = PlayerId(state), RoleItemId = role.ItemId, Level = role.Level, Name = role.Name,
                Prof = role.Prof, FightValue = role.Fight, Signature = PlayerInfo(state)?.Signature ?? "", AllianceName = "", memberNo = 1,
            });
            this.room = room;
            Reply(CREATE_ELITE_ROOM_C, new List<OutMessage> { new OutMessage { Id = MULTIELITE_ROOM_MEMBER_SYNC_S, Body = room } });
        }

        /// <summary>
        /// The host starts the room's countdown (state 1) or, during it, stops it (state 0). When the
        /// countdown ends the room fights (state 2): the fight is the multi-player battle that the
        /// report request (25037) answers in replies.json. Outside a room of the player's there is no reply.
        /// </summary>
        void StartRoom()
        {
            ProtoFiles.HPMultiEliteRoomMemberSync counting = room;
            if (counting == null)
            {
                Reply(SET_MULTIELITE_BATTLE_STATE_C, new List<OutMessage>());
                return;
            }
            counting.State = counting.State == 0 ? 1 : 0;
            ProtoFiles.HPMultiEliteBattleStateSync state = new ProtoFiles.HPMultiEliteBattleStateSync { State = counting.State, CountDown = counting.State == 1 ? ROOM_COUNTDOWN : 0 };
            Reply(SET_MULTIELITE_BATTLE_STATE_C, new List<OutMessage> { new OutMessage { Id = MULTIELITE_BATTLE_STATE_SYNC_S, Body = state } });
            if (counting.State != 1) return;
            System.Threading.Tasks.Task.Delay(ROOM_COUNTDOWN * 1000).ContinueWith(t =>
            {
                if (room != counting || counting.State != 1) return;
                counting.State = 2;
                ProtoFiles.HPMultiEliteBattleReportRet report = RoomReport();
                host.Log("tcp: room countdown over -> " + MULTIELITE_BATTLE_STATE_SYNC_S);
                try { Send(MULTIELITE_BATTLE_STATE_SYNC_S, new ProtoFiles.HPMultiEliteBattleStateSync { State = 2, ResultShow = report.ResultShow }); }
                catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException) { }
            });
        }

        /// <summary>The multi-player battle's report of replies.json (25037), its player side the player's main role (Fighters).</summary>
        ProtoFiles.HPMultiEliteBattleReportRet RoomReport()
        {
            ProtoFiles.HPMultiEliteBattleReportRet report = Entry<ProtoFiles.HPMultiEliteBattleReportRet>(MAIL_SEE_MULTIELITE_BATTLE_REPORT_C);
            if (report.ResultShow?.BattleInfo != null) Fighters(State(), report.ResultShow.BattleInfo, null);
            return report;
        }

        static ProtoFiles.RoleInfo MainRole(List<OutMessage> state)
        {
            return state.Select(m => m.Body).OfType<ProtoFiles.HPRoleInfoSync>()
                .SelectMany(s => s.RoleInfos).FirstOrDefault(r => r.Type == 1);
        }

        static ProtoFiles.PlayerInfo PlayerInfo(List<OutMessage> state)
        {
            return state.Select(m => m.Body).OfType<ProtoFiles.HPPlayerInfoSync>()
                .SelectMany(s => s.PlayerInfos).FirstOrDefault();
        }

        static int PlayerId(List<OutMessage> state)
        {
            ProtoFiles.PlayerInfo info = PlayerInfo(state);
            return info != null ? info.PlayerId : 0;
        }

        /// <summary>
        /// Logs "request N -> ids" and sends the messages in order. Each sync 102 carries its honour with the
        /// honour-shop purchases of this connection (honourSpent) added back, as the client takes them off every 102.
        /// </summary>
        void Reply(int request, List<OutMessage> messages)
        {
            host.Log("tcp: request " + request + " -> " + string.Join(", ", messages.Select(r => r.Id)));
            foreach (ProtoFiles.HPPlayerInfoSync sync in messages.Select(m => m.Body).OfType<ProtoFiles.HPPlayerInfoSync>())
            {
                sync.PlayerInfos.ForEach(info => info.HonorValue += honourSpent);
            }
            SendAll(messages);
        }

        void SendAll(List<OutMessage> messages)
        {
            foreach (OutMessage m in messages) Send(m.Id, m.Body);
        }

        void Send(int id, object body)
        {
            byte[] data = Messages.Encode(id, body);
            lock (stream) stream.Write(data, 0, data.Length);
        }

        static int Now()
        {
            return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
    }
}
