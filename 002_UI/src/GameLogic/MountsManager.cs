/*
 * Keeps the client's copy of the player's mounts and the attribute totals they grant, both in
 * static dictionaries shared by every caller. Init registers event handlers and Dispose removes
 * the same ones. A mount sync from the server goes to RecvMountsInfo, which merges the entries and
 * rebuilds the totals: GetPossibleAttr first resets them to zero, then each owned mount adds its
 * bonuses. Activate and upgrade requests arrive as events and are sent to the server as packets.
 * The static getters let other code read mount levels, experience and attribute values.
 */
using System;
using System.Collections.Generic;
using ProtoFiles;
using Welrovo.Util;
using Assets.Scripts.GameLogic;
using Welrovo.GameData;
using Welrovo.Game;

namespace GameLogic
{
    /// <summary>
    /// 坐骑管理器
    /// </summary>
    public class MountsManager
    {
        /// <summary>
        /// Created on first read of Instance; the mount data itself is static, so it does not
        /// depend on which instance handled the events.
        /// </summary>
        private static MountsManager _instance;

        /// <summary>
        /// Owned mounts keyed by mount id. An entry is added or overwritten by each sync and is
        /// never removed here, so a key's presence is what marks a mount as activated.
        /// </summary>
        private static Dictionary<int, MountInfo> _mountsInfo = new Dictionary<int, MountInfo>();
        /// <summary>
        /// Attribute id to summed value across all owned mounts. GetPossibleAttr rebuilds it with
        /// zeros, and RecvMountsInfo then adds to it.
        /// </summary>
        private static Dictionary<int, int> _totalAttr = new Dictionary<int, int>();

