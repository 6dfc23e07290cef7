/*
 * Static helpers over the roles held in ServerDataManager.instance: they check whether an
 * equipment id is worn by any role and fetch a role's equipment by part.
 */
using System.Collections.Generic;

using UnityEngine;

using Welrovo.Util;
using Welrovo.Game;
using ProtoFiles;

public class UserMercenaryManager
{
    public UserMercenaryManager()
    {
    }

    public static bool isEquipDressed(long userEquipId)
    {
        Dictionary<int, RoleInfo> roleDic = ServerDataManager.instance.mUserRoleInfoMap;
        // Scans every role's equipment and returns true at the first matching equip id.
        foreach (KeyValuePair<int, RoleInfo> info in roleDic)
        {
            foreach (RoleEquip equip in info.Value.Equips)
            {
                if (equip.EquipId == userEquipId)
                {
                    return true;
                }
            }
        }
        return false;
    }

    public static RoleInfo getUserMercenaryById(int roleId)
    {
        return ServerDataManager.instance.getRoleInfoById(roleId);
    }

    public static RoleEquip getEquipByPart(int roleId, int part)
    {
        RoleInfo info = getUserMercenaryById(roleId);
        // The role is fetched by id before its equipment list is searched by part through
        // PBHelper.
        return PBHelper.getRoleEquipByPart(info.Equips, part);
    }
}
