// Stand-in for the game server (not rebuilt): the requests of the guild, its tournament, the team contest and friends,
// answered from the request and the player's file (see GameSession.cs). The guilds and their members are kept in
// data/guilds.json (a guild the player creates starts from its "new" entry, with the player as its leader); the
// player's guild is the guild switch (114) of the player's file. Creating (9001, its gold taken), joining or leaving
// (9003 types 3, 4; a leader leaving hands the lead to the next member), the leader's member operations (9003 types 5-8: hand over, promote, demote, kick), the member
// list (9005) and the guild's entry (9020) follow them. The guild list (9016, by level), a search by id (9023) and the
// ranking (9018) list the guilds; the notice (9010) and the join limit (9009) are the guild's; the boss (9011) opens
// with the guild's boss vitality for data/guilds.json "bossTime" seconds, a member joins its fight or cheers it on
// ("bossInspire" gold), and its damage ranking (9007) is the members' BossHarm; a check-in (9012) marks the player's
// row, and the player's auto fight (9025, its gold taken) in it; the shop (9013, 9015, 9029) is data/guilds.json "shop", its stock left kept in the player's row ("Shop"), each
// good taking its contribution; a team created in the team contest (15005) takes its gold. The tournament goes
// through the stages of
// data/tournament.json, each for its LeftTime, from the player's first entry (9101) of the connection: its ranked
// guilds, the stage's matches with the player's guild's match and opponent, the team the player joins or the teams
// saved (9103, 9105, 9109: the members' Team in guilds.json), the teams of a guild (9107), a match's report (9111),
// a bet on a match open to bets (9115: the coins of its round taken, the bet kept for the connection), a line's fight
// (9113), the player's boosts (9119: their gold taken, counted in the player's row) and the last tournament (9117).
// The team contest's sign-up (15003, 15004) and the team the player creates (15005) with the player as its captain and
// the members of data/social.json are kept in the player's file, and its info (15001) shows them; a kick (15009)
// takes its gold and the member. The friend list is the player and the
// HPFriendListRet entry of the player's file: an add (17003) of a player that data/social.json knows or a delete
// (17005) changes it; a player's info (8011) is of the player it names, a friend when the list holds him, blocked
// when the player's blocked ids (BlockedIds, kept in PlayerInfo: a block 17015 adds one, its undoing removes it) hold him;
// an id that no player has is refused. The class ranking (18001) lists the players of data/social.json of the class named.
// A world chat line (200) comes back as the push 101 with the player's name, level and class; a private message
// (17009) to a player that the stand-in knows is answered by him (17010).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace GameServer
{
    public partial class GameSession
    {
        public const int ALLIANCE_SWITCH_S = 114;
        public const int ALLIANCE_CREATE_C = 9001;
        public const int ALLIANCE_OPER_C = 9003;
        public const int ALLIANCE_MEMBER_C = 9005;
        public const int ALLIANCE_MEMBER_S = 9006;
        public const int ALLIANCE_HARMSORT_C = 9007;
        public const int ALLIANCE_HARMSORT_S = 9008;
        public const int ALLIANCE_JOINSET_C = 9009;
        public const int ALLIANCE_NOTICE_C = 9010;
        public const int ALLIANCE_BOSSFUNOPEN_C = 9011;
        public const int ALLIANCE_REPORT_C = 9012;
        public const int ALLIANCE_SHOP_C = 9013;
        public const int ALLIANCE_SHOP_S = 9014;
        public const int ALLIANCE_SHOP_BUY_C = 9015;
        public const int ALLIANCE_JOIN_LIST_C = 9016;
        public const int ALLIANCE_JOIN_LIST_S = 9017;
        public const int ALLIANCE_RANKING_C = 9018;
        public const int ALLIANCE_RANKING_S = 9019;
        public const int ALLIANCE_ENTER_C = 9020;
        public const int ALLIANCE_ENTER_S = 9021;
        public const int ALLIANCE_FIND_C = 9023;
        public const int ALLIANCE_INFO_SYNC_S = 9024;
        public const int ALLIANCE_AUTO_FIGHT_C = 9025;
        public const int ALLIANCE_SHOP_REFRESH_C = 9029;
        public const int ALLIANCE_BATTLE_ENTER_C = 9101;
        public const int ALLIANCE_BATTLE_ENTER_S = 9102;
        public const int ALLIANCE_TEAM_BASIC_INFO_C = 9103;
        public const int ALLIANCE_TEAM_BASIC_INFO_S = 9104;
        public const int ALLIANCE_TEAM_JOIN_INFO_C = 9105;
        public const int ALLIANCE_TEAM_DETAIL_INFO_C = 9107;
        public const int ALLIANCE_TEAM_DETAIL_INFO_S = 9108;
        public const int ALLIANCE_TEAM_SAVE_C = 9109;
        public const int ALLIANCE_BATTLE_TEAM_FIGHT_INFO_C = 9111;
        public const int ALLIANCE_BATTLE_TEAM_FIGHT_INFO_S = 9112;
        public const int ALLIANCE_BATTLE_FIGHT_REPORT_C = 9113;
        public const int ALLIANCE_BATTLE_FIGHT_REPORT_S = 9114;
        public const int ALLIANCE_BATTLE_FIGHT_BET_C = 9115;
        public const int ALLIANCE_BATTLE_FIGHT_BET_S = 9116;
        public const int ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_C = 9117;
        public const int ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_S = 9118;
        public const int ALLIANCE_BATTLE_INSPIRE_C = 9119;
        public const int ALLIANCE_BATTLE_INSPIRE_S = 9120;
        public const int TEAM_BATTLE_INFO_C = 15001;
        public const int TEAM_BATTLE_SYNC_S = 15002;
        public const int JOIN_TEAM_C = 15003;
        public const int UNDO_SIGN_UP_C = 15004;
        public const int CREATE_TEAM_C = 15005;
        public const int MANAGE_MEMBER_C = 15006;
        public const int TEAM_MEMBER_SYNC_S = 15007;
        public const int REFRESH_MEMBER_C = 15008;
        public const int KICK_MEMBER_C = 15009;
        public const int SEE_OTHER_PLAYER_C = 8011;
        public const int SEE_OTHER_PLAYER_S = 8012;
        public const int PROF_RANK_LIST_C = 18001;
        public const int PROF_RANK_LIST_S = 18002;
        public const int FRIEND_ADD_C = 17003;
        public const int FRIEND_ADD_S = 17004;
        public const int FRIEND_DELETE_C = 17005;
        public const int FRIEND_DELETE_S = 17006;
        public const int FRIEND_LIST_C = 17007;
        public const int FRIEND_LIST_S = 17008;
        public const int MESSAGE_SHIELD_C = 17015;
        public const int MESSAGE_SHIELD_S = 17016;
        public const int SEND_CHAT_C = 200;
        public const int PUSH_CHAT_S = 101;
        public const int MESSAGE_SEND_C = 17009;
        public const int MESSAGE_PUSH_S = 17010;

        /// <summary>The error (errorCode.xml) of a player's info asked for an id that no player has.</summary>
        public const int ERR_NO_PLAYER = 17;

        /// <summary>The error of a join by a role whose power (fight) is under the guild's BattleLimit.</summary>
        public const int FIGHT_VALUE_NOT_ENOUGH = 8001;

        /// <summary>The error of a tournament boost past the boosts a player has (ALLIANCE_BATTLE_INSPIRE_FULL).</summary>
        public const int BOOSTS_FULL = 9110;

        /// <summary>HPMsgShield.Type: a block, and its undoing (UI_haoyou.ShiledFriend, CancelShiled).</summary>
        const int SHIELD_ON = 1, SHIELD_OFF = 2;

        /// <summary>The gold a new guild costs: GameConfig.Cost["CreateAlliance"], which the client shows and checks.</summary>
        public const int CREATE_GUILD_GOLD = 300;

        /// <summary>HPAllianceOperC.OperType: join, leave, and the leader's operations on a member (the client's OperType).</summary>
        const int OPER_JOIN = 3, OPER_QUIT = 4, OPER_CHANGE_LEADER = 5, OPER_PROMOTE = 6, OPER_DEMOTE = 7, OPER_KICK = 8;

        /// <summary>AllianceMember.Postion: a plain member, a vice leader and the leader.</summary>
        const int POS_MEMBER = 0, POS_VICE_LEADER = 1, POS_LEADER = 2;

        /// <summary>HPAllianceBossFunOpenC.OperType: the leader opens the boss, a member joins its fight, or cheers it on.</summary>
        const int BOSS_OPEN = 1, BOSS_JOIN = 2, BOSS_INSPIRE = 3;

        /// <summary>HPAllianceInfoS.BossState as the client reads it (Protocol.BossState): not open, open to join, in its fight.</summary>
        const int BOSS_NOT_OPEN = 1, BOSS_CAN_JOIN = 2, BOSS_FIGHTING = 3;

        /// <summary>The guilds a page of the guild list (9016) holds.</summary>
        const int GUILD_PAGE = 10;

        static readonly object guildsLock = new object();

        /// <summary>When the player first entered the tournament on this connection.</summary>
        DateTime tournamentStart;

        /// <summary>The player's bet in the tournament of this connection.</summary>
        ProtoFiles.HPInvest bet;

        /// <summary>HPTeamBattleSyncS.IsJoin and IsCaptain as the client reads them: signed up, the team's captain.</summary>
        const int SIGNED_UP = 2, CAPTAIN = 2;

        bool HandleGuild(int id, byte[] body)
        {
            switch (id)
            {
                case ALLIANCE_CREATE_C:
                    CreateGuild(Read<ProtoFiles.HPAllianceCreateC>(body));
                    return true;
                case ALLIANCE_OPER_C:
                    OperateGuild(Read<ProtoFiles.HPAllianceOperC>(body));
                    return true;
                case ALLIANCE_MEMBER_C:
                    Reply(id, new List<OutMessage> { GuildMemberList(ReadGuilds()[MyGuildId().ToString()]) });
                    return true;
                case ALLIANCE_ENTER_C:
                    Reply(id, GuildEntry(ReadGuilds()[MyGuildId().ToString()]));
                    return true;
                case ALLIANCE_JOIN_LIST_C:
                    Reply(id, new List<OutMessage> { GuildList(Read<ProtoFiles.HPAllianceJoinListC>(body).ReqPage) });
                    return true;
                case ALLIANCE_FIND_C:
                    Reply(id, new List<OutMessage> { FoundGuild(Read<ProtoFiles.HPAllianceFindC>(body).Id) });
                    return true;
                case ALLIANCE_RANKING_C:
                    ProtoFiles.HPAllianceRankingS ranking = new ProtoFiles.HPAllianceRankingS { ShowTag = true };
                    ranking.Rankings.AddRange(GuildRows());
                    Reply(id, new List<OutMessage> { new OutMessage { Id = ALLIANCE_RANKING_S, Body = ranking } });
                    return true;
                case ALLIANCE_NOTICE_C:
                    string notice = Read<ProtoFiles.HPAllianceNoticeC>(body).Notice ?? "";
                    ChangeMyGuild(id, guild => guild["Info"]["Annoucement"] = notice);
                    return true;
                case ALLIANCE_JOINSET_C:
                    int limit = Read<ProtoFiles.HPAllianceJoinSetC>(body).BattlePoint;
                    ChangeMyGuild(id, guild => guild["Info"]["BattleLimit"] = limit);
                    return true;
                case ALLIANCE_BOSSFUNOPEN_C:
                    GuildBoss(Read<ProtoFiles.HPAllianceBossFunOpenC>(body).OperType);
                    return true;
                case ALLIANCE_HARMSORT_C:
                    Reply(id, new List<OutMessage> { BossHarms() });
                    return true;
                case ALLIANCE_REPORT_C:
                    CheckIn();
                    return true;
                case ALLIANCE_SHOP_C:
                    Reply(id, new List<OutMessage> { GuildShop(ReadGuilds()) });
                    return true;
                case ALLIANCE_SHOP_BUY_C:
                    ProtoFiles.HPAllianceShopBuyC buy = Read<ProtoFiles.HPAllianceShopBuyC>(body);
                    ChangeGuildShop(id, buy.Type, buy.Id);
                    return true;
                case ALLIANCE_SHOP_REFRESH_C:
                    ChangeGuildShop(id, 0, 0);
                    return true;
                case ALLIANCE_AUTO_FIGHT_C:
                    AutoFight();
                    return true;
                case ALLIANCE_BATTLE_ENTER_C:
                    if (tournamentStart == default(DateTime)) tournamentStart = DateTime.UtcNow;
                    Reply(id, new List<OutMessage> { new OutMessage { Id = ALLIANCE_BATTLE_ENTER_S, Body = TournamentEntry() } });
                    return true;
                case ALLIANCE_TEAM_BASIC_INFO_C:
                    Reply(id, new List<OutMessage> { TeamSizes() });
                    return true;
                case ALLIANCE_TEAM_JOIN_INFO_C:
                    JoinTeam(Read<ProtoFiles.HPAllianceTeamJoin>(body).TeamIndex);
                    return true;
                case ALLIANCE_TEAM_SAVE_C:
                    SaveTeams(Read<ProtoFiles.HPAllianceTeamSave>(body));
                    return true;
                case ALLIANCE_TEAM_DETAIL_INFO_C:
                    Reply(id, new List<OutMessage> { TeamDetail(Read<ProtoFiles.HPAllianceTeamDetail>(body).AllianceId) });
                    return true;
                case ALLIANCE_BATTLE_TEAM_FIGHT_INFO_C:
                    ProtoFiles.HPAllianceTeamFightRet report = FightReport(Read<ProtoFiles.HPAllianceTeamFight>(body).UnitId)
                        ?? new ProtoFiles.HPAllianceTeamFightRet { FightGroup = ProtoFiles.FightGroup.GROUP_32 };
                    Reply(id, new List<OutMessage> { new OutMessage { Id = ALLIANCE_BATTLE_TEAM_FIGHT_INFO_S, Body = report } });
                    return true;
                case ALLIANCE_BATTLE_FIGHT_BET_C:
                    Bet(Read<ProtoFiles.HPInvest>(body));
                    return true;
                case ALLIANCE_BATTLE_INSPIRE_C:
                    Boost();
                    return true;
                case ALLIANCE_BATTLE_FIGHT_REPORT_C:
                    Reply(id, new List<OutMessage> { LineFight(Read<ProtoFiles.HPAllianceTeamFightReport>(body).BattleId) });
                    return true;
                case ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_C:
                    ProtoFiles.HPLastBattleFightInfoRet last = new ProtoFiles.HPLastBattleFightInfoRet
                    {
                        FightList = host.ReadJson("tournament.json")["LastFightList"].Deserialize<ProtoFiles.AFFightList>(Messages.JsonOptions),
                    };
                    Reply(id, new List<OutMessage> { new OutMessage { Id = ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_S, Body = last } });
                    return true;
                case CREATE_TEAM_C:
                    CreateContestTeam();
                    return true;
                case TEAM_BATTLE_INFO_C:
                    Reply(id, new List<OutMessage> { TeamContest() });
                    return true;
                case JOIN_TEAM_C:
                case UNDO_SIGN_UP_C:
                    // A sign-up keeps the team the player has; its undoing takes the team with it.
                    KeepContest(id == JOIN_TEAM_C ? SIGNED_UP : 0, id == JOIN_TEAM_C ? ContestTeam() : null);
                    Reply(id, new List<OutMessage> { TeamContest() });
                    return true;
                case MANAGE_MEMBER_C:
                case REFRESH_MEMBER_C:
                    Reply(id, new List<OutMessage> { new OutMessage { Id = TEAM_MEMBER_SYNC_S, Body = ContestTeam() ?? new ProtoFiles.HPTeamMemberSyncS() } });
                    return true;
                case KICK_MEMBER_C:
                    KickContestMember(Read<ProtoFiles.HPKickMember>(body).KickPlayerId);
                    return true;
                case FRIEND_LIST_C:
                    Reply(id, new List<OutMessage> { FriendList() });
                    return true;
                case SEE_OTHER_PLAYER_C:
                    Reply(id, new List<OutMessage> { OtherPlayer(Read<ProtoFiles.HPSeeOtherPlayerInfo>(body).PlayerId) });
                    return true;
                case PROF_RANK_LIST_C:
                    Reply(id, new List<OutMessage> { ClassRanking(Read<ProtoFiles.HPProfRankingList>(body).ProfType) });
                    return true;
                case FRIEND_ADD_C:
                    ChangeFriends(Read<ProtoFiles.HPFriendAdd>(body).TargetId, true);
                    return true;
                case FRIEND_DELETE_C:
                    ChangeFriends(Read<ProtoFiles.HPFriendDel>(body).TargetId, false);
                    return true;
                case MESSAGE_SHIELD_C:
                    Block(Read<ProtoFiles.HPMsgShield>(body));
                    return true;
                case SEND_CHAT_C:
                    Chat(Read<ProtoFiles.HPSendChat>(body));
                    return true;
                case MESSAGE_SEND_C:
                    SendMessage(Read<ProtoFiles.HPSendMessage>(body).TargetId);
                    return true;
            }
            return false;
        }

        /// <summary>The player's guild: the guild switch (114) of the player's file; 0 without one.</summary>
        int MyGuildId()
        {
            ProtoFiles.HPAllianceSwitch guildSwitch = State().Select(m => m.Body).OfType<ProtoFiles.HPAllianceSwitch>().FirstOrDefault();
            return guildSwitch != null && guildSwitch.Tag ? guildSwitch.AllianceId : 0;
        }

        JsonNode ReadGuilds()
        {
            lock (guildsLock) return host.ReadJson("guilds.json");
        }

        /// <summary>Changes data/guilds.json: change gets the guilds and says whether it changed them (then they are saved).</summary>
        void ChangeGuilds(Func<JsonNode, bool> change)
        {
            lock (guildsLock)
            {
                JsonNode guilds = host.ReadJson("guilds.json");
                if (change(guilds)) host.WriteJson("guilds.json", guilds);
            }
        }

        static JsonNode Member(JsonNode guild, int memberId)
        {
            return guild?["Members"].AsArray().FirstOrDefault(m => (int)m["Id"] == memberId);
        }

        /// <summary>The player as a member of a guild, from the main role of the player's file.</summary>
        JsonObject PlayerMember(int position)
        {
            List<OutMessage> state = State();
            ProtoFiles.RoleInfo role = MainRole(state) ?? new ProtoFiles.RoleInfo();
            return new JsonObject
            {
                ["Level"] = role.Level, ["Name"] = role.Name ?? "", ["BattlePoint"] = role.Fight, ["Contribution"] = 0, ["Postion"] = position,
                ["Id"] = PlayerId(state), ["HasReported"] = false, ["Profession"] = role.Prof, ["RoleItemId"] = role.ItemId, ["Team"] = 0, ["TeamPos"] = 0,
            };
        }

        /// <summary>A guild's members as the client reads them; the player's own row carries the role's present level, name and fight.</summary>
        List<ProtoFiles.AllianceMember> GuildMembers(JsonNode guild)
        {
            List<ProtoFiles.AllianceMember> members = new List<ProtoFiles.AllianceMember>();
            if (guild == null) return members;
            JsonObject me = PlayerMember(POS_MEMBER);
            foreach (JsonNode m in guild["Members"].AsArray())
            {
                ProtoFiles.AllianceMember member = m.Deserialize<ProtoFiles.AllianceMember>(Messages.JsonOptions);
                if (member.Id == (int)me["Id"])
                {
                    member.Level = (int)me["Level"];
                    member.Name = (string)me["Name"];
                    member.BattlePoint = (int)me["BattlePoint"];
                }
                members.Add(member);
            }
            return members;
        }

        /// <summary>
        /// The guild's info sync (9024): its own values and its member count. While its boss is open (until its BossEnd)
        /// the boss's seconds left and, for a member who joined this fight, the fight; after that the boss is not open.
        /// </summary>
        OutMessage GuildInfo(JsonNode guild)
        {
            ProtoFiles.HPAllianceInfoS info = guild["Info"].Deserialize<ProtoFiles.HPAllianceInfoS>(Messages.JsonOptions);
            info.CurrentPop = guild["Members"].AsArray().Count;
            long end = (long?)guild["Info"]["BossEnd"] ?? 0;
            if (info.BossState == BOSS_CAN_JOIN || info.BossState == BOSS_FIGHTING)
            {
                info.BossTime = Math.Max(0, end - Now());
                bool joined = end > 0 && (long?)Member(guild, PlayerId(State()))?["BossJoined"] == end;
                info.BossState = info.BossTime == 0 ? BOSS_NOT_OPEN : joined ? BOSS_FIGHTING : BOSS_CAN_JOIN;
                if (info.BossTime == 0) info.BossHp = 0;
            }
            return new OutMessage { Id = ALLIANCE_INFO_SYNC_S, Body = info };
        }

        OutMessage GuildMemberList(JsonNode guild)
        {
            ProtoFiles.HPAllianceMemberS list = new ProtoFiles.HPAllianceMemberS();
            list.MemberList.AddRange(GuildMembers(guild));
            return new OutMessage { Id = ALLIANCE_MEMBER_S, Body = list };
        }

        /// <summary>
        /// The guild switch (114), the player's entry (9021) and the guild's info (9024) for the guild the player is a
        /// member of; without one the switch is off and the entry says so. The entry goes first: the info refreshes a
        /// guild window kept from an earlier guild, which reads the player's entry.
        /// </summary>
        List<OutMessage> GuildEntry(JsonNode guild)
        {
            int playerId = PlayerId(State());
            ProtoFiles.AllianceMember me = GuildMembers(guild).FirstOrDefault(m => m.Id == playerId);
            if (me == null)
            {
                return new List<OutMessage>
                {
                    new OutMessage { Id = ALLIANCE_SWITCH_S, Body = new ProtoFiles.HPAllianceSwitch { Tag = false } },
                    new OutMessage { Id = ALLIANCE_ENTER_S, Body = new ProtoFiles.HPAllianceEnterS { HasAlliance = false } },
                };
            }
            int guildId = (int)guild["Info"]["Id"];
            return new List<OutMessage>
            {
                new OutMessage { Id = ALLIANCE_SWITCH_S, Body = new ProtoFiles.HPAllianceSwitch { Tag = true, AllianceId = guildId } },
                new OutMessage { Id = ALLIANCE_ENTER_S, Body = new ProtoFiles.HPAllianceEnterS { HasAlliance = true, MyInfo = me } },
                GuildInfo(guild),
            };
        }

        /// <summary>Puts the player's guild into the guild switch entry of the player's file.</summary>
        void SetGuildSwitch(int guildId)
        {
            host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPAllianceSwitch") return false;
                entry["fields"]["Tag"] = guildId != 0;
                entry["fields"]["AllianceId"] = guildId;
                return true;
            });
        }

        /// <summary>
        /// A new guild with the name the request gives, from the "new" entry of data/guilds.json, with the player as its
        /// leader; it costs CREATE_GUILD_GOLD gold (sync 102). In a guild nothing changes; without the gold, error 14 answers.
        /// </summary>
        void CreateGuild(ProtoFiles.HPAllianceCreateC create)
        {
            if (MyGuildId() != 0)
            {
                Reply(ALLIANCE_CREATE_C, new List<OutMessage>());
                return;
            }
            List<OutMessage> replies = Pay(State(), ALLIANCE_CREATE_C, 0, CREATE_GUILD_GOLD, 0, 0);
            if (replies == null) return;
            JsonNode guild = null;
            JsonObject leader = PlayerMember(POS_LEADER);
            ChangeGuilds(guilds =>
            {
                int guildId = guilds.AsObject().Select(g => int.TryParse(g.Key, out int n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
                guild = guilds["new"].DeepClone();
                guild["Info"]["Id"] = guildId;
                guild["Info"]["Name"] = create.Name;
                guild["Members"].AsArray().Insert(0, leader);
                guilds[guildId.ToString()] = guild;
                return true;
            });
            SetGuildSwitch((int)guild["Info"]["Id"]);
            replies.AddRange(GuildEntry(guild));
            Reply(ALLIANCE_CREATE_C, replies);
        }

        /// <summary>
        /// Joining (the guild the request names) or leaving the player's guild (a leader who leaves hands the lead to the
        /// next member); or the leader's operation on the member
        /// the request names: hand over the lead, promote to vice leader, demote, or kick. Each changes that member in
        /// data/guilds.json and answers with what it changes: the guild's entry for the player's own guild or position,
        /// the guild's info and member list for another member. A join with the main role's fight under the guild's
        /// BattleLimit is refused (error 8001).
        /// </summary>
        void OperateGuild(ProtoFiles.HPAllianceOperC oper)
        {
            int guildId = MyGuildId();
            int playerId = PlayerId(State());
            string key = guildId.ToString();
            List<OutMessage> replies = new List<OutMessage>();
            switch (oper.OperType)
            {
                case OPER_JOIN:
                    JsonObject joining = PlayerMember(POS_MEMBER);
                    JsonNode target = guildId == 0 ? ReadGuilds()[oper.TargetId.ToString()] : null;
                    if (target != null && (int)joining["BattlePoint"] < ((int?)target["Info"]["BattleLimit"] ?? 0))
                    {
                        Refuse(ALLIANCE_OPER_C, FIGHT_VALUE_NOT_ENOUGH);
                        return;
                    }
                    JsonNode joined = null;
                    ChangeGuilds(guilds =>
                    {
                        joined = guildId == 0 ? guilds[oper.TargetId.ToString()] : null;
                        if (joined == null || Member(joined, playerId) != null) return false;
                        joined["Members"].AsArray().Add(joining);
                        return true;
                    });
                    if (joined == null) break;
                    SetGuildSwitch(oper.TargetId);
                    replies.AddRange(GuildEntry(joined));
                    break;
                case OPER_QUIT:
                    if (guildId == 0) break;
                    ChangeGuilds(guilds =>
                    {
                        JsonNode me = Member(guilds[key], playerId);
                        JsonArray members = guilds[key]?["Members"].AsArray();
                        int at = me == null ? -1 : members.IndexOf(me);
                        if (at < 0) return false;
                        members.RemoveAt(at);
                        // A leader who leaves hands the lead to the next member, so the guild keeps a leader.
                        if ((int)me["Postion"] == POS_LEADER && members.Count > 0) members[at % members.Count]["Postion"] = POS_LEADER;
                        return true;
                    });
                    SetGuildSwitch(0);
                    replies.Add(new OutMessage { Id = ALLIANCE_SWITCH_S, Body = new ProtoFiles.HPAllianceSwitch { Tag = false } });
                    break;
                case OPER_CHANGE_LEADER:
                case OPER_PROMOTE:
                case OPER_DEMOTE:
                case OPER_KICK:
                    JsonNode guild = null;
                    ChangeGuilds(guilds =>
                    {
                        guild = guilds[key];
                        JsonNode me = Member(guild, playerId), target = Member(guild, oper.TargetId);
                        if (me == null || target == null || target == me || (int)me["Postion"] != POS_LEADER) return false;
                        switch (oper.OperType)
                        {
                            case OPER_CHANGE_LEADER:
                                target["Postion"] = POS_LEADER;
                                me["Postion"] = POS_MEMBER;
                                break;
                            case OPER_PROMOTE:
                                target["Postion"] = POS_VICE_LEADER;
                                break;
                            case OPER_DEMOTE:
                                target["Postion"] = POS_MEMBER;
                                break;
                            default:
                                guild["Members"].AsArray().Remove(target);
                                break;
                        }
                        return true;
                    });
                    if (guild == null) break;
                    if (oper.OperType == OPER_CHANGE_LEADER) replies.AddRange(GuildEntry(guild));
                    else replies.Add(GuildInfo(guild));
                    replies.Add(GuildMemberList(guild));
                    break;
            }
            Reply(ALLIANCE_OPER_C, replies);
        }

        /// <summary>Changes the player's guild in data/guilds.json; its info (9024) answers, and outside a guild nothing does.</summary>
        void ChangeMyGuild(int request, Action<JsonNode> change)
        {
            string key = MyGuildId().ToString();
            JsonNode guild = null;
            ChangeGuilds(guilds =>
            {
                guild = guilds[key];
                if (guild == null) return false;
                change(guild);
                return true;
            });
            Reply(request, guild == null ? new List<OutMessage>() : new List<OutMessage> { GuildInfo(guild) });
        }

        /// <summary>The guilds of data/guilds.json as the list and the ranking show them: by level, then experience.</summary>
        List<ProtoFiles.AllianceRanking> GuildRows()
        {
            List<JsonNode> guilds = ReadGuilds().AsObject().Where(g => int.TryParse(g.Key, out _)).Select(g => g.Value)
                .OrderByDescending(g => (int)g["Info"]["Level"]).ThenByDescending(g => (int)g["Info"]["CurrentExp"]).ToList();
            return guilds.Select((g, i) => new ProtoFiles.AllianceRanking
            {
                Sort = i + 1, Id = (int)g["Info"]["Id"], Level = (int)g["Info"]["Level"], Name = (string)g["Info"]["Name"],
                HandName = GuildMembers(g).FirstOrDefault(m => m.Postion == POS_LEADER)?.Name ?? "",
                CurrnetPop = g["Members"].AsArray().Count, MaxPoj = (int)g["Info"]["MaxPop"],
            }).ToList();
        }

        /// <summary>The page of the guild list (9017) that the request asks for, GUILD_PAGE guilds a page; the first for a page out of range.</summary>
        OutMessage GuildList(int page)
        {
            List<ProtoFiles.AllianceRanking> rows = GuildRows();
            int pages = Math.Max(1, (rows.Count + GUILD_PAGE - 1) / GUILD_PAGE);
            if (page < 1 || page > pages) page = 1;
            ProtoFiles.HPAllianceJoinListS list = new ProtoFiles.HPAllianceJoinListS { ShowTag = rows.Count > 0, MaxPage = pages, CurPage = page };
            list.Rankings.AddRange(rows.Skip((page - 1) * GUILD_PAGE).Take(GUILD_PAGE));
            return new OutMessage { Id = ALLIANCE_JOIN_LIST_S, Body = list };
        }

        /// <summary>The guild of the id searched for (9017); without one ShowTag is off, and the client says none was found.</summary>
        OutMessage FoundGuild(int guildId)
        {
            ProtoFiles.HPAllianceJoinListS list = new ProtoFiles.HPAllianceJoinListS { MaxPage = 1, CurPage = 1 };
            list.Rankings.AddRange(GuildRows().Where(r => r.Id == guildId));
            list.ShowTag = list.Rankings.Count > 0;
            return new OutMessage { Id = ALLIANCE_JOIN_LIST_S, Body = list };
        }

        /// <summary>
        /// The guild boss (9011): opening it takes the guild's OpenBossVitality from its boss vitality and opens it for
        /// data/guilds.json "bossTime" seconds with the "bossHp" of its BossId; a member joins its fight (BossJoined in the
        /// member's row); a cheer costs "bossInspire" gold (sync 102) and adds its percent. The guild's info (9024)
        /// answers. Opening an open boss or with too little vitality, or joining or cheering a boss not open, is refused
        /// (error 10); a cheer not paid, error 14.
        /// </summary>
        void GuildBoss(int operType)
        {
            JsonNode guilds = ReadGuilds();
            string key = MyGuildId().ToString();
            int playerId = PlayerId(State());
            ProtoFiles.HPAllianceInfoS info = Member(guilds[key], playerId) == null ? null : (ProtoFiles.HPAllianceInfoS)GuildInfo(guilds[key]).Body;
            bool open = info != null && info.BossTime > 0;
            bool allowed = operType == BOSS_OPEN ? info != null && !open && info.CurBossVitality >= info.OpenBossVitality
                : (operType == BOSS_JOIN || operType == BOSS_INSPIRE) && open;
            if (!allowed)
            {
                Refuse(ALLIANCE_BOSSFUNOPEN_C, ERR_INVALID);
                return;
            }
            List<OutMessage> replies = operType == BOSS_INSPIRE
                ? Pay(State(), ALLIANCE_BOSSFUNOPEN_C, 0, (int)guilds["bossInspire"]["gold"], 0, 0) : new List<OutMessage>();
            if (replies == null) return;
            JsonNode guild = null;
            ChangeGuilds(data =>
            {
                guild = data[key];
                JsonNode boss = guild["Info"];
                switch (operType)
                {
                    case BOSS_OPEN:
                        boss["BossState"] = BOSS_CAN_JOIN;
                        boss["BossEnd"] = (long)Now() + (int)data["bossTime"];
                        boss["BossHp"] = (int)data["bossHp"][boss["BossId"].ToString()];
                        boss["BossPropAdd"] = 0;
                        boss["CurBossVitality"] = (int)boss["CurBossVitality"] - (int)boss["OpenBossVitality"];
                        break;
                    case BOSS_JOIN:
                        Member(guild, playerId)["BossJoined"] = (long)boss["BossEnd"];
                        break;
                    default:
                        boss["BossPropAdd"] = ((int?)boss["BossPropAdd"] ?? 0) + (int)data["bossInspire"]["percent"];
                        break;
                }
                return true;
            });
            replies.Add(GuildInfo(guild));
            Reply(ALLIANCE_BOSSFUNOPEN_C, replies);
        }

        /// <summary>The boss's damage ranking (9008): the members of the player's guild by their BossHarm, each with its share of the whole.</summary>
        OutMessage BossHarms()
        {
            JsonNode guild = ReadGuilds()[MyGuildId().ToString()];
            ProtoFiles.HPAllianceHarmSortS ranking = new ProtoFiles.HPAllianceHarmSortS { ShowTag = guild != null };
            if (guild != null)
            {
                JsonArray rows = guild["Members"].AsArray();
                var harms = GuildMembers(guild).Select((m, i) => new { Member = m, Harm = (int?)rows[i]["BossHarm"] ?? 0 }).OrderByDescending(h => h.Harm).ToList();
                int total = harms.Sum(h => h.Harm);
                ranking.Harms.AddRange(harms.Select((h, i) => new ProtoFiles.AllianceHarm
                {
                    Sort = i + 1, Level = h.Member.Level, Name = h.Member.Name, HarmValue = h.Harm, HarmPercent = total == 0 ? 0 : h.Harm * 100 / total, Id = h.Member.Id,
                }));
            }
            return new OutMessage { Id = ALLIANCE_HARMSORT_S, Body = ranking };
        }

        /// <summary>
        /// The player's check-in (9012): HasReported in the player's row of the guild; the guild's entry answers (see
        /// GuildEntry), then its info again, whose refresh of the guild window reads the new entry's check.
        /// </summary>
        void CheckIn()
        {
            string key = MyGuildId().ToString();
            int playerId = PlayerId(State());
            JsonNode guild = null;
            ChangeGuilds(guilds =>
            {
                guild = guilds[key];
                JsonNode me = Member(guild, playerId);
                if (me == null) return false;
                me["HasReported"] = true;
                return true;
            });
            List<OutMessage> replies = guild == null ? new List<OutMessage>() : GuildEntry(guild);
            if (guild != null) replies.Add(GuildInfo(guild));
            Reply(ALLIANCE_REPORT_C, replies);
        }

        /// <summary>The guild shop (9014) as the player sees it: data/guilds.json "shop", with the stock left in the player's row ("Shop").</summary>
        OutMessage GuildShop(JsonNode guilds)
        {
            JsonNode shop = guilds["shop"].DeepClone();
            JsonNode left = Member(guilds[MyGuildId().ToString()], PlayerId(State()))?["Shop"];
            if (left != null) shop["Items"] = left.DeepClone();
            return new OutMessage { Id = ALLIANCE_SHOP_S, Body = shop.Deserialize<ProtoFiles.HPAllianceShopS>(Messages.JsonOptions) };
        }

        /// <summary>
        /// A good of the guild shop bought (9015: its contribution taken from the player's row, one less in stock, the item
        /// into the bag, sync 104) or the shop refreshed (9029: its RefreshCost taken, the stock back to data/guilds.json
        /// "shop"); the shop (9014) and the guild's entry with the player's contribution (9021) answer. A good not there
        /// or sold out, or too little contribution, is refused (error 10).
        /// </summary>
        void ChangeGuildShop(int request, int type, int itemId)
        {
            bool refresh = request == ALLIANCE_SHOP_REFRESH_C;
            string key = MyGuildId().ToString();
            int playerId = PlayerId(State());
            JsonNode guild = null;
            ChangeGuilds(guilds =>
            {
                JsonNode me = Member(guilds[key], playerId);
                if (me == null) return false;
                JsonArray items = (refresh ? guilds["shop"]["Items"] : me["Shop"] ?? guilds["shop"]["Items"]).DeepClone().AsArray();
                JsonNode good = items.FirstOrDefault(i => (int)i["Type"] == type && (int)i["Id"] == itemId);
                int cost = refresh ? (int)guilds["shop"]["RefreshCost"] : good == null || (int)good["RemTime"] <= 0 ? int.MaxValue : (int)good["Contribution"];
                if ((int)me["Contribution"] < cost) return false;
                me["Contribution"] = (int)me["Contribution"] - cost;
                if (good != null) good["RemTime"] = (int)good["RemTime"] - 1;
                me["Shop"] = items;
                guild = guilds[key];
                return true;
            });
            if (guild == null)
            {
                Refuse(request, ERR_INVALID);
                return;
            }
            List<OutMessage> replies = refresh ? new List<OutMessage>() : AddItem(itemId, 1);
            replies.Add(GuildShop(ReadGuilds()));
            replies.AddRange(GuildEntry(guild));
            Reply(request, replies);
        }

        /// <summary>
        /// The player's auto fight against the guild boss (AutoFight in the player's row) flips; switching it on costs
        /// data/guilds.json "autoFightGold" (GameConfig.autoAllianceFightCost, which the dialog shows), taken (sync 102).
        /// The guild's entry answers (see GuildEntry). Outside a guild, error 10; without the gold, error 14.
        /// </summary>
        void AutoFight()
        {
            JsonNode guilds = ReadGuilds();
            string key = MyGuildId().ToString();
            int playerId = PlayerId(State());
            JsonNode me = Member(guilds[key], playerId);
            if (me == null)
            {
                Refuse(ALLIANCE_AUTO_FIGHT_C, ERR_INVALID);
                return;
            }
            int on = (int?)me["AutoFight"] == 1 ? 0 : 1;
            List<OutMessage> replies = on == 1 ? Pay(State(), ALLIANCE_AUTO_FIGHT_C, 0, (int)guilds["autoFightGold"], 0, 0) : new List<OutMessage>();
            if (replies == null) return;
            JsonNode guild = null;
            ChangeGuilds(data =>
            {
                guild = data[key];
                Member(guild, playerId)["AutoFight"] = on;
                return true;
            });
            replies.AddRange(GuildEntry(guild));
            Reply(ALLIANCE_AUTO_FIGHT_C, replies);
        }

        /// <summary>The stage of the tournament the player is in (data/tournament.json "stages") and its seconds left.</summary>
        JsonNode TournamentStage(JsonNode tournament, out int left)
        {
            int elapsed = tournamentStart == default(DateTime) ? 0 : (int)(DateTime.UtcNow - tournamentStart).TotalSeconds;
            JsonArray stages = tournament["stages"].AsArray();
            foreach (JsonNode stage in stages)
            {
                int length = (int)stage["LeftTime"];
                if (elapsed < length)
                {
                    left = length - elapsed;
                    return stage;
                }
                elapsed -= length;
            }
            left = 0;
            return stages[stages.Count - 1];
        }

        /// <summary>The matches of the tournament's present stage, with the player's bet; null before the matches.</summary>
        ProtoFiles.AFFightList StageFightList(JsonNode tournament)
        {
            ProtoFiles.AFFightList list = TournamentStage(tournament, out int left)["FightList"]?.Deserialize<ProtoFiles.AFFightList>(Messages.JsonOptions);
            ProtoFiles.AFUnit betOn = list == null || bet == null ? null : Rounds(list).SelectMany(r => r).FirstOrDefault(u => u.Id == bet.VersusId);
            if (betOn != null) betOn.InvestedId = bet.AllianceId;
            return list;
        }

        static List<List<ProtoFiles.AFUnit>> Rounds(ProtoFiles.AFFightList list)
        {
            return new List<List<ProtoFiles.AFUnit>> { list.Round32_16, list.Round16_8, list.Round8_4, list.Round4_2, list.Round2_1 };
        }

        /// <summary>The tournament's ranked guilds; a guild of data/guilds.json counts its members.</summary>
        List<ProtoFiles.AllianceItemInfo> RankedGuilds(JsonNode tournament)
        {
            JsonNode guilds = ReadGuilds();
            List<ProtoFiles.AllianceItemInfo> ranked = tournament["RankItemInfos"].Deserialize<List<ProtoFiles.AllianceItemInfo>>(Messages.JsonOptions);
            foreach (ProtoFiles.AllianceItemInfo item in ranked)
            {
                JsonNode guild = guilds[item.Id.ToString()];
                if (guild != null) item.MemSize = guild["Members"].AsArray().Count;
            }
            return ranked;
        }

        ProtoFiles.HPAllianceTeamFightRet FightReport(int unitId)
        {
            return host.ReadJson("tournament.json")["Reports"][unitId.ToString()]?.Deserialize<ProtoFiles.HPAllianceTeamFightRet>(Messages.JsonOptions);
        }

        /// <summary>
        /// The tournament's present stage and seconds left, its ranked guilds with the player's guild's rank, and the
        /// stage's matches; the player's guild's match of the latest round gives its opponent and its fight.
        /// </summary>
        ProtoFiles.HPAFMainEnterSync TournamentEntry()
        {
            JsonNode tournament = host.ReadJson("tournament.json");
            JsonNode stage = TournamentStage(tournament, out int left);
            int guildId = MyGuildId();
            ProtoFiles.HPAFMainEnterSync sync = new ProtoFiles.HPAFMainEnterSync
            {
                BattleState = stage["BattleState"].Deserialize<ProtoFiles.AllianceBattleState>(Messages.JsonOptions),
                LeftTime = left,
                RankList = new ProtoFiles.AFRankList(),
                FightList = StageFightList(tournament),
            };
            List<ProtoFiles.AllianceItemInfo> ranked = RankedGuilds(tournament);
            sync.RankList.RankItemInfos.AddRange(ranked);
            int rank = ranked.FindIndex(g => g.Id == guildId);
            if (rank >= 0)
            {
                sync.RankList.SelfRank = rank + 1;
                sync.RankList.SelfTotalVitality = ranked[rank].Vitality;
            }
            sync.RankList.HasJoined = (int?)Member(ReadGuilds()[guildId.ToString()], PlayerId(State()))?["Team"] > 0;
            ProtoFiles.HPInspireRet boosts = Boosts();
            sync.SelfInspireNum = boosts.InspireTimes;
            sync.TotalSelfInspireNum = boosts.TotalInspireTimes;
            List<ProtoFiles.AFUnit> round = sync.FightList == null ? null : Rounds(sync.FightList).LastOrDefault(r => r.Count > 0);
            ProtoFiles.AFUnit match = round?.FirstOrDefault(u => guildId != 0 && (u.LeftId == guildId || u.RightId == guildId));
            if (match != null)
            {
                int opponent = match.LeftId == guildId ? match.RightId : match.LeftId;
                sync.FightList.EstimateAllianceItemInfo = ranked.FirstOrDefault(g => g.Id == opponent);
                sync.TeamFight = FightReport(match.Id);
                if (sync.TeamFight != null) sync.TeamFight.IsSelfCurBattle = true;
            }
            return sync;
        }

        /// <summary>The members of each of the player's guild's three teams (the members' Team) and the player's team (9104).</summary>
        OutMessage TeamSizes()
        {
            JsonNode guild = ReadGuilds()[MyGuildId().ToString()];
            ProtoFiles.HPAllianceTeamEnterRet teams = new ProtoFiles.HPAllianceTeamEnterRet();
            for (int team = 1; team <= 3; team++)
            {
                teams.TeamSize.Add(guild == null ? 0 : guild["Members"].AsArray().Count(m => (int?)m["Team"] == team));
            }
            teams.SelfTeamIndex = (int?)Member(guild, PlayerId(State()))?["Team"] ?? 0;
            return new OutMessage { Id = ALLIANCE_TEAM_BASIC_INFO_S, Body = teams };
        }

        /// <summary>Puts the player into the team the request names, last in it.</summary>
        void JoinTeam(int team)
        {
            int playerId = PlayerId(State());
            string key = MyGuildId().ToString();
            ChangeGuilds(guilds =>
            {
                JsonNode me = Member(guilds[key], playerId);
                if (me == null || team < 1 || team > 3) return false;
                me["TeamPos"] = guilds[key]["Members"].AsArray().Count(m => m != me && (int?)m["Team"] == team);
                me["Team"] = team;
                return true;
            });
            Reply(ALLIANCE_TEAM_JOIN_INFO_C, new List<OutMessage> { TeamSizes() });
        }

        /// <summary>The teams the request gives: each listed member of the player's guild takes its team and place.</summary>
        void SaveTeams(ProtoFiles.HPAllianceTeamSave save)
        {
            string key = MyGuildId().ToString();
            ChangeGuilds(guilds =>
            {
                bool changed = false;
                for (int i = 0; i < save.IdList.Count && i < save.IndexList.Count && i < save.PosList.Count; i++)
                {
                    JsonNode member = Member(guilds[key], save.IdList[i]);
                    if (member == null) continue;
                    member["Team"] = save.IndexList[i];
                    member["TeamPos"] = save.PosList[i];
                    changed = true;
                }
                return changed;
            });
            Reply(ALLIANCE_TEAM_SAVE_C, new List<OutMessage> { TeamSizes() });
        }

        /// <summary>The teams of the guild the request names (its members in a team, in their places) and the guild's row.</summary>
        OutMessage TeamDetail(int guildId)
        {
            JsonNode guild = ReadGuilds()[guildId.ToString()];
            ProtoFiles.HPAllianceTeamDetailRet detail = new ProtoFiles.HPAllianceTeamDetailRet();
            if (guild != null)
            {
                List<ProtoFiles.AllianceMember> members = GuildMembers(guild);
                JsonArray rows = guild["Members"].AsArray();
                for (int i = 0; i < rows.Count; i++)
                {
                    int team = (int?)rows[i]["Team"] ?? 0;
                    if (team == 0) continue;
                    detail.TeamList.Add(new ProtoFiles.HPAllianceTeamUnit
                    {
                        Id = members[i].Id, Name = members[i].Name, Level = members[i].Level, FightValue = members[i].BattlePoint,
                        ItemId = members[i].RoleItemId, Pos = (int?)rows[i]["TeamPos"] ?? 0, Index = team,
                    });
                }
                detail.TeamList.Sort((a, b) => a.Index != b.Index ? a.Index.CompareTo(b.Index) : a.Pos.CompareTo(b.Pos));
            }
            detail.AllianceItemInfo = RankedGuilds(host.ReadJson("tournament.json")).FirstOrDefault(g => g.Id == guildId);
            if (detail.AllianceItemInfo == null && guild != null)
            {
                detail.AllianceItemInfo = new ProtoFiles.AllianceItemInfo
                {
                    Id = guildId, Name = (string)guild["Info"]["Name"], Level = (int)guild["Info"]["Level"], Vitality = 0,
                    CaptainName = GuildMembers(guild).FirstOrDefault(m => m.Postion == POS_LEADER)?.Name ?? "", MemSize = guild["Members"].AsArray().Count,
                };
            }
            return new OutMessage { Id = ALLIANCE_TEAM_DETAIL_INFO_S, Body = detail };
        }

        /// <summary>
        /// A bet on a side of a match of the present stage that is open to bets (AF_NONE), one a tournament: it costs
        /// the coins of the match's round (data/tournament.json "BetCoins", the client's investReward costCoins) and is
        /// kept for the connection. A bet that is not open gets no reply; one not paid, error 13.
        /// </summary>
        void Bet(ProtoFiles.HPInvest invest)
        {
            ProtoFiles.AFFightList list = StageFightList(host.ReadJson("tournament.json"));
            List<List<ProtoFiles.AFUnit>> rounds = list == null ? new List<List<ProtoFiles.AFUnit>>() : Rounds(list);
            int round = rounds.FindIndex(r => r.Any(u => u.Id == invest.VersusId)) + 1;
            ProtoFiles.AFUnit match = round == 0 ? null : rounds[round - 1].First(u => u.Id == invest.VersusId);
            int cost = (int?)host.ReadJson("tournament.json")["BetCoins"][round.ToString()] ?? 0;
            if (match == null || match.State != ProtoFiles.AFUnitState.AF_NONE || bet != null
                || (invest.AllianceId != match.LeftId && invest.AllianceId != match.RightId))
            {
                Reply(ALLIANCE_BATTLE_FIGHT_BET_C, new List<OutMessage>());
                return;
            }
            List<OutMessage> replies = Pay(State(), ALLIANCE_BATTLE_FIGHT_BET_C, cost, 0, 0, 0);
            if (replies == null) return;
            bet = invest;
            replies.Add(new OutMessage { Id = ALLIANCE_BATTLE_FIGHT_BET_S, Body = new ProtoFiles.HPInvestRet { VersusId = invest.VersusId, AllianceId = invest.AllianceId } });
            Reply(ALLIANCE_BATTLE_FIGHT_BET_C, replies);
        }

        /// <summary>
        /// A tournament boost: each costs the gold for the boosts made so far (data/tournament.json "BoostGold", the client's
        /// InspireCostDiamond, one a boost that a player has), taken (sync 102), and is counted in the player's row of the
        /// guild (Boosts); the reply 9120 gives the player's and the guild's boosts. Outside a guild, error 10; past the
        /// boosts, error 9110; without the gold, error 14.
        /// </summary>
        void Boost()
        {
            JsonArray prices = host.ReadJson("tournament.json")["BoostGold"].AsArray();
            string key = MyGuildId().ToString();
            int playerId = PlayerId(State());
            JsonNode me = Member(ReadGuilds()[key], playerId);
            int boosts = (int?)me?["Boosts"] ?? 0;
            if (me == null || boosts >= prices.Count)
            {
                Refuse(ALLIANCE_BATTLE_INSPIRE_C, me == null ? ERR_INVALID : BOOSTS_FULL);
                return;
            }
            List<OutMessage> replies = Pay(State(), ALLIANCE_BATTLE_INSPIRE_C, 0, (int)prices[boosts], 0, 0);
            if (replies == null) return;
            ChangeGuilds(guilds =>
            {
                JsonNode row = Member(guilds[key], playerId);
                if (row != null) row["Boosts"] = boosts + 1;
                return row != null;
            });
            replies.Add(new OutMessage { Id = ALLIANCE_BATTLE_INSPIRE_S, Body = Boosts() });
            Reply(ALLIANCE_BATTLE_INSPIRE_C, replies);
        }

        /// <summary>The player's tournament boosts and those of the player's guild (its members' Boosts).</summary>
        ProtoFiles.HPInspireRet Boosts()
        {
            JsonNode guild = ReadGuilds()[MyGuildId().ToString()];
            return new ProtoFiles.HPInspireRet
            {
                InspireTimes = (int?)Member(guild, PlayerId(State()))?["Boosts"] ?? 0,
                TotalInspireTimes = guild == null ? 0 : guild["Members"].AsArray().Sum(m => (int?)m["Boosts"] ?? 0),
            };
        }

        /// <summary>
        /// The fight of a line of a tournament match (9114): the line (DetailUnit) of data/tournament.json "Reports" that the
        /// request names, fought as the battle of replies.json for 204 (see Battle) without an award. The left guild's
        /// fighter is at the even positions, the right guild's at the odd ones: the first of the line's team (its
        /// LeftTeamIndex or RightTeamIndex, the members' Team in data/guilds.json), else the guild's captain. The line's
        /// winner (WinId, up to 3 a left team) wins it. A line of no match gets a fight without fighters.
        /// </summary>
        OutMessage LineFight(int battleId)
        {
            JsonNode tournament = host.ReadJson("tournament.json");
            JsonNode match = tournament["Reports"].AsObject().Select(r => r.Value)
                .FirstOrDefault(r => r["DetailUnit"].AsArray().Any(d => (int)d["Id"] == battleId));
            JsonNode line = match?["DetailUnit"].AsArray().First(d => (int)d["Id"] == battleId);
            ProtoFiles.BattleInfo battle = Entry<ProtoFiles.BattleInfo>(BATTLE_REQUEST_C);
            battle.battleType = (int)ProtoFiles.battleType.BATTLE_ALLIANCE_BATTLE;
            battle.award = null;
            if (line == null) battle.battleData = new ProtoFiles.BattleInfo.Versus();
            bool leftWon = line != null && (int)line["WinId"] <= 3;
            battle.fightResult = leftWon ? 1 : 2;
            // The battle is the left side's win: for the right side's, the two sides change places.
            if (!leftWon)
            {
                battle.battleData.character.ForEach(c => c.pos ^= 1);
                battle.battleData.actions.ForEach(a => a.passive.Concat(new[] { a.active }).ToList().ForEach(p => p.pos ^= 1));
            }
            foreach (ProtoFiles.BattleInfo.Character c in battle.battleData.character)
            {
                bool left = c.pos % 2 == 0;
                ProtoFiles.AllianceItemInfo side = RankedGuilds(tournament).FirstOrDefault(g => g.Name == (string)match[left ? "LeftName" : "RightName"]);
                int team = (int)line[left ? "LeftTeamIndex" : "RightTeamIndex"];
                JsonNode fighter = side == null ? null : ReadGuilds()[side.Id.ToString()]?["Members"].AsArray()
                    .Where(m => (int?)m["Team"] == team).OrderBy(m => (int?)m["TeamPos"] ?? 0).FirstOrDefault();
                c.type = 1;
                c.name = (string)fighter?["Name"] ?? side?.CaptainName ?? (string)match[left ? "LeftName" : "RightName"];
                c.level = (int?)fighter?["Level"] ?? c.level;
                c.itemId = (int?)fighter?["RoleItemId"] ?? c.itemId;
            }
            return new OutMessage { Id = ALLIANCE_BATTLE_FIGHT_REPORT_S, Body = new ProtoFiles.HPAllianceTeamFightReportRet { BattleInfo = battle } };
        }

        /// <summary>
        /// The team the player creates: the player as its captain, then the members of data/social.json "contestMembers".
        /// It costs data/social.json "createTeamGold" (the client's Cost["CreateRegimentTeam"]), taken (sync 102) before
        /// the contest's info (15002), where the player, signed up, is its captain (both kept, see KeepContest); without
        /// the gold, error 14 answers.
        /// </summary>
        void CreateContestTeam()
        {
            List<OutMessage> state = State();
            List<OutMessage> replies = Pay(state, CREATE_TEAM_C, 0, (int)host.ReadJson("social.json")["createTeamGold"], 0, 0);
            if (replies == null) return;
            ProtoFiles.RoleInfo role = MainRole(state) ?? new ProtoFiles.RoleInfo();
            ProtoFiles.HPTeamMemberSyncS contestTeam = new ProtoFiles.HPTeamMemberSyncS { KickCount = 0 };
            contestTeam.MemberInfo.Add(new ProtoFiles.MemberInfo
            {
                RoleCfgId = role.ItemId, PlayerId = PlayerId(state), PlayerName = role.Name ?? "", FightValue = role.Fight, IsCaptain = 2,
            });
            contestTeam.MemberInfo.AddRange(host.ReadJson("social.json")["contestMembers"].Deserialize<List<ProtoFiles.MemberInfo>>(Messages.JsonOptions));
            KeepContest(SIGNED_UP, contestTeam);
            replies.Add(TeamContest());
            Reply(CREATE_TEAM_C, replies);
        }

        /// <summary>
        /// The player's sign-up to the team contest (IsJoin: SIGNED_UP or 0) and the team the player created (null for none),
        /// kept in the player's PlayerInfo (ContestSignUp, ContestTeam: fields that the class doesn't carry).
        /// </summary>
        void KeepContest(int signUp, ProtoFiles.HPTeamMemberSyncS team)
        {
            ChangePlayerInfo(info =>
            {
                info["ContestSignUp"] = signUp;
                info["ContestTeam"] = team == null ? null : JsonSerializer.SerializeToNode(team, Messages.JsonOptions);
            });
        }

        /// <summary>The team the player created in the team contest, kept in the player's file (see KeepContest); null without one.</summary>
        ProtoFiles.HPTeamMemberSyncS ContestTeam()
        {
            return InfoValue("ContestTeam")?.Deserialize<ProtoFiles.HPTeamMemberSyncS>(Messages.JsonOptions);
        }

        /// <summary>
        /// The team contest's info (15002): the entry for 15001 with the player's sign-up kept (see KeepContest), and the
        /// player as captain when he created a team.
        /// </summary>
        OutMessage TeamContest()
        {
            ProtoFiles.HPTeamBattleSyncS sync = Entry<ProtoFiles.HPTeamBattleSyncS>(TEAM_BATTLE_INFO_C);
            sync.IsJoin = (int?)InfoValue("ContestSignUp") ?? 0;
            sync.IsCaptain = ContestTeam() != null ? CAPTAIN : 0;
            return new OutMessage { Id = TEAM_BATTLE_SYNC_S, Body = sync };
        }

        /// <summary>
        /// The captain kicks the member the request names out of the team; the kick costs the gold of the team's kick
        /// count (data/social.json "kickGold", the client's TeamBattleKick table, its last row beyond), taken (sync 102);
        /// the team is kept (see KeepContest).
        /// </summary>
        void KickContestMember(int playerId)
        {
            ProtoFiles.HPTeamMemberSyncS contestTeam = ContestTeam();
            ProtoFiles.MemberInfo member = contestTeam?.MemberInfo.FirstOrDefault(m => m.PlayerId == playerId && m.IsCaptain != 2);
            JsonArray costs = host.ReadJson("social.json")["kickGold"].AsArray();
            int cost = contestTeam == null ? 0 : (int)costs[Math.Min(contestTeam.KickCount, costs.Count - 1)];
            if (member == null)
            {
                Reply(KICK_MEMBER_C, new List<OutMessage>());
                return;
            }
            List<OutMessage> replies = Pay(State(), KICK_MEMBER_C, 0, cost, 0, 0);
            if (replies == null) return;
            contestTeam.MemberInfo.Remove(member);
            contestTeam.KickCount++;
            KeepContest(SIGNED_UP, contestTeam);
            replies.Add(new OutMessage { Id = TEAM_MEMBER_SYNC_S, Body = contestTeam });
            Reply(KICK_MEMBER_C, replies);
        }

        /// <summary>
        /// The friend list (17008): the player's own row first, as the client counts it (its count less one), then
        /// the friends of the player's file.
        /// </summary>
        OutMessage FriendList()
        {
            List<OutMessage> state = State();
            ProtoFiles.RoleInfo role = MainRole(state) ?? new ProtoFiles.RoleInfo();
            ProtoFiles.HPFriendListRet list = new ProtoFiles.HPFriendListRet();
            list.FriendItem.Add(new ProtoFiles.FriendItem
            {
                PlayerId = PlayerId(state), Level = role.Level, Name = role.Name ?? "", RoleId = role.ItemId, FightValue = role.Fight, ArenaRank = 0,
            });
            list.FriendItem.AddRange(state.Select(m => m.Body).OfType<ProtoFiles.HPFriendListRet>().SelectMany(f => f.FriendItem));
            return new OutMessage { Id = FRIEND_LIST_S, Body = list };
        }

        /// <summary>
        /// A player's info (8012): the entry of replies.json for the player the request names, with the name, level,
        /// power and class (the role's item id, its Prof as the role table gives it) of that row of the friend list, of
        /// data/social.json "players", of the arena's lists (the entries of replies.json for 8001, 8003, 8007) or of
        /// the guilds' members; IsFriend when the friend list of the player's file holds him, so that the info's button
        /// deletes him, else adds him. An id that none of them has gets the error 17.
        /// </summary>
        OutMessage OtherPlayer(int playerId)
        {
            ProtoFiles.HPSeeOtherPlayerInfoRet info = Entry<ProtoFiles.HPSeeOtherPlayerInfoRet>(SEE_OTHER_PLAYER_C);
            List<ProtoFiles.FriendItem> friends = ((ProtoFiles.HPFriendListRet)FriendList().Body).FriendItem;
            IEnumerable<ProtoFiles.ArenaItemInfo> arena = new[] { ARENA_DEFENDER_LIST_C, REPLACE_DEFENDER_LIST_C, ARENA_RANKING_LIST_C }
                .SelectMany(host.Replies).Select(m => m.Body).SelectMany(b => (b as ProtoFiles.HPArenaDefenderListSyncS)?.Defender
                    ?? (b as ProtoFiles.HPReplaceDefenderListRet)?.Defender ?? (b as ProtoFiles.HPArenaRankingListRet)?.RankInfo ?? new List<ProtoFiles.ArenaItemInfo>());
            IEnumerable<JsonNode> members = ReadGuilds().AsObject().Select(g => (g.Value as JsonObject)?["Members"]).OfType<JsonArray>().SelectMany(m => m);
            ProtoFiles.FriendItem person = friends.Concat(host.ReadJson("social.json")["players"].Deserialize<List<ProtoFiles.FriendItem>>(Messages.JsonOptions))
                .Concat(arena.Select(a => new ProtoFiles.FriendItem { PlayerId = a.PlayerId, Name = a.Name, Level = a.Level, FightValue = a.FightValue, RoleId = a.CfgItemId }))
                .Concat(members.Select(m => new ProtoFiles.FriendItem { PlayerId = (int)m["Id"], Name = (string)m["Name"], Level = (int)m["Level"], FightValue = (int)m["BattlePoint"], RoleId = (int)m["RoleItemId"] }))
                .FirstOrDefault(p => p.PlayerId == playerId);
            if (person == null) return Error(SEE_OTHER_PLAYER_C, ERR_NO_PLAYER);
            info.PlayerInfo.PlayerId = info.PlayerInfo.PlayerInfo.PlayerId = playerId;
            info.IsFriend = friends.Skip(1).Any(f => f.PlayerId == playerId);
            ChangePlayerInfo(player => info.IsShield = Kept(player, "BlockedIds", 0, null).Any(b => (int)b == playerId));
            info.PlayerInfo.MainRoleInfo.Name = person.Name;
            info.PlayerInfo.MainRoleInfo.Level = person.Level;
            info.PlayerInfo.MainRoleInfo.Fight = person.FightValue;
            info.PlayerInfo.MainRoleInfo.ItemId = person.RoleId;
            info.PlayerInfo.MainRoleInfo.Prof = (person.RoleId - 1) % 3 + 1;
            return new OutMessage { Id = SEE_OTHER_PLAYER_S, Body = info };
        }

        /// <summary>
        /// The class ranking (18002): the players of data/social.json "players" whose class (Prof, as the role table
        /// gives it for their RoleId) the request names, with their Title, and the player's main role when of that class,
        /// with the title he wears; by power, ranked from 1, SelfRank naming the player's row (0 when not among them).
        /// </summary>
        OutMessage ClassRanking(int prof)
        {
            List<OutMessage> state = State();
            ProtoFiles.RoleInfo role = MainRole(state) ?? new ProtoFiles.RoleInfo();
            int self = PlayerId(state);
            ProtoFiles.HPProfRankingListRet ranking = new ProtoFiles.HPProfRankingListRet { Version = 1 };
            List<ProtoFiles.RankItemInfo> rows = host.ReadJson("social.json")["players"].AsArray().Where(p => (int?)p["Prof"] == prof).Select(p => new ProtoFiles.RankItemInfo
            {
                CfgItemId = (int)p["RoleId"], RoleItemId = (int)p["RoleId"], Level = (int)p["Level"], Name = (string)p["Name"], Title = (int)p["Title"],
                FightValue = (int)p["FightValue"], Signature = "", PlayerId = (int)p["PlayerId"], AllianceName = "",
            }).ToList();
            if (role.Prof == prof) rows.Add(new ProtoFiles.RankItemInfo
            {
                CfgItemId = role.ItemId, RoleItemId = role.ItemId, Level = role.Level, Name = role.Name ?? "", FightValue = role.Fight, Signature = "", PlayerId = self,
                Title = state.Select(m => m.Body).OfType<ProtoFiles.HPTitleInfoSyncS>().Select(t => t.CurTitleId).FirstOrDefault(), AllianceName = "",
            });
            foreach (ProtoFiles.RankItemInfo row in rows.OrderByDescending(r => r.FightValue))
            {
                row.Rank = ranking.RankInfo.Count + 1;
                if (row.PlayerId == self) ranking.SelfRank = row.Rank;
                ranking.RankInfo.Add(row);
            }
            return new OutMessage { Id = PROF_RANK_LIST_S, Body = ranking };
        }

        /// <summary>
        /// A block (Type 1) adds the player it names to the player's blocked ids (BlockedIds in PlayerInfo), its undoing
        /// (2) removes him; the reply 17016 names him, and the client adds him to or takes him off its block list.
        /// </summary>
        void Block(ProtoFiles.HPMsgShield shield)
        {
            ChangePlayerInfo(info =>
            {
                JsonArray blocked = Kept(info, "BlockedIds", 0, null);
                JsonNode held = blocked.FirstOrDefault(b => (int)b == shield.PlayerId);
                if (shield.Type == SHIELD_ON && held == null) blocked.Add(shield.PlayerId);
                if (shield.Type == SHIELD_OFF && held != null) blocked.Remove(held);
            });
            ProtoFiles.HPShieldList list = new ProtoFiles.HPShieldList();
            list.ShieldPlayerId.Add(shield.PlayerId);
            Reply(MESSAGE_SHIELD_C, new List<OutMessage> { new OutMessage { Id = MESSAGE_SHIELD_S, Body = list } });
        }

        /// <summary>
        /// A chat line goes to its channel, the player among its listeners: the push 101 carries the request's
        /// ChatType and ChatMsg with the player's id and the main role's name, level and class.
        /// </summary>
        void Chat(ProtoFiles.HPSendChat chat)
        {
            List<OutMessage> state = State();
            ProtoFiles.RoleInfo role = MainRole(state) ?? new ProtoFiles.RoleInfo();
            ProtoFiles.HPPushChat push = new ProtoFiles.HPPushChat();
            push.ChatMsg.Add(new ProtoFiles.HPChatMsg
            {
                Type = chat.ChatType, PlayerId = PlayerId(state), Name = role.Name ?? "", Level = role.Level, RoleItemId = role.ItemId, ChatMsg = chat.ChatMsg, Area = "",
            });
            Reply(SEND_CHAT_C, new List<OutMessage> { new OutMessage { Id = PUSH_CHAT_S, Body = push } });
        }

        /// <summary>
        /// A private message goes to the player it names. One that the stand-in knows (a friend of the player's
        /// file or of data/social.json "players") answers with the message of the entry for 17009 in replies.json
        /// (17010), as its sender (id, name, level, class) to the player; another gives no answer.
        /// </summary>
        void SendMessage(int targetId)
        {
            List<OutMessage> state = State();
            ProtoFiles.FriendItem person = state.Select(m => m.Body).OfType<ProtoFiles.HPFriendListRet>().SelectMany(f => f.FriendItem)
                .Concat(host.ReadJson("social.json")["players"].Deserialize<List<ProtoFiles.FriendItem>>(Messages.JsonOptions))
                .FirstOrDefault(p => p.PlayerId == targetId);
            List<OutMessage> replies = new List<OutMessage>();
            if (person != null)
            {
                ProtoFiles.HPMsgPush answer = Entry<ProtoFiles.HPMsgPush>(MESSAGE_SEND_C);
                answer.FriendMsg.SenderId = answer.MsgBoxUnit.PlayerId = person.PlayerId;
                answer.FriendMsg.SenderName = answer.MsgBoxUnit.Name = person.Name;
                answer.FriendMsg.ReceiveId = PlayerId(state);
                answer.FriendMsg.ReceiveName = MainRole(state)?.Name ?? "";
                answer.MsgBoxUnit.Level = person.Level;
                answer.MsgBoxUnit.RoleItemId = person.RoleId;
                replies.Add(new OutMessage { Id = MESSAGE_PUSH_S, Body = answer });
            }
            Reply(MESSAGE_SEND_C, replies);
        }

        /// <summary>
        /// Adds a player that data/social.json "players" knows to the friend list of the player's file, or deletes a
        /// friend from it; the list (17008, see FriendList) goes before the reply. Nothing changes for a friend already there, a
        /// stranger, or the player.
        /// </summary>
        void ChangeFriends(int targetId, bool add)
        {
            JsonNode person = host.ReadJson("social.json")["players"].AsArray().FirstOrDefault(p => (int)p["PlayerId"] == targetId);
            List<OutMessage> replies = new List<OutMessage>();
            bool changed = host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPFriendListRet") return false;
                JsonArray list = entry["fields"]["FriendItem"].AsArray();
                JsonNode friend = list.FirstOrDefault(f => (int)f["PlayerId"] == targetId);
                if (!add) return friend != null && list.Remove(friend);
                if (friend != null || person == null) return false;
                list.Add(person.DeepClone());
                return true;
            }).Count > 0;
            if (changed)
            {
                replies.Add(FriendList());
                replies.Add(add
                    ? new OutMessage { Id = FRIEND_ADD_S, Body = new ProtoFiles.HPFriendAddRet { TargetId = targetId } }
                    : new OutMessage { Id = FRIEND_DELETE_S, Body = new ProtoFiles.HPFriendDelRet { TargetId = targetId } });
            }
            Reply(add ? FRIEND_ADD_C : FRIEND_DELETE_C, replies);
        }
    }
}
