/*
 * Supplies a fixed catalogue of game data table classes as Type objects, for callers that need to
 * walk every listed table type. It keeps no state, and the instance constructor does nothing.
 */
using System;
using Welrovo.GameData;

public class GameDataTypeInfo
{
    public GameDataTypeInfo()
    {
    }
    public static Type[] getGameDataTypes()
    {
        // A new array is built on every call, so a caller may reorder or overwrite its copy
        // without changing what later calls get. Listing a type here is a step apart from
        // declaring it as a GameData subclass: HelpData and HelpCampData, for example, are
        // declared but not listed.
        Type[] gameDataTypes = new Type[] {
			typeof(AchievementSkipData)
			,typeof(AllianceData)
			,typeof(BattleParameterData)
			,typeof(BuffData)
			,typeof(EliteBossImage)
			,typeof(EliteMapCfgData)
			,typeof(EliteMapData)
			,typeof(EquipData)
			,typeof(EquipStrengthData)
			,typeof(ErrorCodeData)
			,typeof(FightLogData)
			,typeof(FreeTypeData)
			,typeof(GodlyAttrData)
			,typeof(GodlyEquip)
			,typeof(GodlyLevelExpData)
			,typeof(GrowUpPathData)
			,typeof(HandsLeaderData)
			,typeof(HelpAchievementData)
			,typeof(HelpEliteMapData)
			,typeof(HelpFightNumData)
			,typeof(HelpFriendData)
			,typeof(HelpGiftData)
			,typeof(HelpLeaveMsgData)
			,typeof(HelpPVPData)
			,typeof(InvestRewardData)
			,typeof(ItemData)
			,typeof(MailData)
			,typeof(MapData)
			,typeof(MercenaryData)
			,typeof(MercenarySkillOpenData)
			,typeof(MissionData)
			,typeof(MonsterData)
			,typeof(MultiWarData)
			,typeof(PlayerTitleData)
			,typeof(PvpConfigData)
			,typeof(QuestData)
			,typeof(QuestStepData)
			,typeof(RandNameData)
			,typeof(ResPropertyConfigData)
			,typeof(RestrictData)
			,typeof(RingData)
			,typeof(RinglevelData)
			,typeof(RoleData)
			,typeof(RoleLevelExpData)
			,typeof(SkillData)
			,typeof(SkillEnhanceData)
			,typeof(SkillOpenData)
			,typeof(StarLevelExpData)
			,typeof(SuitData)
			,typeof(UserPropertyData)
			,typeof(VaribleData)
			,typeof(VipPrivilegeData)
			,typeof(VipWelfareData)
		};
        return gameDataTypes;
    }

}
