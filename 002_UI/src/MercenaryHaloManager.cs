/*
 * Tracks which rings each mercenary has activated and requests the rings that the mercenary's star
 * level has unlocked. OnInit sorts RingData ids into six lists by the role they belong to and
 * subscribes to the RefreshHalo and ActiveHalo events; Dispose removes those listeners.
 * AutoActiveHalo fires ActiveHalo for each unlocked ring not yet held, and ReqActiveHalo turns
 * that into an HPRoleRingActive packet and remembers the mercenary id. Sync messages then merge
 * into HaloMap and, once an activation has been requested, trigger a UI refresh for that
 * mercenary.
 */
using System.Collections.Generic;
using UnityEngine;

using Welrovo.GameData;

using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class MercenaryHaloManager
{
    public MercenaryHaloManager() {}
    #region Public Property
    /// <summary>
    /// Shared instance created with the class; AutoActiveHalo reads star limits and activation
    /// state through it.
    /// </summary>
    private static readonly MercenaryHaloManager _instance = new MercenaryHaloManager();
    public static MercenaryHaloManager Instance
    {
        get
        {
            return _instance;
        }
    }

    //种类分组
    public List<int> WGroup = new List<int>(), HGroup = new List<int>(), MGroup = new List<int>();
    /// <summary>
    /// Each list holds the RingData keys for one role type and is filled by classifyGroup;
    /// AutoActiveHalo picks one list by the role's ItemId.
    /// </summary>
    public List<int> WGroup2 = new List<int>(), HGroup2 = new List<int>(), MGroup2 = new List<int>();

    //角色的脚环信息
    public Dictionary<int, Dictionary<int, RoleRingInfo>> HaloMap = new Dictionary<int, Dictionary<int, RoleRingInfo>>();

    /// <summary>
    /// _curMerId is the mercenary of the last activation request and stays 0 until one is made.
    /// _curLvlUpTime is recomputed on each getCurLvlUpTime call, and _groupMap points at the list
    /// that AutoActiveHalo chose.
    /// </summary>
    private int _curLvlUpTime, _curMerId;
    private List<int> _groupMap;
    #endregion

    #region event


    /// <summary>
    /// 初始化的时候进行监听处理
    /// </summary>
    public void OnInit()
    {
        classifyGroup();
        // The listeners are added only here, so ActiveHalo events fired before OnInit send no
        // request.
        Welrovo.Util.EventDispatcher.AddEventListener<ProtoFiles.HPRoleRingInfoSync>(Welrovo.Util.Events.MercenaryEvents.RefreshHalo,onRecieveSyncMsg);
        Welrovo.Util.EventDispatcher.AddEventListener<int, int>(Welrovo.Util.Events.MercenaryEvents.ActiveHalo, ReqActiveHalo);
    }

    public void Dispose()
    {
        Welrovo.Util.EventDispatcher.RemoveEventListener<ProtoFiles.HPRoleRingInfoSync>(Welrovo.Util.Events.MercenaryEvents.RefreshHalo, onRecieveSyncMsg);
        Welrovo.Util.EventDispatcher.RemoveEventListener<int, int>(Welrovo.Util.Events.MercenaryEvents.ActiveHalo, ReqActiveHalo);
    }

    /// <summary>
    /// 自动激活对应星级的脚环。在进阶界面的时候会调用
    /// </summary>
    public void AutoActiveHalo(int merId)
    {
        RoleInfo roleInfo = ServerDataManager.instance.getRoleInfoById(merId);

        // A role not listed here has no rings to activate.
        switch (roleInfo.ItemId)
        {
            case (int)roleItem.cheerleaderA:
                _groupMap = WGroup;
                break;
            case (int)roleItem.cheerleaderB:
                _groupMap = HGroup;
                break;
            case (int)roleItem.cheerleaderC:
                _groupMap = MGroup;
                break;
            case (int)roleItem.priestA:
                _groupMap = WGroup2;
                break;
            case (int)roleItem.priestB:
                _groupMap = HGroup2;
                break;
            case (int)roleItem.priestC:
                _groupMap = MGroup2;
                break;
            default:
                return;
        }
        for (int i = 0; i < _groupMap.Count; i++)
        {
            // A ring qualifies once StarLevel reaches its needStarLevel and no held ring carries
            // its id as ItemId. An id missing from RingData gives a limit of 0 and always passes
            // the star check.
            if (roleInfo.StarLevel >= Instance.getStarLimitByRingId(_groupMap[i]) && !Instance.checkActivedByItemId(merId, _groupMap[i]))
            {
                Welrovo.Util.EventDispatcher.TriggerEvent(Welrovo.Util.Events.MercenaryEvents.ActiveHalo, merId, _groupMap[i]);
            }
        }
    }

    #endregion

    #region method
    /// <summary>
    /// 处理同步脚环信息
    /// </summary>
    /// <param name="msg"></param>
    private void onRecieveSyncMsg(HPRoleRingInfoSync msg)
    {
        // A null or empty message changes nothing and fires no refresh.
        if(msg == null || msg.RingInfos.Count == 0)
        {
            return;
        }
        for (int i = 0; i < msg.RingInfos.Count; i++)
        {
            int index = msg.RingInfos[i].RoleId;
            // Entries are added or replaced by RingId under each RoleId; nothing is ever removed,
            // so rings absent from a message stay as they were.
            if (!HaloMap.ContainsKey(index))
            {
                Dictionary<int, RoleRingInfo> _map = new Dictionary<int, RoleRingInfo>();
                _map[msg.RingInfos[i].RingId] = msg.RingInfos[i];
                HaloMap.Add(index, _map);
            }
            else
            {
                HaloMap[index][msg.RingInfos[i].RingId] = msg.RingInfos[i];
            }
        }

        // A refresh is sent only after ReqActiveHalo has set _curMerId; 0 means no activation has
        // been requested yet.
        if (_curMerId != 0)
        {
            EventDispatcher.TriggerEvent<int>(Events.UIEvents.Mercenary.InitMercenaryHalo, _curMerId);
        }
    }

    private void ReqActiveHalo(int roleID,int haloID)
    {
        _curMerId = roleID;
        HPRoleRingActive msg = new HPRoleRingActive();
        msg.RoleId = roleID;
        msg.ItemId = haloID;
        ServerProxy.Instance.SendPakcet(msg);
    }

    /// <summary>
    /// 根据文件中的前数值进行分组。在加载时只需要分组一次
    /// </summary>
    private void classifyGroup()
    {
        // Only WGroup is checked, so regrouping is skipped once it has any entry.
        if(WGroup.Count >0)
        {
            return;
        }
        foreach (var item in GameData<RingData>.dataMap)
        {
            switch (item.Value.roleId)
            {
                case (int)roleItem.cheerleaderA:
                    WGroup.Add(item.Key); break;
                case (int)roleItem.cheerleaderB:
                    HGroup.Add(item.Key); break; ;
                case (int)roleItem.cheerleaderC:
                    MGroup.Add(item.Key); break; ;
                case (int)roleItem.priestA:
                    WGroup2.Add(item.Key); break;
                case (int)roleItem.priestB:
                    HGroup2.Add(item.Key); break; ;
                case (int)roleItem.priestC:
                    MGroup2.Add(item.Key); break; ;
            }
        }
    }

    /// <summary>
    /// 检查是否已经激活了。是否存在key，这个key是英雄的Id
    /// </summary>
    /// <param name="roleId"></param>
    /// <param name="rindId"></param>
    /// <returns></returns>
    public bool checkActivedById(int roleId,int rindId)
    {
        if (!HaloMap.ContainsKey(roleId))
        {
            return false;
        }else
        {
            // Looks up by ring key, while checkActivedByItemId below scans the stored rings'
            // ItemId values.
            return HaloMap[roleId].ContainsKey(rindId);
        }
    }

    public bool checkActivedByItemId(int roleId, int ringId)
    {
        if (!HaloMap.ContainsKey(roleId))
        {
            return false;
        }
        foreach (KeyValuePair<int, RoleRingInfo> item in HaloMap[roleId])
        {
            if (item.Value.ItemId == ringId)
            {
                return true;
            }
        }
        return false;
    }

    public int GetRingLevel(int roleId, int ringId)
    {
        if (HaloMap.ContainsKey(roleId) && HaloMap[roleId].ContainsKey(ringId))
        {
            return HaloMap[roleId][ringId].Level;
        }else
        {
            // A ring that is not held reports level 1.
            return 1;
        }
    }

    public int getStarLimitByRingId(int id)
    {
        if(!GameData<RingData>.dataMap.ContainsKey(id))
        {
            LoggerHelper.Error("halo Id:"+ id + " not found");
            return 0;
        }
        return GameData<RingData>.dataMap[id].needStarLevel;
    }

    /// <summary>
    /// 得到当前升级的次数
    /// </summary>
    /// <returns></returns>
    public int getCurLvlUpTime()
    {
        // Sums LvlUpTimes over every ring of every role, restarting from 0 on each call.
        _curLvlUpTime = 0;
        foreach (KeyValuePair<int, Dictionary<int, RoleRingInfo>> item in HaloMap)
        {
            foreach (KeyValuePair<int, RoleRingInfo> ringItem in item.Value)
            {
                _curLvlUpTime += ringItem.Value.LvlUpTimes;
            }
        }
        return _curLvlUpTime;
    }
    #endregion
}
