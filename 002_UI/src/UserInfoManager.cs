/*
 * Static helpers that read the current user's basic and role info from ServerDataManager.instance
 * and turn it into display strings, resource checks and derived values such as the lowest
 * equipment strength. The class also holds the smelt reply shared across screens, which Reset
 * clears.
 */
using System;

using UnityEngine;

using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;

public class UserInfoManager
{
    public UserInfoManager()
    {
    }

    public static void Reset()
    {
        // Clears the only state the class holds itself; every other value is read live from
        // ServerDataManager.
        smeltInfo = null;
    }

    // 已经改至服务器
    public static void checkLevelUp()
    {
    }

    public static string getVipString()
    {
        return "VIP " + ServerDataManager.instance.getUserBasicInfo().VipLevel;
    }

    public static string getVipImage()
    {
        // The "Vip" config entry is a format string into which the VIP level is substituted.
        return string.Format(Assets.Scripts.GameLogic.GameConfig.Image["Vip"], ServerDataManager.instance.getUserBasicInfo().VipLevel);
    }

    public static int getRoleAttrById(int attrId)
    {
        // Looks the attribute id up in the role's attribute list through PBHelper.
        return PBHelper.getAttrById(ServerDataManager.instance.getUserRoleInfo().Attribute.Attribute, attrId);
    }

    public static string getDamageString()
    {
        // Joins role attributes 103 and 104 with a hyphen; e.g. 120 and 180 give "120-180".
        return getRoleAttrById(103).ToString() + "-" + getRoleAttrById(104).ToString();
    }

    public static RoleEquip getEquipByPart(int part)
    {
        return PBHelper.getRoleEquipByPart(ServerDataManager.instance.getUserRoleInfo().Equips, part);
    }

    public static bool hasEquipInRole()
    {
        int roleEquipCount = ServerDataManager.instance.getUserRoleInfo().Equips.Count;
        if (roleEquipCount > 0)
            return true;
        return false;
    }

    public static string getLevelName()
    {
        return common.getLanguageString("@MyLevel", ServerDataManager.instance.getUserRoleInfo().Level.ToString());
    }

    public static string getProfessionName()
    {
        // The language key is built from the profession value; e.g. Prof 2 looks up
        // "@ProfessionName_2".
        return common.getLanguageString("@ProfessionName_" + ServerDataManager.instance.getUserRoleInfo().Prof);
    }

    public static bool isCoinEnough(int need)
    {
        // Having exactly need coins counts as enough; the long coin total is compared with the int
        // need.
        if (ServerDataManager.instance.getUserBasicInfo().Coin < need)
            return false;

        return true;
    }

    public static int GetLevel()
    {
        return ServerDataManager.instance.getUserRoleInfo().Level; 
    }

    public static int GetGold()
    {
        return ServerDataManager.instance.getUserBasicInfo().Gold;
    }

    public static long GetCoin()
    {
        return ServerDataManager.instance.getUserBasicInfo().Coin; 
    }
    
    public static bool isGoldEnough(int need)
    {
        if (ServerDataManager.instance.getUserBasicInfo().Gold < need)
            return false;
        return true;
    }

    public static void hasPassNewBeeFightBoss()
    {
    }

    public static void isNewbeeInFightBoss()
    {
    }

    public static bool isNewbeeInFastFight()
    {
		// True only while the passed map id is 1 and no fast-fight purchases have been made.
		int mapId = ServerDataManager.instance.PlayerStateInfo.PassMapId;
		if (mapId == 1 && ServerDataManager.instance.PlayerStateInfo.FastFightBuyTimes == 0)
			return true;
		
        return false;
    }

    public static bool hasPassGiftEquip()
    {
        return false;
    }

    
    public static void hasFastFight()
    {
    }

    public static int getAllEnhancedLevel(bool isViewingOther)
    {
        RoleInfo info = ServerDataManager.instance.getUserRoleInfo();
        // Returns 0 unless every equipment part configured under "PartTotal" is filled.
        if (info.Equips.Count < Assets.Scripts.GameLogic.GameConfig.Count["PartTotal"])   // 装备总部件数
            return 0;

        // Starts at 1000, so the result is the lowest strength, capped at 1000; e.g. strengths 5,
        // 3 and 7 give 3, and any strength of 0 or below gives 0.
        int totalLevel = 1000;

        foreach (RoleEquip equip in info.Equips)
        {
            int level = equip.Strength;
            if (level <= 0)
                return 0;
            if (totalLevel > level)
                totalLevel = level;
        }
        return totalLevel;
    }

    #region Data For Generals

    /// <summary>
    /// Static, so the value is shared by all callers until Reset sets it to null.
    /// </summary>
    public static HPEquipSmeltInfoRet smeltInfo { get; set; }

    #endregion
}
