/*
 * Registers mail, friend, chat, ranking, role creation, mission, notice and event messages with
 * the Serialize base. RegisterIDName links each numeric ID to a ProtoFiles type, and
 * RegisterIDProcess attaches a handler object to some of those IDs. In this class, one type or one
 * handler class often stands behind several IDs, so the ID is the only key that is unique per
 * entry. Everything runs in the static Init, which holds no state and returns true.
 */
using System.Net.Sockets;
using ProtoBuf;
using UnityEngine;
using ProtoFiles;

public class Serialize_mh : Serialize {

	public Serialize_mh(){
	}
			
	public static bool Init()
	{
        //13001
        RegisterIDName(13001, typeof(OPMailInfo));
        //13002
        RegisterIDName(13002, typeof(OPMailInfoRet));
        // The handler classes carry HPEmail names while the types carry OPMail names; the only
        // thing linking them is the shared ID.
        RegisterIDProcess(13002, new HPEmailInfoProcess());
        //13003
        RegisterIDName(13003, typeof(OPMailGet));
        //13004
        RegisterIDName(13004, typeof(OPMailGetRet));
        RegisterIDProcess(13004, new HPEmailGetProcess());
        //13005
        RegisterIDName(13005, typeof(OPMailViewTeam));
        //13006
        RegisterIDName(13006, typeof(OPMailViewTeamRet));
        // 13006 and 25038 both use HPEmailViewBattleProcess, each with its own instance, even
        // though their types differ: OPMailViewTeamRet and HPMultiEliteBattleReportRet.
        RegisterIDProcess(13006, new HPEmailViewBattleProcess());
        //25037
        RegisterIDName(25037, typeof(HPMultiEliteBattleReport));
        //25038
        RegisterIDName(25038, typeof(HPMultiEliteBattleReportRet));
        RegisterIDProcess(25038, new HPEmailViewBattleProcess());
        //17008
        RegisterIDName(17008, typeof(HPFriendListRet));
        // The friend handlers are nested classes of HPFriendProcess, and each friend ID gets a
        // different one.
        RegisterIDProcess(17008, new HPFriendProcess.HPFriendListProcess());
        //17020
        RegisterIDName(17020, typeof(HPFriendRecommendRet));
        RegisterIDProcess(17020, new HPFriendProcess.HPFriendRecommonListProcess());
        //17003
        RegisterIDName(17003, typeof(HPFriendAdd));
        //17004
        RegisterIDName(17004, typeof(HPFriendAddRet));
        RegisterIDProcess(17004, new HPFriendProcess.HPAddFriendProcess());
        //17005
        RegisterIDName(17005, typeof(HPFriendDel));
        //17006
        RegisterIDName(17006, typeof(HPFriendDelRet));
        RegisterIDProcess(17006, new HPFriendProcess.HPDeletFriendProcess());
        //17017
        RegisterIDName(17017, typeof(HPMsgShield));
        //17018
        RegisterIDName(17018, typeof(HPShieldList));
        // HPShieldList is registered three times, under 17018, 17002 and 17016, each time with a
        // different handler class. HPMsgShield likewise appears under both 17017 and 17015, with
        // no handler. Code that maps a type back to an ID cannot treat these types as unique.
        RegisterIDProcess(17018, new HPFriendProcess.HPCancelShiledFriendProcess());
        //17002
        RegisterIDName(17002, typeof(HPShieldList));
        RegisterIDProcess(17002, new HPFriendProcess.HPFriendShileListProcess());
        //17015
        RegisterIDName(17015, typeof(HPMsgShield));
        //17016
        RegisterIDName(17016, typeof(HPShieldList));
        RegisterIDProcess(17016, new HPFriendProcess.HPShiledFriendProcess());
        //18001
        RegisterIDName(18001, typeof(HPProfRankingList));
        //18002
        RegisterIDName(18002, typeof(HPProfRankingListRet));
        RegisterIDProcess(18002, new HPRankProcess.HPRankListProcess());
        //200
        RegisterIDName(200, typeof(HPSendChat));
        //101
        RegisterIDName(101, typeof(HPPushChat));
        // HPPushChat at 101 gets the handler, while HPSendChat sits at 200 with none, so these two
        // IDs do not differ by one.
        RegisterIDProcess(101, new HPChatProcess.HPChatWorldProcess());
        //17013
        RegisterIDName(17013, typeof(HPMsgList));
        //17014
        RegisterIDName(17014, typeof(HPMsgListInfo));
        RegisterIDProcess(17014, new HPChatProcess.HPMsgListInfoProcess());
        //17009
        RegisterIDName(17009, typeof(HPSendMessage));
        //17010
        RegisterIDName(17010, typeof(HPMsgPush));
        RegisterIDProcess(17010, new HPChatProcess.HPChatFriendProcess());
        //17012
        RegisterIDName(17012, typeof(HPMsgBoxInfo));
        RegisterIDProcess(17012, new HPChatProcess.HPMsgBoxInfoProcess());
        //6002
        RegisterIDName(6002, typeof(HPRoleCreate));
        //6003
        RegisterIDName(6003, typeof(HPRoleCreateRet));
        RegisterIDProcess(6003, new HPCreatRoleProcess());
        //12001
        RegisterIDName(12001, typeof(HPMissionListC));
        //12002
        RegisterIDName(12002, typeof(HPMissionListS));
        RegisterIDProcess(12002, new HPMissonProcess.HPMissonListProcess());
        //12003
        RegisterIDName(12003, typeof(HPMissionBonusC));
        //116
        RegisterIDName(116, typeof(HPNotice));
        RegisterIDProcess(116, new HPNoticePushProcess());
        //21009
        RegisterIDName(21009, typeof(HPLastCampWarRankInfoSyncS));
        // The nested handlers from CAMPWAR_Process and HPWORLDBOSS_PROCESS are registered in
        // exactly the same way as the top-level ones.
        RegisterIDProcess(21009, new CAMPWAR_Process.HPLASTCAMPWARRANKInfoSyncS());
        //23014
        RegisterIDName(23014, typeof(HPBossStatePush));
        RegisterIDProcess(23014, new HPWORLDBOSS_PROCESS.HPBOSS_STATE_PUSH());
        //82604
        RegisterIDName(82604, typeof(HPFortuneDraw));
        // 82604 and 82602 each get a separately created HPManmonGiftProcess, so one handler class
        // serves two different types.
        RegisterIDProcess(82604, new HPManmonGiftProcess());
        //82602
        RegisterIDName(82602, typeof(HPFortuneInfo));
        RegisterIDProcess(82602, new HPManmonGiftProcess());

		// The result is true regardless of what the registrations did.
		return true;
	}	
			
}