        public static MountsManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MountsManager();
                }
                return MountsManager._instance;
            }
        }

        /// <summary>
        /// Returns the live dictionary rather than a copy, so callers see later syncs and could
        /// modify the shared state.
        /// </summary>
        public static Dictionary<int, MountInfo> MountsInfo
        {
            get { return _mountsInfo; }
        }

        public static Dictionary<int, int> TotalAttr
        {
            get { return MountsManager._totalAttr; }
        }

        /// <summary>
        /// Must be paired with Dispose, which removes these exact four handlers; calling Init twice
        /// without Dispose would register them twice.
        /// </summary>
        public void Init()
        {
            EventDispatcher.AddEventListener<HPMountsInfoSync>(Events.Mount.RecvMountsInfo, RecvMountsInfo);
            EventDispatcher.AddEventListener<int>(Events.Mount.ReqActiveMount, ReqActiveMount);
            EventDispatcher.AddEventListener<int, int, int>(Events.Mount.ReqUpgradeMount, ReqUpgradeMount);
            EventDispatcher.AddEventListener(Events.Mount.CheckMountAttr, CheckTotalAttr);
        }

        public void Dispose()
        {
            EventDispatcher.RemoveEventListener<HPMountsInfoSync>(Events.Mount.RecvMountsInfo, RecvMountsInfo);
            EventDispatcher.RemoveEventListener<int>(Events.Mount.ReqActiveMount, ReqActiveMount);
            EventDispatcher.RemoveEventListener<int, int, int>(Events.Mount.ReqUpgradeMount, ReqUpgradeMount);
            EventDispatcher.RemoveEventListener(Events.Mount.CheckMountAttr, CheckTotalAttr);
        }

        /// <summary>
        /// 根据坐骑ID检测是否已激活
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool IsMountActive(int id)
        {
            try
            {
                return MountsManager._mountsInfo.ContainsKey(id);
            }
            catch (Exception ex)
            {
                LoggerHelper.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 获取坐骑的等级
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int GetMountLevel(int id)
        {
            try
            {
                // Scans every entry for a matching key and returns 0 when the mount has not been
                // activated.
                foreach (var kvp in MountsManager._mountsInfo)
                {
                    if (kvp.Key == id) return kvp.Value.Level;
                }
                return 0;
            }
            catch (Exception ex)
            {
                LoggerHelper.Error(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// 获取坐骑的经验
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int GetMountExp(int id)
        {
            try
            {
                // Same lookup as GetMountLevel: experience of the matching entry, or 0 for a mount
                // that is not owned.
                foreach (var kvp in MountsManager._mountsInfo)
                {
                    if (kvp.Key == id) return kvp.Value.Exp;
                }
                return 0;
            }
            catch (Exception ex)
            {
                LoggerHelper.Error(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Only acts while the totals are empty, for example before any sync has arrived. It fills
        /// them with zero-valued keys so the UI can list attributes, then asks the mount UI to
        /// refresh.
        /// </summary>
        public void CheckTotalAttr()
        {
            if (_totalAttr.Count == 0)
            {
                GetPossibleAttr();
                EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Mount.RefreshContent, false);
            }
        }

        /// <summary>
        /// A missing id is logged and reported as 0, so callers cannot tell an absent attribute
        /// from one that sums to zero.
        /// </summary>
        public static int GetAttrs(int attrId)
        {
            if (MountsManager._totalAttr.ContainsKey(attrId))
            {
                return MountsManager._totalAttr[attrId];
            }
            else
            {
                LoggerHelper.Error("don't have attrId:" + attrId);
                return 0;
            }
        }

        /// <summary>
        /// Filters attribute ids by the character length of their display name: type 1 keeps names
        /// of exactly length, type 2 shorter ones, type 3 longer ones; any other type gives an
        /// empty list. The result is sorted by ascending attribute id.
        /// </summary>
        public static List<int> GetAttrsByNameLength(int length, int type = 1)
        {
            List<int> tmpCollection = new List<int>();
            foreach (var kvp in MountsManager._totalAttr)
            {
                if (type == 1 && common.getAttrName(kvp.Key).Length == length)
                {
                    tmpCollection.Add(kvp.Key);
                }
                else if (type == 2 && common.getAttrName(kvp.Key).Length < length)
                {
                    tmpCollection.Add(kvp.Key);
                }
                else if (type == 3 && common.getAttrName(kvp.Key).Length > length)
                {
                    tmpCollection.Add(kvp.Key);
                }
            }
            // Ascending numeric order, for example ids 2005, 1001, 1003 become 1001, 1003, 2005.
            tmpCollection.Sort((e1,e2)=>{
                if (e1==e2)
                    return 0;
                return e1>e2? 1:-1;
            });
            return tmpCollection;
        }

        /// <summary>
        /// Server push of mount state. Each entry replaces the stored one with the same id. The
        /// totals are then recomputed from scratch across all owned mounts, not just the entries in
        /// this message, and the UI is told to refresh.
        /// </summary>
        private void RecvMountsInfo(HPMountsInfoSync msg)
        {
            for (int i = 0; i < msg.MountsInfo.Count; i++)
            {
                MountsManager._mountsInfo[msg.MountsInfo[i].Id] = msg.MountsInfo[i];
                
                // Purchase confirmation for the special mount: it only applies when the synced id
                // is the configured beast id, that gift activity is still open, and the purchase
                // window flagged a buy in progress.
                if (msg.MountsInfo[i].Id == GameConfig.BeastId &&
                  !ActivityModel.instance.beastGiftModel.closed)
                {
                    if (UI.shenshoujianglin.UI_ShenShouJiangLin1.isInBuying)
                    {
                        // Clearing the flag and closing the gift first means a later sync of the
                        // same mount does not repeat the notice and window.
                        UI.shenshoujianglin.UI_ShenShouJiangLin1.isInBuying = false;
                        ActivityModel.instance.beastGiftModel.closed = true;
                        EventDispatcher.TriggerEvent<bool>(Events.ActivityEvents.CheckAccBuyBeastIconInMain, true);
                        UI.UIManager.Instance.ShowFixText(common.getLanguageString("@showbeastgift"));
                        // ShowSpecialMount is raised from the open callback, so its handler runs
                        // with the mount window available.
                        UI.UIManager.Instance.OpenWindow("UI_mount_win", UI.WindowType.Other, () =>
                        {
                            EventDispatcher.TriggerEvent(Events.UIEvents.Mount.ShowSpecialMount);
                        });
                    }
                }
            }

            // Resets every known attribute id to 0 so the += lines below start from a clean sum
            // and their keys already exist.
            GetPossibleAttr();
            foreach (var kvp in MountsManager._mountsInfo)
            {
                if (!GameData<MountData>.dataMap.ContainsKey(kvp.Key)) continue;
                // Config attribute strings have exactly three underscore-separated parts; only the
                // first (attribute id) and third (value) are used. For example "1001_1_500" adds
                // 500 to attribute 1001.
                string[] attrs = GameData<MountData>.dataMap[kvp.Key].activeattr.Split('_');
                int attrId;
                int attrValue;
                if (attrs.Length == 3 && int.TryParse(attrs[0], out attrId) && int.TryParse(attrs[2], out attrValue))
                {
                    _totalAttr[attrId] += attrValue;
                }
                else
                {
                    LoggerHelper.Error("Id:" + kvp.Key + " activeattr is not right in mounts.xml");
                }

                // The bonus for the mount's current level comes from the enhance table. When that
                // level has no row, the mount's max-level check and bonus are also skipped.
                MountEnhanceData enhanceData = MountEnhanceData.GetSpecifyData(kvp.Key, kvp.Value.Level);
                if (enhanceData == null)
                {
                    LoggerHelper.Error("Id:" + kvp.Key + " level:" + kvp.Value.Level + " not exists in mountsenhance.xml");
                    continue;
                }
                attrs = enhanceData.attrs.Split('_');
                if (attrs.Length == 3 && int.TryParse(attrs[0], out attrId) && int.TryParse(attrs[2], out attrValue))
                {
                    _totalAttr[attrId] += attrValue;
                }
                else
                {
                    LoggerHelper.Error("Id:" + enhanceData.id + " atts is not right in mountsenhance.xml");
                }
                
                // The max bonus is added only when the mount sits exactly at the table's highest
                // level for that id.
                if (MountEnhanceData.GetMaxLevel(kvp.Key) == kvp.Value.Level)
                {
                    attrs = GameData<MountData>.dataMap[kvp.Key].maxbonus.Split('_');
                    if (attrs.Length == 3 && int.TryParse(attrs[0], out attrId) && int.TryParse(attrs[2], out attrValue))
                    {
                        _totalAttr[attrId] += attrValue;
                    }
                    else
                    {
                        LoggerHelper.Error("Id:" + kvp.Key + " maxbonus is not right in mounts.xml");
                    }
                }
            }
            EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Mount.RefreshContent, false);
        }

        /// <summary>
        /// Clears the totals and seeds a zero for every attribute id that any configured mount can
        /// grant through its activation bonus, max bonus or level-1 enhance row. The seeding covers
        /// all configured mounts, whether owned or not, so the UI can show zero values for
        /// attributes the player does not have yet.
        /// </summary>
        private void GetPossibleAttr()
        {
            _totalAttr.Clear();
            foreach (var kvp in GameData<MountData>.dataMap)
            {
                string[] attrs = kvp.Value.activeattr.Split('_');
                int attrId;
                int attrValue;
                if (attrs.Length == 3 && int.TryParse(attrs[0], out attrId) && int.TryParse(attrs[2], out attrValue))
                {
                    _totalAttr[attrId] = 0;
                }
                else
                {
                    LoggerHelper.Error("Id:" + kvp.Key + " activeattr is not right in mounts.xml");
                }
                attrs = kvp.Value.maxbonus.Split('_');
                if (attrs.Length == 3 && int.TryParse(attrs[0], out attrId) && int.TryParse(attrs[2], out attrValue))
                {
                    _totalAttr[attrId] = 0;
                }
                else
                {
                    LoggerHelper.Error("Id:" + kvp.Key + " maxbonus is not right in mounts.xml");
                }

                MountEnhanceData enhanceData = MountEnhanceData.GetSpecifyData(kvp.Key, 1);
                if (enhanceData == null)
                {
                    LoggerHelper.Error("Id:" + kvp.Key + " level:" + 1 + " not exists in mountsenhance.xml");
                    continue;
                }
                attrs = enhanceData.attrs.Split('_');
                if (attrs.Length == 3 && int.TryParse(attrs[0], out attrId) && int.TryParse(attrs[2], out attrValue))
                {
                    _totalAttr[attrId] = 0;
                }
                else
                {
                    LoggerHelper.Error("Id:" + enhanceData.id + " atts is not right in mountsenhance.xml");
                }
            }
        }


        /// <summary>
        /// Sends the activation request only; local state changes when the server replies with a
        /// sync.
        /// </summary>
        private void ReqActiveMount(int Id)
        {
            HPActiveMountReq msg = new HPActiveMountReq();
            msg.Id = Id;
            ServerProxy.Instance.SendPakcet(msg);
        }

        /// <summary>
        /// Refuses at max level with a message instead of sending. Types above 2 request ten
        /// upgrades of type minus 2: type 3 becomes Times 10 and Type 1, type 4 becomes Times 10
        /// and Type 2, and type 1 stays Times 1 and Type 1.
        /// </summary>
        private void ReqUpgradeMount(int Id, int type, int itemId)
        {
            HPUpgradeMountReq msg = new HPUpgradeMountReq();

            if (GetMountLevel(Id) == MountEnhanceData.GetMaxLevel(Id))
            {
                UI.UIManager.Instance.ShowConfirmWin(common.getLanguageString("@SESkillFullLevel"));
                return;
            }

            msg.Id = Id;
            if (type > 2)
            {
                msg.Times = 10;
            }
            else
            {
                msg.Times = 1;
            }
            msg.Type = type > 2 ? type - 2 : type;
            msg.ItemID = itemId;
            ServerProxy.Instance.SendPakcet(msg);
        }
    }
}
