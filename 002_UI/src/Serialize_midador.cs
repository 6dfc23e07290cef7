/*
 * Registers the largest block of message IDs: boss and elite fights, the error message, arena,
 * honor shop, activities, quests, player messages, team battle, camp war and several event
 * activities. RegisterIDName links each ID to a ProtoFiles type, and many IDs also get a handler
 * through RegisterIDProcess. A large group of event replies share the ActivityMsgProcess class,
 * with each registration building its own instance. As in the sibling classes, everything runs in
 * the static Init, which keeps no state and returns true.
 */
using System.Net.Sockets;
using ProtoBuf;
using UnityEngine;
using ProtoFiles;

public class Serialize_midador : Serialize {

	public Serialize_midador(){
	}
			
	public static bool Init()
	{
        //11007
        RegisterIDName(11007, typeof(HPBossWipe));
        //11008
        RegisterIDName(11008, typeof(HPBossWipeRet));
        // 11007 and 11008 show the usual pairing: the type at 11007 has no handler, while the Ret
        // type at 11008 gets HPBossWipeRetProcess.
        RegisterIDProcess(11008, new HPBossWipeRetProcess());
        //11005
        RegisterIDName(11005, typeof(HPBuyBossFightTimes));
        //11006
        RegisterIDName(11006, typeof(HPBuyBossFightTimesRet));
        // Handler names do not always echo the type name, as with HPBuyBossFightTimesRProcess for
        // HPBuyBossFightTimesRet; only the ID ties the two together.
        RegisterIDProcess(11006, new HPBuyBossFightTimesRProcess());
        //11009
        RegisterIDName(11009, typeof(HPBuyEliteFightTimes));
        //11010
        RegisterIDName(11010, typeof(HPBuyEliteFightTimesRet));
        RegisterIDProcess(11010, new HPBuyEliteFightTimesProcess());
        //4
        RegisterIDName(4, typeof(HPErrorCode));
        // ID 4 links HPErrorCode to HPErrorCodeProcess and is the only single-digit ID in these
        // four registration classes.
        RegisterIDProcess(4, new HPErrorCodeProcess());
        //11001
        RegisterIDName(11001, typeof(HPFastBattle));
        //11002
        RegisterIDName(11002, typeof(HPFastBattleRet));
        RegisterIDProcess(11002, new HPFastBattleProcess());
        //11003
        RegisterIDName(11003, typeof(HPBuyFastFightTimes));
        //11004
        RegisterIDName(11004, typeof(HPBuyFastFightTimesRet));
        RegisterIDProcess(11004, new HPBuyFastFightTimesRetProcess());
        //124
        RegisterIDName(124, typeof(HPEliteMapInfoSync));
        // 124 gets a type and a handler, with no type-only partner at 123 in this file.
        RegisterIDProcess(124, new HPEliteMapInfoSyscProcess());
        //8001
        RegisterIDName(8001, typeof(HPArenaDefenderList));
        //8002
        RegisterIDName(8002, typeof(HPArenaDefenderListSyncS));
        // The arena IDs 8001 to 8010 alternate: each odd ID has a type only, and each even ID has
        // a Ret or SyncS type with its handler.
        RegisterIDProcess(8002, new HPArenaDefenderSyscProcess());
        //8003
        RegisterIDName(8003, typeof(HPReplaceDefenderList));
        //8004
        RegisterIDName(8004, typeof(HPReplaceDefenderListRet));
        RegisterIDProcess(8004, new HPReplaceDefenderListProcess());
        //8005
        RegisterIDName(8005, typeof(HPBuyChallengeTimes));
        //8006
        RegisterIDName(8006, typeof(HPBuyChallengeTimesRet));
        RegisterIDProcess(8006, new HPBuyChallengeTimesProcess());
        //8007
        RegisterIDName(8007, typeof(HPArenaRankingList));
        //8008
        RegisterIDName(8008, typeof(HPArenaRankingListRet));
		RegisterIDProcess(8008, new HPArenaRankingListProcess());
        //8009
        RegisterIDName(8009, typeof(HPChallengeDefender));
        //8010
        RegisterIDName(8010, typeof(HPChallengeDefenderRet));
        RegisterIDProcess(8010, new HPChallengeDefenderProcess());
        //19002
        RegisterIDName(19002, typeof(HPHonorShopListRet));
        // 19002 has no 19001 partner here. Its type, HPHonorShopListRet, appears again at 19006
        // with a different handler class, HPHonorShopRefreshProcess.
        RegisterIDProcess(19002, new HPHonorShopListProcess());
        //19003
        RegisterIDName(19003, typeof(HPHonorBuy));
        //19004
        RegisterIDName(19004, typeof(HPHonorBuyRet));
        RegisterIDProcess(19004, new HPHonorBuyProcess());
        //19006
        RegisterIDName(19006, typeof(HPHonorShopListRet));
        RegisterIDProcess(19006, new HPHonorShopRefreshProcess());
        //80001
        RegisterIDName(80001, typeof(HPGetActivityList));

        //80002
        RegisterIDName(80002, typeof(HPOpenActivitySyncS));
        // 80001 holds HPGetActivityList with no handler, and 80002 holds HPOpenActivitySyncS with
        // one, so here the pair is not marked by a Ret name.
        RegisterIDProcess(80002, new HPOpenActivitySyncSProcess());
        //81202
        RegisterIDName(81202, typeof(HPVipWelfareInfoRet));
        RegisterIDProcess(81202, new HPVipWelfareInfoProcess());
        //81204
        RegisterIDName(81204, typeof(HPVipWelfareRewardRet));
        RegisterIDProcess(81204, new HPVipWelfareRewardProcess());
        //26002
        RegisterIDName(26002, typeof(HPGetQuestListRet));
        RegisterIDProcess(26002, new HPGetQuestListProcess());
        //26005
        RegisterIDName(26005, typeof(HPQuestUpdate));
        // 26005 is odd yet gets a handler, and 26003 is registered with a type only, with no 26004
        // in this file.
        RegisterIDProcess(26005, new HPQuestUpdateProcess());
        //26003
        RegisterIDName(26003, typeof(HPGetSingeQuestReward));
        //14003
        RegisterIDName(14003, typeof(HPSeePlayerMsg));
        //14004
        RegisterIDName(14004, typeof(HPSeePlayerMsgRet));
        RegisterIDProcess(14004, new HPSeePlayerMsgRetProcess());
        //14005
        RegisterIDName(14005, typeof(HPSendMsgToOthers));
		//14006
        RegisterIDName(14006, typeof(HPNewMsgSyncS));
		// 14005 and 14006 pair a send type with a SyncS type that carries the handler. Both 14007
		// and 14008 are type-only, so an even ID here does not imply a handler.
		RegisterIDProcess(14006, new HPNewMsgSyncSProcess());
        //14001
        RegisterIDName(14001, typeof(HPMsgPlayerList));
        //14002
        RegisterIDName(14002, typeof(HPMsgPlayerListRet));
        RegisterIDProcess(14002, new HPMsgPlayerListRetProcess());
        //14007
        RegisterIDName(14007, typeof(HPDeleteOnePlayerMsg));
        //14008
        RegisterIDName(14008, typeof(HPDeleteAllMsg));
        //125
        RegisterIDName(125, typeof(HPClientSetting));
        // 125 links HPClientSetting to a handler and has no type-only neighbour.
        RegisterIDProcess(125, new HPClientSettingProcess());
        //80902
        RegisterIDName(80902, typeof(HPRegisterCycleRet));
        RegisterIDProcess(80902, new HPRegisterCycleRetProcess());
        //16001
        RegisterIDName(16001, typeof(HPUseCdk));
        //16002
        RegisterIDName(16002, typeof(HPUseCdkRet));
        RegisterIDProcess(16002, new HPUseCdkRetProcess());
        //15001
        RegisterIDName(15001, typeof(HPTeamBattleInfo));
        //15002
        RegisterIDName(15002, typeof(HPTeamBattleSyncS));
        // The team IDs from 15001 to 15009 are registered out of numeric order. Only 15002 and
        // 15007 get handlers, while 15004, 15006 and 15008 stay type-only even though they are
        // even.
        RegisterIDProcess(15002, new HPTeamBattleSyncSProcess());
        //15005
        RegisterIDName(15005, typeof(HPCreateTeam));
        //15003
        RegisterIDName(15003, typeof(HPJoinTeam));
        //15004
        RegisterIDName(15004, typeof(HPUndoSignUp));
        //15006
        RegisterIDName(15006, typeof(HPManageMember));
        //15007
        RegisterIDName(15007, typeof(HPTeamMemberSyncS));
        RegisterIDProcess(15007, new HPTeamMemberSyncSProcess());
        //15008
        RegisterIDName(15008, typeof(HPRefreshMember));
        //15009
        RegisterIDName(15009, typeof(HPKickMember));
        //21002
        RegisterIDName(21002, typeof(HPCampWarStateSyncS));
        // The camp war IDs 21002, 21005 and 21007 each get a handler, with no type-only partner in
        // this file.
        RegisterIDProcess(21002, new HPCampWarStateSyncSProcess());
        //21005
        RegisterIDName(21005, typeof(HPEnterBattleFieldRet));
        RegisterIDProcess(21005, new HPEnterBattleFieldRetProcess());
        //21007
        RegisterIDName(21007, typeof(HPCampWarInfoSyncS));
        RegisterIDProcess(21007, new HPCampWarInfoSyncSProcess());
        //81401
        RegisterIDName(81401, typeof(HPExpeditionArmoryInfo));
        //81402
        RegisterIDName(81402, typeof(HPExpeditionArmoryInfoRet));
        // From here down to 840010, ActivityMsgProcess is registered for many event replies, with
        // one new instance per ID. These entries therefore share a handler class and differ only
        // in their ID and type.
        RegisterIDProcess(81402, new ActivityMsgProcess());
        //81403
        RegisterIDName(81403, typeof(HPExpeditionArmoryRanking));
        //81404
        RegisterIDName(81404, typeof(HPExpeditionArmoryRankingRet));
        RegisterIDProcess(81404, new ActivityMsgProcess());
        //81405
        RegisterIDName(81405, typeof(HPExpeditionArmoryItemUse));
        //81702
        RegisterIDName(81702, typeof(HPGemCompoundInfoRet));
        // 81702 has no 81701 partner here, and the same holds for the replies at 81902, 81802,
        // 84002 and 84006.
        RegisterIDProcess(81702, new ActivityMsgProcess());
        //81703
        RegisterIDName(81703, typeof(HPGemCompound));
        //81704
        RegisterIDName(81704, typeof(HPGemCompoundRet));
        RegisterIDProcess(81704, new ActivityMsgProcess());
        //80801
        RegisterIDName(80801, typeof(HPHolidayTreasure));
        //80802
        RegisterIDName(80802, typeof(HPHolidayTreasureRet));
        RegisterIDProcess(80802, new ActivityMsgProcess());
        //81902
        RegisterIDName(81902, typeof(HPLuckyBoxRet));
        RegisterIDProcess(81902, new ActivityMsgProcess());
        //81802
        RegisterIDName(81802, typeof(HPRouletteInfoRet));
        RegisterIDProcess(81802, new ActivityMsgProcess());
        //84002
        RegisterIDName(84002, typeof(HPRouletteMoneyInfoRet));
        RegisterIDProcess(84002, new ActivityMsgProcess());
        //84006
        RegisterIDName(84006, typeof(HPRouletteGossipInfoRet));
        RegisterIDProcess(84006, new ActivityMsgProcess());
        //81805
        RegisterIDName(81805, typeof(HPRouletteRotate));
        //81806
        RegisterIDName(81806, typeof(HPRouletteRotateRet));
        // Rotation and exchange pairs such as 81805/81806, 84003/84004 and 84007/84008 keep the
        // layout of a type-only odd ID and an even ID with a handler.
        RegisterIDProcess(81806, new ActivityMsgProcess());
        //84003
        RegisterIDName(84003, typeof(HPRouletteMoneyRotate));
        //84004
        RegisterIDName(84004, typeof(HPRouletteMoneyRotateRet));
        RegisterIDProcess(84004, new ActivityMsgProcess());
        //84007
        RegisterIDName(84007, typeof(HPRouletteGossipRotate));
        //84008
        RegisterIDName(84008, typeof(HPRouletteGossipRotateRet));
        RegisterIDProcess(84008, new ActivityMsgProcess());
        //81803
        RegisterIDName(81803, typeof(HPRouletteCreditsExchange));
        //81804
        RegisterIDName(81804, typeof(HPRouletteCreditsExchangeRet));
        RegisterIDProcess(81804, new ActivityMsgProcess());
        //81903
        RegisterIDName(81903, typeof(HPLuckBoxExchange));
        //81904
        RegisterIDName(81904, typeof(HPLuckBoxExchangeRet));
        RegisterIDProcess(81904, new ActivityMsgProcess());
        //840010
        RegisterIDName(840010, typeof(HPCloseFirstRecharge));
        // 840010 is a six-digit ID. Its type carries no Ret name, yet it still gets
        // ActivityMsgProcess.
        RegisterIDProcess(840010, new ActivityMsgProcess());
        //840012
        RegisterIDName(840012, typeof(HPBuybeastRet));
        // After 81402, 840012 is the only event reply here with its own handler class,
        // HPBuybeastMsgProcess, rather than ActivityMsgProcess.
        RegisterIDProcess(840012, new HPBuybeastMsgProcess());
		// Init returns true without checking anything that ran before it, so the result says
		// nothing about the registrations.
		return true;
	}		
			
}
