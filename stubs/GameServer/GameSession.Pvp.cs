// Stand-in for the game server (not rebuilt): the PvP hall's switches, the camp war's boost and the joining of a
// multi-player room, answered from the request and the player's file (see GameSession.cs). The auto-join switches
// flip and are kept in the player's file, so they show at the next login: the world boss's (23009) in PlayerInfo's
// WorldBossAutoJoin (a name the class doesn't carry; the banner 23001 reads it), the camp war's (21003) in the IsAuto
// of the camp war's state (21002), which the login pushes; a join (21004) keeps IsJoin 1 there (21001 answers it). A
// camp war boost (21008) costs data/activities.json "campInspire" gold and each adds its bonus; the boosts are
// counted for the connection (21006 shows them). Joining a room (25013) of the room list (the entry for 25009) puts
// the player last into its members (data/activities.json "eliteRooms"); a kick (25015) takes the member named out of
// the player's room. The dungeon's tries and their purchases (25001, 25003: the gold shown taken, up to the VIP
// level's purchases) are kept in the player's file.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace GameServer
{
    public partial class GameSession
    {
        public const int GET_CAMPWAR_STATE_C = 21001;
        public const int UPDATE_AUTO_CAMPWAR_STATE_C = 21003;
        public const int ENTER_BATTLEFIELD_C = 21004;
        public const int ENTER_BATTLEFIELD_S = 21005;
        public const int CAMPWAR_INFO_C = 21006;
        public const int CAMPWAR_INFO_SYNC_S = 21007;
        public const int CAMPWAR_INSPIRE_C = 21008;
        public const int ELITE_ROOM_LIST_INFO_C = 25009;
        public const int JOIN_MULTIELITE_ROOM_C = 25013;
        public const int MULTIELITE_LIST_INFO_C = 25001;
        public const int MULTIELITE_LIST_INFO_S = 25002;
        public const int BUY_MULTIELITE_TIMES_C = 25003;
        public const int BUY_MULTIELITE_TIMES_S = 25004;
        public const int KICK_MULTIELITE_ROOM_MEMBER_C = 25015;

        /// <summary>The error of a dungeon attempt bought past the VIP level's purchases (MAX_MULTIELITE_BUY_TIMES).</summary>
        public const int ELITE_BUYS_FULL = 25002;

        /// <summary>The camp war boosts the player bought on this connection.</summary>
        int campBoosts;

        bool HandlePvp(int id, byte[] body)
        {
            switch (id)
            {
                case WORLD_BOSS_AUTO_JOIN_C:
                    List<OutMessage> replies = FlipKept("WorldBossAutoJoin", out bool bossAuto);
                    ProtoFiles.HPWorldBossBannerInfo banner = Entry<ProtoFiles.HPWorldBossBannerInfo>(FETCH_WORLD_BOSS_BANNER_C);
                    banner.IsAutoJoin = bossAuto;
                    banner.LastBossDead = bossDead;
                    replies.Add(new OutMessage { Id = FETCH_WORLD_BOSS_BANNER_S, Body = banner });
                    Reply(id, replies);
                    return true;
                case UPDATE_AUTO_CAMPWAR_STATE_C:
                    Reply(id, host.ChangePlayer(account, entry =>
                    {
                        if ((string)entry["type"] != "HPCampWarStateSyncS") return false;
                        entry["fields"]["MainInfo"]["IsAuto"] = (int)entry["fields"]["MainInfo"]["IsAuto"] == 1 ? 0 : 1;
                        return true;
                    }));
                    return true;
                case CAMPWAR_INFO_C:
                    Reply(id, new List<OutMessage> { CampWarInfo() });
                    return true;
                case GET_CAMPWAR_STATE_C:
                    Reply(id, State().Where(m => m.Body is ProtoFiles.HPCampWarStateSyncS).ToList());
                    return true;
                case ENTER_BATTLEFIELD_C:
                    List<OutMessage> entered = host.ChangePlayer(account, entry =>
                    {
                        if ((string)entry["type"] != "HPCampWarStateSyncS") return false;
                        entry["fields"]["MainInfo"]["IsJoin"] = 1;
                        return true;
                    });
                    entered.Add(new OutMessage { Id = ENTER_BATTLEFIELD_S, Body = new ProtoFiles.HPEnterBattleFieldRet { IsEnterSucc = true } });
                    Reply(id, entered);
                    return true;
                case CAMPWAR_INSPIRE_C:
                    CampWarBoost();
                    return true;
                case JOIN_MULTIELITE_ROOM_C:
                    JoinRoom(Read<ProtoFiles.HPJoinMultiEliteRoom>(body));
                    return true;
                case MULTIELITE_LIST_INFO_C:
                    Reply(id, new List<OutMessage> { new OutMessage { Id = MULTIELITE_LIST_INFO_S, Body = EliteTries() } });
                    return true;
                case BUY_MULTIELITE_TIMES_C:
                    BuyEliteTries();
                    return true;
                case KICK_MULTIELITE_ROOM_MEMBER_C:
                    KickRoomMember(Read<ProtoFiles.HPMultiEliteKickRoomMember>(body).MemberPlayerId);
                    return true;
            }
            return false;
        }

        /// <summary>A switch of the player's file (a PlayerInfo field that the class doesn't carry); off until set.</summary>
        bool Kept(string name)
        {
            return (bool?)InfoValue(name) ?? false;
        }

        /// <summary>Flips a switch of the player's file (see Kept); gives the sync 102 and the switch's new state.</summary>
        List<OutMessage> FlipKept(string name, out bool on)
        {
            bool flipped = false;
            List<OutMessage> pushes = ChangePlayerInfo(info => info[name] = flipped = !((bool?)info[name] ?? false));
            on = flipped;
            return pushes;
        }

        /// <summary>The camp war's info (21007): the entry for 21006 with the player's boosts and their bonus.</summary>
        OutMessage CampWarInfo()
        {
            ProtoFiles.HPCampWarInfoSyncS info = Entry<ProtoFiles.HPCampWarInfoSyncS>(CAMPWAR_INFO_C);
            info.PersonalState.InspireTimes = campBoosts;
            info.PersonalState.Bonuses = campBoosts * (int)host.ReadJson("activities.json")["campInspire"]["bonus"];
            return new OutMessage { Id = CAMPWAR_INFO_SYNC_S, Body = info };
        }

        /// <summary>A camp war boost: its gold taken (sync 102), one more boost, then the info (21007); without the gold, error 14.</summary>
        void CampWarBoost()
        {
            List<OutMessage> replies = Pay(State(), CAMPWAR_INSPIRE_C, 0, (int)host.ReadJson("activities.json")["campInspire"]["gold"], 0, 0);
            if (replies == null) return;
            campBoosts++;
            replies.Add(CampWarInfo());
            Reply(CAMPWAR_INSPIRE_C, replies);
        }

        /// <summary>
        /// The room of the room list (the entry for 25009) that the request names, or for a fast join the first with a
        /// place: its members (data/activities.json "eliteRooms") and the player last, as the player's room (sync 25014).
        /// A room not on the list, or full, is refused (error 10).
        /// </summary>
        void JoinRoom(ProtoFiles.HPJoinMultiEliteRoom join)
        {
            List<ProtoFiles.RoomItem> rooms = Entry<ProtoFiles.HPEliteRoomListSync>(ELITE_ROOM_LIST_INFO_C).Item;
            ProtoFiles.RoomItem chosen = rooms.FirstOrDefault(r => (join.IsFastJoin || r.ServerRoomId == join.ServerRoomId) && r.CurNum < r.MaxNum);
            JsonNode members = chosen == null ? null : host.ReadJson("activities.json")["eliteRooms"][chosen.ServerRoomId.ToString()];
            if (members == null)
            {
                Refuse(JOIN_MULTIELITE_ROOM_C, ERR_INVALID);
                return;
            }
            List<OutMessage> state = State();
            ProtoFiles.RoleInfo role = MainRole(state) ?? new ProtoFiles.RoleInfo();
            ProtoFiles.HPMultiEliteRoomMemberSync joined = new ProtoFiles.HPMultiEliteRoomMemberSync();
            joined.Member.AddRange(members.Deserialize<List<ProtoFiles.RoomMember>>(Messages.JsonOptions));
            joined.Member.Add(new ProtoFiles.RoomMember
            {
                PlayerId = PlayerId(state), RoleItemId = role.ItemId, Level = role.Level, Name = role.Name,
                Prof = role.Prof, FightValue = role.Fight, Signature = PlayerInfo(state)?.Signature ?? "", AllianceName = "",
            });
            for (int i = 0; i < joined.Member.Count; i++) joined.Member[i].memberNo = i + 1;
            room = joined;
            Reply(JOIN_MULTIELITE_ROOM_C, new List<OutMessage> { new OutMessage { Id = MULTIELITE_ROOM_MEMBER_SYNC_S, Body = joined } });
        }

        /// <summary>The multi-player dungeon's tries and purchases of the day, kept in the player's PlayerInfo (MultiElite; see Counts).</summary>
        ProtoFiles.HPMultiEliteListInfoRet EliteTries(System.Action<JsonNode> change = null)
        {
            return Counts<ProtoFiles.HPMultiEliteListInfoRet>("MultiElite", MULTIELITE_LIST_INFO_C, change);
        }

        /// <summary>
        /// An attempt bought takes the gold the dialog shows (NextBuyGold), gives one more try and counts the purchase; the
        /// next costs data/activities.json "eliteTriesGold" for the purchases made (its last for any more). Past the
        /// purchases of the VIP level ("eliteTriesBuys", vipPrivilege's multiEliteBuyTimes), error 25002; without the gold, 14.
        /// </summary>
        void BuyEliteTries()
        {
            JsonNode table = host.ReadJson("activities.json");
            JsonArray buys = table["eliteTriesBuys"].AsArray(), prices = table["eliteTriesGold"].AsArray();
            List<OutMessage> state = State();
            ProtoFiles.HPMultiEliteListInfoRet tries = EliteTries();
            if (tries.AlreadyBuyTimes >= (int)buys[System.Math.Min(PlayerInfo(state)?.VipLevel ?? 0, buys.Count - 1)])
            {
                Refuse(BUY_MULTIELITE_TIMES_C, ELITE_BUYS_FULL);
                return;
            }
            List<OutMessage> replies = Pay(state, BUY_MULTIELITE_TIMES_C, 0, tries.NextBuyGold, 0, 0);
            if (replies == null) return;
            tries = EliteTries(t =>
            {
                t["TodayLeftTimes"] = tries.TodayLeftTimes + 1;
                t["AlreadyBuyTimes"] = tries.AlreadyBuyTimes + 1;
                t["NextBuyGold"] = (int)prices[System.Math.Min(tries.AlreadyBuyTimes + 1, prices.Count - 1)];
            });
            ProtoFiles.HPBuyMultiEliteTimesRet ret = new ProtoFiles.HPBuyMultiEliteTimesRet
            {
                EliteTimes = tries.TodayLeftTimes, NextBuyGold = tries.NextBuyGold, AlreadyBuyTimes = tries.AlreadyBuyTimes,
            };
            replies.Add(new OutMessage { Id = BUY_MULTIELITE_TIMES_S, Body = ret });
            Reply(BUY_MULTIELITE_TIMES_C, replies);
        }

        /// <summary>
        /// The member the request names leaves the player's room, the others keeping their order (memberNo), and the room
        /// goes back (sync 25014); a hired member is no longer hired. Outside a room, or for the player or a member not in it, error 10.
        /// </summary>
        void KickRoomMember(int playerId)
        {
            ProtoFiles.HPMultiEliteRoomMemberSync kicking = room;
            ProtoFiles.RoomMember member = kicking?.Member.FirstOrDefault(m => m.PlayerId == playerId && m.PlayerId != PlayerId(State()));
            if (member == null)
            {
                Refuse(KICK_MULTIELITE_ROOM_MEMBER_C, ERR_INVALID);
                return;
            }
            kicking.Member.Remove(member);
            hired.Remove(playerId);
            for (int i = 0; i < kicking.Member.Count; i++) kicking.Member[i].memberNo = i + 1;
            Reply(KICK_MULTIELITE_ROOM_MEMBER_C, new List<OutMessage> { new OutMessage { Id = MULTIELITE_ROOM_MEMBER_SYNC_S, Body = kicking } });
        }
    }
}
