using System;
using System.Collections.Generic;

using ProtoFiles;
using Welrovo.Util;

namespace Welrovo.Game
{
    /// <summary>
    /// The player's data as the server last sent it. The sync handlers (HP*SyncProcess) fill it,
    /// the windows read it. The player's own role is mUserRoleInfo; mUserRoleInfoMap holds the
    /// mercenaries by RoleId, and the item, equipment and skill maps are keyed by each record's Id.
    /// It also keeps the server list and notice that arrive before login.
    /// </summary>
    public class ServerDataManager
    {
        private static ServerDataManager _instance;

        public static ServerDataManager instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ServerDataManager();
                return _instance;
            }
        }

        /// <summary>
        /// Publisher channel; set on Android by Driver.setElvivioChannel.
        /// </summary>
        public static string Channel = string.Empty;

        public static int ServerID;

        public static string UserAccount;

        public PlayerInfo mUserPlayerInfo;

        public RoleInfo mUserRoleInfo;

        public HPPlayerStateSync PlayerStateInfo { get; set; }

        public Dictionary<int, RoleInfo> mUserRoleInfoMap = new Dictionary<int, RoleInfo>();

        public Dictionary<int, ItemInfo> mUserItemInfoMap = new Dictionary<int, ItemInfo>();

        public Dictionary<long, EquipInfo> mUserEquipInfoMap = new Dictionary<long, EquipInfo>();

        public Dictionary<int, SkillInfo> mUserSkillInfoMap = new Dictionary<int, SkillInfo>();

        /// <summary>
        /// Servers in the order of the downloaded list.
        /// </summary>
        public List<ServerInfo> ServerInfo = new List<ServerInfo>();

        public ServerInfo currentSelectedServerInfo;

        /// <summary>
        /// Null until the notice has been downloaded; then one entry, the whole notice text.
        /// </summary>
        public List<string> NoticeInfoList;

        private ServerDataManager()
        {
        }

        /// <summary>
        /// Listens for the server list (InitEvent.DispachInfo) and the notice text
        /// (InitEvent.NoticeLoad) that GamePrecedure downloads.
        /// </summary>
        public void Init()
        {
            EventDispatcher.AddEventListener<string>(Events.InitEvent.DispachInfo, OnServerListLoaded);
            EventDispatcher.AddEventListener<string>(Events.InitEvent.NoticeLoad, OnNoticeLoaded);
        }

        /// <summary>
        /// True once the login sync has finished (HPEquipSyncFinishProcess sets
        /// GamePrecedure.IsDataReady).
        /// </summary>
        public bool IsDataReady()
        {
            return GamePrecedure.IsDataReady;
        }

        /// <summary>
        /// Logs out: closes the connection, forgets the player's data and goes back to the login
        /// window.
        /// </summary>
        public void ReLogin()
        {
            ServerProxy.Instance.Disconnect();
            ClearPlayerData();
            GamePrecedure.IsDataReady = false;
            GamePrecedure.Instance.BackToLogin();
        }

        public PlayerInfo getUserBasicInfo()
        {
            return mUserPlayerInfo;
        }

        public RoleInfo getUserRoleInfo()
        {
            return mUserRoleInfo;
        }

        #region roles
        public bool hasRoleInfoById(int roleId)
        {
            return mUserRoleInfoMap.ContainsKey(roleId);
        }

        public void insertRoleInfoInMap(RoleInfo info)
        {
            mUserRoleInfoMap[info.RoleId] = info;
        }

        /// <summary>
        /// A mercenary by RoleId, or the player's own role when the id is the player's; null
        /// otherwise.
        /// </summary>
        public RoleInfo getRoleInfoById(int roleId)
        {
            RoleInfo info;
            if (mUserRoleInfoMap.TryGetValue(roleId, out info))
            {
                return info;
            }
            if (mUserRoleInfo != null && mUserRoleInfo.RoleId == roleId)
            {
                return mUserRoleInfo;
            }
            return null;
        }

        public bool IsPlayerRole(int roleId)
        {
            return mUserRoleInfo != null && mUserRoleInfo.RoleId == roleId;
        }

        /// <summary>
        /// True when the role is in battle (Status 1).
        /// </summary>
        public bool getRoleState(int roleId)
        {
            RoleInfo info = getRoleInfoById(roleId);
            return info != null && info.Status == 1;
        }

        /// <summary>
        /// Whether the player owns a mercenary of this table id (RoleInfo.ItemId).
        /// </summary>
        public bool HasRoleInfoByItemId(int itemId)
        {
            return GetRoleIdByItemId(itemId) != 0;
        }

        /// <summary>
        /// RoleId of the owned mercenary with this table id, or 0 when none is owned.
        /// </summary>
        public int GetRoleIdByItemId(int itemId)
        {
            foreach (KeyValuePair<int, RoleInfo> kv in mUserRoleInfoMap)
            {
                if (kv.Value.ItemId == itemId)
                {
                    return kv.Key;
                }
            }
            return 0;
        }

        /// <summary>
        /// Current value of one attribute of a role, 0 when the role has none.
        /// </summary>
        public int GetRoleAttr(RoleInfo info, attr type)
        {
            return PBHelper.getAttrById(info.Attribute != null ? info.Attribute.Attribute : null, (int)type);
        }

        /// <summary>
        /// Base value (before training) of one attribute of a role, 0 when the role has none.
        /// </summary>
        public int GetRoleBaseAttr(RoleInfo info, attr type)
        {
            return PBHelper.getAttrById(info.BaseAttr != null ? info.BaseAttr.Attribute : null, (int)type);
        }

        /// <summary>
        /// Called by HPRoleInfoSyncProcess when the player's level rises: shows the level-up
        /// window and plays the level-up sound.
        /// </summary>
        public void onLevelUp(int oldLevel, int newLevel)
        {
            LoggerHelper.Debug("level up " + oldLevel + " -> " + newLevel);
            UI.UIManager.Instance.OpenWindow("UI_ShengJi_win", false, false);
            if (EffectAudioPlayer.effectAudioPool != null && EffectAudioPlayer.effectAudioPool[2] != null)
            {
                EffectAudioPlayer.Instance.Play(EffectAudioPlayer.effectAudioPool[2]);
            }
        }
        #endregion

        #region items
        public bool hasItemInfoById(int id)
        {
            return mUserItemInfoMap.ContainsKey(id);
        }

        public void insertItemInfoInMap(ItemInfo info)
        {
            mUserItemInfoMap[info.Id] = info;
        }

        public void removeItemInfoById(int id)
        {
            mUserItemInfoMap.Remove(id);
        }

        public ItemInfo getItemInfoById(int id)
        {
            ItemInfo info;
            mUserItemInfoMap.TryGetValue(id, out info);
            return info;
        }

        /// <summary>
        /// The first stack of this table item id, or null.
        /// </summary>
        public ItemInfo getItemInfoByItemId(int itemId)
        {
            foreach (KeyValuePair<int, ItemInfo> kv in mUserItemInfoMap)
            {
                if (kv.Value.ItemId == itemId)
                {
                    return kv.Value;
                }
            }
            return null;
        }

        public int getItemInfoTotalSize()
        {
            return mUserItemInfoMap.Count;
        }

        /// <summary>
        /// Entry index in the map's order, null when out of range.
        /// </summary>
        public ItemInfo getItemInfoByIndex(int index)
        {
            return GetByIndex(mUserItemInfoMap, index);
        }

        /// <summary>
        /// Sets the count of the stack of this table item id; false when the player has none.
        /// </summary>
        public bool SetIntoCount(int itemId, int count)
        {
            ItemInfo info = getItemInfoByItemId(itemId);
            if (info == null)
            {
                return false;
            }
            info.Count = count;
            return true;
        }
        #endregion

        #region equipment
        public bool hasEquipInfoById(long id)
        {
            return mUserEquipInfoMap.ContainsKey(id);
        }

        public void insertEquipInfoInMap(EquipInfo info)
        {
            mUserEquipInfoMap[info.Id] = info;
        }

        public void removeEquipInfoById(long id)
        {
            mUserEquipInfoMap.Remove(id);
        }

        public EquipInfo getEquipInfoById(long id)
        {
            EquipInfo info;
            mUserEquipInfoMap.TryGetValue(id, out info);
            return info;
        }

        public int getEquipInfoTotalSize()
        {
            return mUserEquipInfoMap.Count;
        }

        public EquipInfo getEquipInfoByIndex(int index)
        {
            return GetByIndex(mUserEquipInfoMap, index);
        }

        /// <summary>
        /// How many pieces in the equipment map are worn, by the player or by a mercenary.
        /// </summary>
        public int getTotalEquipdCount()
        {
            HashSet<long> dressed = new HashSet<long>();
            if (mUserRoleInfo != null)
            {
                AddDressed(mUserRoleInfo, dressed);
            }
            foreach (KeyValuePair<int, RoleInfo> kv in mUserRoleInfoMap)
            {
                AddDressed(kv.Value, dressed);
            }
            return dressed.Count;
        }

        /// <summary>
        /// The bag holds the pieces that are not worn; it is full when they reach
        /// CurrentEquipBagSize.
        /// </summary>
        public bool IsBagFull()
        {
            return mUserEquipInfoMap.Count - getTotalEquipdCount() >= PlayerStateInfo.CurrentEquipBagSize;
        }
        #endregion

        #region skills
        public bool hasSkillInfoById(int id)
        {
            return mUserSkillInfoMap.ContainsKey(id);
        }

        public void insertSkillInfoInMap(SkillInfo info)
        {
            mUserSkillInfoMap[info.Id] = info;
        }

        public SkillInfo getSkillInfoById(int id)
        {
            SkillInfo info;
            mUserSkillInfoMap.TryGetValue(id, out info);
            return info;
        }

        public int getSkillInfoTotalSize()
        {
            return mUserSkillInfoMap.Count;
        }

        public SkillInfo getSkillInfoByIndex(int index)
        {
            return GetByIndex(mUserSkillInfoMap, index);
        }
        #endregion

        #region player state
        /// <summary>
        /// Whether the player has the gold; when he hasn't, says so ("@GoldNotEnough"), as its callers
        /// stop without a message of their own.
        /// </summary>
        public bool IsGoldEnough(int need)
        {
            if (mUserPlayerInfo.Gold >= need) return true;
            UI.UIManager.Instance.ShowFixText(common.getLanguageString("@GoldNotEnough"));
            return false;
        }

        /// <summary>
        /// Soul stone uses made today (HPPlayerStateSync.StarStoneTimes).
        /// </summary>
        public int GetStoneTimes()
        {
            return PlayerStateInfo.StarStoneTimes;
        }

        /// <summary>
        /// Diamond star-ups made today. No message the server sends carries this count, so it is
        /// always 0 and the first price applies.
        /// </summary>
        public int GetUpgradeByDiamondTimes()
        {
            return 0;
        }
        #endregion

        /// <summary>
        /// The server list is the "serverList" array of the DispachInfo JSON, each entry with id,
        /// name, ip, port and state. Its "notice" address, when present, is downloaded next.
        /// </summary>
        private void OnServerListLoaded(string json)
        {
            LitJson.JsonData data = LitJson.JsonMapper.ToObject(json);
            ServerInfo.Clear();
            if (data.ContainsKey("serverList"))
            {
                LitJson.JsonData list = data["serverList"];
                for (int i = 0; i < list.Count; i++)
                {
                    LitJson.JsonData item = list[i];
                    ServerInfo info = new ServerInfo();
                    info.ID = (int)item["id"];
                    info.Name = item["name"].ToString();
                    info.IP = item["ip"].ToString();
                    info.Port = (int)item["port"];
                    info.State = item["state"].ToString();
                    ServerInfo.Add(info);
                }
            }
            if (data.ContainsKey("notice"))
            {
                EventDispatcher.TriggerEvent<string>(Events.InitEvent.DownloadNoticeList, data["notice"].ToString());
            }
        }

        private void OnNoticeLoaded(string text)
        {
            NoticeInfoList = new List<string>();
            NoticeInfoList.Add(text);
        }

        private void ClearPlayerData()
        {
            mUserPlayerInfo = null;
            mUserRoleInfo = null;
            PlayerStateInfo = null;
            mUserRoleInfoMap.Clear();
            mUserItemInfoMap.Clear();
            mUserEquipInfoMap.Clear();
            mUserSkillInfoMap.Clear();
        }

        private void AddDressed(RoleInfo role, HashSet<long> dressed)
        {
            foreach (RoleEquip equip in role.Equips)
            {
                if (mUserEquipInfoMap.ContainsKey(equip.EquipId))
                {
                    dressed.Add(equip.EquipId);
                }
            }
        }

        private static V GetByIndex<K, V>(Dictionary<K, V> map, int index) where V : class
        {
            if (index < 0 || index >= map.Count)
            {
                return null;
            }
            int i = 0;
            foreach (KeyValuePair<K, V> kv in map)
            {
                if (i == index)
                {
                    return kv.Value;
                }
                i++;
            }
            return null;
        }
    }
}
