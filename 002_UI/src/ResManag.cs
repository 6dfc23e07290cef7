/*
 * Turns a resource reference into display data. A resource is identified by a type code, an id and
 * a count. The type code is first mapped to a main category through a config table. Then the
 * matching config table for that category supplies the name, description, icon and quality.
 */
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;

/// <summary>
/// Plain data holder filled by ResManager; fields that are not set for a category keep their
/// default values.
/// </summary>
public class ResInfo
{
    public string name;
    public string describe;
    public int quality;
    public string icon;
    public int count;
    public int itemId;
    public int itemType;
    public int mainType;
    public string typeName;
}
public class ResManager
{
    /// <summary>
    /// Item ids of the treasure boxes found in battle (bronze, silver, gold).
    /// </summary>
    public enum BoxType
    {
        tongBox = 40001,
        yinBox = 40002,
        jinBox = 40003,
    }

    /// <summary>
    /// Looks up the main category number configured for a resource type, or 0 when the type is not
    /// configured.
    /// </summary>
    static int getResMainType(int resType)
    {
        if (GameData<ResPropertyConfigData>.dataMap.ContainsKey(resType))
            return GameData<ResPropertyConfigData>.dataMap[resType].number;

        return 0;
    }

    public static ResInfo getResInfoByTypeAndId(int resType,int resId, int resCount)
    {
        // A type with no configured category yields null rather than a partly filled ResInfo.
        int mainType = getResMainType(resType);//策划的1000,2000,3000这样的大分类
        if (mainType == 0)
            return null;//ps:策划配的时候，一定要保证能够找到，不要出问题

        return getResInfoByMainTypeAndId(mainType, resId, resCount, resType);
    }

    /// <summary>
    /// Ids, type and count are always copied. Display fields are filled only for the role, tool,
    /// equipment and player-attribute categories; any other category returns with those fields
    /// unset.
    /// </summary>
    static ResInfo getResInfoByMainTypeAndId(int resMainType,int resId, int resCount, int resType)
    {
        ResInfo resInfo = new ResInfo();
        resInfo.itemId = resId;
        resInfo.itemType = resType;
        resInfo.count = resCount;
        resInfo.mainType = resMainType;

        switch ((itemType)resMainType)
        {
            case ProtoFiles.itemType.ROLE:
                // Roles have no separate description or quality in this mapping: the name doubles
                // as the description and quality is fixed at 4.
                resInfo.name = GameData<RoleData>.dataMap[resId].name;
                resInfo.describe = GameData<RoleData>.dataMap[resId].name;
                resInfo.icon = GameData<RoleData>.dataMap[resId].smallRoundFaceIcon;
                resInfo.quality = 4;
                break;
            case ProtoFiles.itemType.TOOL:
                // Only the tool branch checks that the id exists; an unknown tool id leaves the
                // display fields empty.
                if (GameData<ItemData>.dataMap.ContainsKey(resId))
                {
                    resInfo.name = GameData<ItemData>.dataMap[resId].name;
                    resInfo.describe = GameData<ItemData>.dataMap[resId].desc;
                    resInfo.icon = GameData<ItemData>.dataMap[resId].icon;
                    resInfo.quality = GameData<ItemData>.dataMap[resId].quality;
                }
                break;
            case ProtoFiles.itemType.EQUIP:
                resInfo.name = GameData<EquipData>.dataMap[resId].name;
                // Equipment also reuses its name as the description.
                resInfo.describe = GameData<EquipData>.dataMap[resId].name;
                resInfo.icon = GameData<EquipData>.dataMap[resId].equipIcon;
                resInfo.quality = GameData<EquipData>.dataMap[resId].quality;
                break;
            case ProtoFiles.itemType.PLAYER_ATTR:
                resInfo.name = GameData<UserPropertyData>.dataMap[resId].name;
                resInfo.describe = GameData<UserPropertyData>.dataMap[resId].desc;
                resInfo.icon = GameData<UserPropertyData>.dataMap[resId].path;
                resInfo.quality = GameData<UserPropertyData>.dataMap[resId].quality;
                break;
        }
        return resInfo;
    }
}
