// Stand-in for the game server (not rebuilt): the player's own requests, answered from the request and the
// player's file (see GameSession.cs): the mailbox (13001 -> 13002; 13003 takes the mails it names -> 13004, a
// reward mail's items going into the bag), the settings (201 -> the state sync 107 that carries them), the title
// worn (206 -> 121 when the title is reached, else the error code 4), the missions (12001 -> 12002, each done at
// the role's level of its limit; a claim 12003 gives the mission's reward of data/missions.json and takes it off
// the list), the achievements (26001 -> 26002, a claim 26003 -> 26005 and the step's chest 26004 -> 26002, with
// the rewards of data/quests.json) and gift codes (16001: a valid code of data/cdkeys.json, once a player, sends
// its reward mail 13002 before 16002; an unknown or used one gets the status that the client shows). At login the
// offline report 112 gives the time since the role's last logout. What the client is never sent stays in the
// player's PlayerInfo under names that the class doesn't carry: Mails, Missions and Quests (filled at first from
// the entries for 13001, 12001 and 26001 in replies.json), ClaimedSteps, UsedCdKeys and LastLogoutTime.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace GameServer
{
    public partial class GameSession
    {
        /// <summary>error.MAIL_NOT_FOUND: the mail named is not in the player's mailbox.</summary>
        public const int PLAYER_MAIL_NOT_FOUND = 13001;

        /// <summary>The statuses of HPUseCdkRet that UI_cdkey_win shows: the code does not exist, it was used.</summary>
        public const int CDK_NOT_EXIST = 1;
        public const int CDK_ALREADY_USED = 4;

        /// <summary>A quest whose reward can be claimed (2) and one claimed (3), as UI_ZuJian1 reads QuestState.</summary>
        public const int QUEST_REWARD = 2;
        public const int QUEST_CLAIMED = 3;

        bool HandlePlayer(int id, byte[] body)
        {
            switch (id)
            {
                case (int)ProtoFiles.code.MAIL_INFO_C:
                    ListMail();
                    return true;
                case (int)ProtoFiles.code.MAIL_GET_C:
                    TakeMail(Read<ProtoFiles.OPMailGet>(body));
                    return true;
                case (int)ProtoFiles.code.SYS_SETTING_C:
                    SaveSettings(Read<ProtoFiles.HPSysSetting>(body));
                    return true;
                case (int)ProtoFiles.code.CHANGE_TITLE_C:
                    ChooseTitle(Read<ProtoFiles.ChooseTitleId>(body));
                    return true;
                case (int)ProtoFiles.code.QUEST_GET_QUEST_LIST_C:
                    ListQuests();
                    return true;
                case (int)ProtoFiles.code.QUEST_GET_SINGLE_QUEST_REWARD_C:
                    ClaimQuest(Read<ProtoFiles.HPGetSingeQuestReward>(body));
                    return true;
                case (int)ProtoFiles.code.MISSION_LIST_C:
                    ListMissions();
                    return true;
                case (int)ProtoFiles.code.MISSION_BONUS_C:
                    ClaimMission(Read<ProtoFiles.HPMissionBonusC>(body));
                    return true;
                case (int)ProtoFiles.code.QUEST_GET_STEP_QUEST_REWARD_C:
                    ClaimStep();
                    return true;
                case (int)ProtoFiles.code.USE_CDK_C:
                    UseCdk(Read<ProtoFiles.HPUseCdk>(body));
                    return true;
            }
            return false;
        }

        /// <summary>The mails of the player's mailbox that this connection has not sent yet.</summary>
        void ListMail()
        {
            JsonArray mails = null;
            ChangePlayerInfo(info => mails = (JsonArray)Kept(info, "Mails", (int)ProtoFiles.code.MAIL_INFO_C, "Mails").DeepClone());
            Reply((int)ProtoFiles.code.MAIL_INFO_C, MailPush(mails));
        }

        /// <summary>
        /// Type 0 takes the mail that the request's Id names, type 1 every mail of its tab (MailClassify) that
        /// carries no reward, any other type every reward mail of its tab (UI_youjian.onGetEmail reads them so).
        /// The mails leave the player's mailbox, the items of the reward mails go into the bag (104), and the
        /// reply 13004 repeats the request; a mail that is not in the mailbox gets the error code.
        /// </summary>
        void TakeMail(ProtoFiles.OPMailGet get)
        {
            List<ProtoFiles.MailInfo> taken = new List<ProtoFiles.MailInfo>();
            ChangePlayerInfo(info =>
            {
                JsonArray mails = Kept(info, "Mails", (int)ProtoFiles.code.MAIL_INFO_C, "Mails");
                foreach (JsonNode node in mails.ToList())
                {
                    ProtoFiles.MailInfo mail = node.Deserialize<ProtoFiles.MailInfo>(Messages.JsonOptions);
                    bool named = get.Type == 0 ? mail.Id == get.Id
                        : mail.MailClassify == get.MailClassify && (mail.Type == ProtoFiles.MailType.Reward) == (get.Type != 1);
                    if (!named) continue;
                    taken.Add(mail);
                    mails.Remove(node);
                }
            });
            if (get.Type == 0 && taken.Count == 0)
            {
                Refuse((int)ProtoFiles.code.MAIL_GET_C, PLAYER_MAIL_NOT_FOUND);
                return;
            }
            List<OutMessage> replies = new List<OutMessage>();
            foreach (ProtoFiles.RewardItem item in taken.Where(m => m.Type == ProtoFiles.MailType.Reward).SelectMany(m => m.Item))
            {
                replies.AddRange(AddItem(item.ItemId, item.ItemCount));
            }
            ProtoFiles.OPMailGetRet ret = new ProtoFiles.OPMailGetRet { Id = get.Id, Type = get.Type, MailClassify = get.MailClassify };
            replies.Add(new OutMessage { Id = (int)ProtoFiles.code.MAIL_GET_S, Body = ret });
            Reply((int)ProtoFiles.code.MAIL_GET_C, replies);
        }

        /// <summary>The mail push 13002 with those of the mails that this connection has not sent (the client adds each it gets).</summary>
        List<OutMessage> MailPush(IEnumerable<JsonNode> mails)
        {
            JsonArray news = new JsonArray();
            foreach (JsonNode mail in mails)
            {
                if (mailsSent.Add((int)mail["Id"])) news.Add(mail.DeepClone());
            }
            JsonObject fields = new JsonObject { ["Version"] = 1, ["Mails"] = news };
            return Messages.FromEntries(new JsonArray(new JsonObject { ["id"] = (int)ProtoFiles.code.MAIL_INFO_S, ["type"] = "OPMailInfoRet", ["fields"] = fields }));
        }

        /// <summary>
        /// The settings window's values go into the player's state (HPPlayerStateSync), whose sync 107 sets the
        /// music and sounds; WipeBoss, which the window never sends, leaves BossWipe as it is. The client
        /// registers no reply.
        /// </summary>
        void SaveSettings(ProtoFiles.HPSysSetting setting)
        {
            Reply((int)ProtoFiles.code.SYS_SETTING_C, ChangeState(state =>
            {
                state["AutoSellEquip"] = setting.AutoSellEquip;
                state["ChatClose"] = setting.ChatClose;
                state["ShowArea"] = setting.ShowArea;
                state["OnlyText"] = setting.OnlyText;
                state["MusicOn"] = setting.MusicOn;
                state["SoundOn"] = setting.SoundOn;
            }));
        }

        /// <summary>A title of the player's TitleIds (HPTitleInfoSyncS) is worn, in the sync 121; another gets the error code.</summary>
        void ChooseTitle(ProtoFiles.ChooseTitleId choose)
        {
            bool reached = false;
            List<OutMessage> pushes = host.ChangePlayer(account, entry =>
            {
                if ((string)entry["type"] != "HPTitleInfoSyncS") return false;
                reached = entry["fields"]["TitleIds"].AsArray().Any(t => (int)t == choose.TitleId);
                if (reached) entry["fields"]["CurTitleId"] = choose.TitleId;
                return reached;
            });
            int request = (int)ProtoFiles.code.CHANGE_TITLE_C;
            Reply(request, reached ? pushes : new List<OutMessage> { Error(request, ERR_INVALID) });
        }

        /// <summary>The player's quests with their states.</summary>
        void ListQuests()
        {
            JsonArray quests = null;
            ChangePlayerInfo(info => quests = (JsonArray)Kept(info, "Quests", (int)ProtoFiles.code.QUEST_GET_QUEST_LIST_C, "QuestList").DeepClone());
            JsonObject entry = new JsonObject { ["id"] = (int)ProtoFiles.code.QUEST_GET_QUEST_LIST_S, ["type"] = "HPGetQuestListRet", ["fields"] = new JsonObject { ["QuestList"] = quests } };
            Reply((int)ProtoFiles.code.QUEST_GET_QUEST_LIST_C, Messages.FromEntries(new JsonArray(entry)));
        }

        /// <summary>
        /// A quest whose reward waits (state 2) is claimed (3): its reward (data/quests.json) enters the bag (104)
        /// before the update 26005; another gets the error code.
        /// </summary>
        void ClaimQuest(ProtoFiles.HPGetSingeQuestReward claim)
        {
            JsonNode claimed = null;
            ChangePlayerInfo(info =>
            {
                JsonNode quest = Kept(info, "Quests", (int)ProtoFiles.code.QUEST_GET_QUEST_LIST_C, "QuestList")
                    .FirstOrDefault(q => (int)q["Id"] == claim.QuestId && (int)q["QuestState"] == QUEST_REWARD);
                if (quest == null) return;
                quest["QuestState"] = QUEST_CLAIMED;
                claimed = quest.DeepClone();
            });
            int request = (int)ProtoFiles.code.QUEST_GET_SINGLE_QUEST_REWARD_C;
            if (claimed == null)
            {
                Refuse(request, ERR_INVALID);
                return;
            }
            List<OutMessage> replies = Give((string)host.ReadJson("quests.json")["quests"][claim.QuestId.ToString()]?["reward"] ?? "", new List<ProtoFiles.RewardItem>());
            JsonObject entry = new JsonObject { ["id"] = (int)ProtoFiles.code.QUEST_SINGLE_UPDATE_S, ["type"] = "HPQuestUpdate", ["fields"] = new JsonObject { ["Quest"] = claimed } };
            replies.AddRange(Messages.FromEntries(new JsonArray(entry)));
            Reply(request, replies);
        }

        /// <summary>
        /// The chest of the step of the player's quests (data/quests.json; the client reads the step of the last
        /// quest), when every quest is claimed (3) and the chest is not yet (ClaimedSteps): its reward enters the
        /// bag (104) before the quest list 26002, which the window rebuilds from; another claim gets the error code.
        /// </summary>
        void ClaimStep()
        {
            JsonNode table = host.ReadJson("quests.json");
            JsonNode step = null;
            JsonArray quests = null;
            ChangePlayerInfo(info =>
            {
                quests = Kept(info, "Quests", (int)ProtoFiles.code.QUEST_GET_QUEST_LIST_C, "QuestList");
                JsonNode last = quests.LastOrDefault();
                step = last != null ? table["quests"][((int)last["Id"]).ToString()]?["step"] : null;
                JsonArray claimed = Kept(info, "ClaimedSteps", 0, null);
                if (step == null || quests.Any(q => (int)q["QuestState"] != QUEST_CLAIMED) || claimed.Any(c => (int)c == (int)step))
                {
                    step = null;
                    return;
                }
                claimed.Add((int)step);
                quests = (JsonArray)quests.DeepClone();
            });
            int request = (int)ProtoFiles.code.QUEST_GET_STEP_QUEST_REWARD_C;
            if (step == null)
            {
                Refuse(request, ERR_INVALID);
                return;
            }
            List<OutMessage> replies = Give((string)table["steps"][((int)step).ToString()]?["reward"] ?? "", new List<ProtoFiles.RewardItem>());
            JsonObject entry = new JsonObject { ["id"] = (int)ProtoFiles.code.QUEST_GET_QUEST_LIST_S, ["type"] = "HPGetQuestListRet", ["fields"] = new JsonObject { ["QuestList"] = quests } };
            replies.AddRange(Messages.FromEntries(new JsonArray(entry)));
            Reply(request, replies);
        }

        /// <summary>The player's missions that are not claimed (Tag: the reward can be claimed, see Missions).</summary>
        void ListMissions()
        {
            JsonArray missions = null;
            int level = MainRole(State())?.Level ?? 0;
            ChangePlayerInfo(info => missions = (JsonArray)Missions(info, level).DeepClone());
            Reply((int)ProtoFiles.code.MISSION_LIST_C, MissionList(missions));
        }

        /// <summary>
        /// The player's missions, each one done (Tag) once the main role's level reaches the mission's limit
        /// (data/missions.json, as mission.xml gives it).
        /// </summary>
        JsonArray Missions(JsonNode info, int level)
        {
            JsonNode table = host.ReadJson("missions.json");
            JsonArray list = Kept(info, "Missions", (int)ProtoFiles.code.MISSION_LIST_C, "Infos");
            foreach (JsonNode mission in list)
            {
                JsonNode limit = table[((int)mission["Id"]).ToString()]?["limit"];
                if (limit != null) mission["Tag"] = level >= (int)limit;
            }
            return list;
        }

        /// <summary>
        /// A mission of the player's list whose reward can be claimed (Tag) leaves the list: its reward (data/missions.json)
        /// enters the bag (104) before the list that is left (12002, which the client waits for); another gets the error code.
        /// </summary>
        void ClaimMission(ProtoFiles.HPMissionBonusC claim)
        {
            JsonArray missions = null;
            bool claimed = false;
            int level = MainRole(State())?.Level ?? 0;
            ChangePlayerInfo(info =>
            {
                JsonArray list = Missions(info, level);
                JsonNode mission = list.FirstOrDefault(m => (int)m["Id"] == claim.Id && (bool)m["Tag"]);
                if (mission != null) claimed = list.Remove(mission);
                missions = (JsonArray)list.DeepClone();
            });
            int request = (int)ProtoFiles.code.MISSION_BONUS_C;
            if (!claimed)
            {
                Refuse(request, ERR_INVALID);
                return;
            }
            List<OutMessage> replies = Give((string)host.ReadJson("missions.json")[claim.Id.ToString()]?["reward"] ?? "", new List<ProtoFiles.RewardItem>());
            replies.AddRange(MissionList(missions));
            Reply(request, replies);
        }

        /// <summary>The mission list 12002 of these missions.</summary>
        static List<OutMessage> MissionList(JsonArray missions)
        {
            JsonObject entry = new JsonObject { ["id"] = (int)ProtoFiles.code.MISSION_LIST_S, ["type"] = "HPMissionListS", ["fields"] = new JsonObject { ["Infos"] = missions } };
            return Messages.FromEntries(new JsonArray(entry));
        }

        /// <summary>
        /// A code of data/cdkeys.json (each gives its reward mail) that the player has not used puts its mail
        /// into the player's mailbox, sent (13002) before the status 0 (16002); an unknown code, the empty one
        /// too, gets CDK_NOT_EXIST and a used one CDK_ALREADY_USED.
        /// </summary>
        void UseCdk(ProtoFiles.HPUseCdk use)
        {
            string key = use.cdkey ?? "";
            JsonNode reward = host.ReadJson("cdkeys.json")[key];
            int status = reward == null ? CDK_NOT_EXIST : 0;
            JsonNode mail = null;
            ChangePlayerInfo(info =>
            {
                JsonArray used = Kept(info, "UsedCdKeys", 0, null);
                if (status != 0) return;
                if (used.Any(k => (string)k == key))
                {
                    status = CDK_ALREADY_USED;
                    return;
                }
                used.Add(key);
                mail = reward.DeepClone();
                PostMail(info, mail);
            });
            List<OutMessage> replies = mail != null ? MailPush(new[] { mail }) : new List<OutMessage>();
            replies.Add(new OutMessage { Id = (int)ProtoFiles.code.USE_CDK_S, Body = new ProtoFiles.HPUseCdkRet { Status = status } });
            Reply((int)ProtoFiles.code.USE_CDK_C, replies);
        }

        /// <summary>A new mail into the player's mailbox (PlayerInfo's Mails), given the next Id and the time.</summary>
        void PostMail(JsonNode info, JsonNode mail)
        {
            JsonArray mails = Kept(info, "Mails", (int)ProtoFiles.code.MAIL_INFO_C, "Mails");
            mail["Id"] = mails.Select(m => (int)m["Id"]).Concat(mailsSent).DefaultIfEmpty(0).Max() + 1;
            mail["CreateTime"] = Now();
            mails.Add(mail.DeepClone());
        }

        /// <summary>
        /// At login (GameSession.Login): the offline report 112 for the time since the role's last logout
        /// (LastLogoutTime, taken from the player's file) at its battle map (CurBattleMap). The stand-in fights
        /// no battles while the player is away, so the report counts none and gives no award. Nothing at the
        /// first login.
        /// </summary>
        List<OutMessage> OfflineReport()
        {
            int? logout = null;
            ChangePlayerInfo(info =>
            {
                logout = (int?)info["LastLogoutTime"];
                info.AsObject().Remove("LastLogoutTime");
            });
            int map = State().Select(m => m.Body).OfType<ProtoFiles.HPPlayerStateSync>().Select(s => s.CurBattleMap).FirstOrDefault();
            List<OutMessage> report = new List<OutMessage>();
            if (logout == null || map == 0) return report;
            ProtoFiles.OfflineResult result = new ProtoFiles.OfflineResult { mapId = map, useTime = Math.Max(0, Now() - logout.Value), award = new ProtoFiles.BattleAward() };
            host.Log("tcp: offline report for " + account + ": " + result.useTime + " s away");
            report.Add(new OutMessage { Id = (int)ProtoFiles.code.BATTLE_OFFLINE_ACCOUNT_S, Body = new ProtoFiles.HPOfflineAccount { result = result } });
            return report;
        }

        /// <summary>When the connection of a role ends (GameSession.Run): the time, as its last logout.</summary>
        void SaveLogoutTime()
        {
            if (MainRole(State()) != null) ChangePlayerInfo(info => info["LastLogoutTime"] = Now());
        }

        /// <summary>
        /// A list that the stand-in keeps in the player's PlayerInfo under a name that the class doesn't carry,
        /// so that it is never sent; filled at first from the field of the first message listed for seedId in
        /// replies.json (empty with none).
        /// </summary>
        JsonArray Kept(JsonNode info, string name, int seedId, string seedField)
        {
            if (info[name] == null)
            {
                JsonNode seed = seedField != null ? host.ReadJson("replies.json")[seedId.ToString()]?[0]?["fields"]?[seedField] : null;
                info[name] = seed != null ? seed.DeepClone() : new JsonArray();
            }
            return info[name].AsArray();
        }
    }
}
