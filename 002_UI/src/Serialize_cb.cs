/*
 * Links the numeric message IDs of the equipment group, plus a few player and sync messages, to
 * their ProtoFiles types. It does this by calling RegisterIDName from the Serialize base, and for
 * a subset it also attaches a handler object through RegisterIDProcess. All of the work happens in
 * the static Init. Init keeps no state of its own and only calls the two inherited registration
 * methods; the empty constructor plays no part in it. The entries exist only after Init has run.
 */
using System.Net.Sockets;
using ProtoBuf;
using UnityEngine;
using ProtoFiles;

public class Serialize_cb : Serialize {

	public Serialize_cb(){
	}
			
	/// <summary>
	/// Init has no branches and registers each ID in a fixed sequence, so a call that returns has
	/// made every registration below. Calling it a second time repeats every entry, and what that
	/// does is decided by the base methods.
	/// </summary>
	public static bool Init()
	{
        //5001
RegisterIDName(5001, typeof(ProtoFiles.HPEquipDress));
        //5003
RegisterIDName(5003, typeof(ProtoFiles.HPEquipEnhance));
        //5019
RegisterIDName(5019, typeof(ProtoFiles.HPEquipSmelt));
        //5015
RegisterIDName(5015, typeof(ProtoFiles.HPEquipSmeltInfo));
        //5017
RegisterIDName(5017, typeof(ProtoFiles.HPEquipCreateAvailableRefresh));
        //5021
RegisterIDName(5021, typeof(ProtoFiles.HPEquipCreate));
        //8011
RegisterIDName(8011, typeof(ProtoFiles.HPSeeOtherPlayerInfo));
        //5011
RegisterIDName(5011, typeof(ProtoFiles.HPEquipPunch));
        //5023
RegisterIDName(5023, typeof(ProtoFiles.HPEquipStoneUndress));
        //5013
RegisterIDName(5013, typeof(ProtoFiles.HPEquipStoneDress));
        //5009
RegisterIDName(5009, typeof(ProtoFiles.HPEquipBaptize));
        //5033
RegisterIDName(5033, typeof(ProtoFiles.HPEquipSuperBaptize));
        //5005
RegisterIDName(5005, typeof(ProtoFiles.HPEquipSwallow));
        //5007
RegisterIDName(5007, typeof(ProtoFiles.HPEquipExtend));
        //5029
RegisterIDName(5029, typeof(ProtoFiles.HPEquipSpecialCreate));
        //5031
RegisterIDName(5031, typeof(ProtoFiles.HPEquipCompound));
        //5027
RegisterIDName(5027, typeof(ProtoFiles.HPEquipBagExtend));
        //5026
RegisterIDName(5026, typeof(ProtoFiles.HPEquipSellRet));
        // 5026 has a Ret type and a handler, but no type-only partner at 5025 in this file. Each
        // registration builds a new handler instance, so every ID gets its own object.
        RegisterIDProcess(5026, new HPEquipSellRetProcess());
        //110
RegisterIDName(110, typeof(ProtoFiles.HPConsumeInfo));
        // 110, 117, 122 and 109 lie outside the 5000 and 8000 ranges, yet each gets a handler,
        // just as the Ret types do.
        RegisterIDProcess(110, new HPConsumeInfoProcess());
        //5002
RegisterIDName(5002, typeof(ProtoFiles.HPEquipDressRet));
        // Pairing moves in steps of one number: HPEquipDress sits at 5001 and HPEquipDressRet at
        // 5002, and only the even, Ret-named entry gets a handler. The same holds for each pair
        // from 5003/5004 through 5031/5032.
        RegisterIDProcess(5002, new HPEquipDressRetProcess());
        //117
RegisterIDName(117, typeof(ProtoFiles.AttrInfo));
        RegisterIDProcess(117, new AttrInfoProcess());
        //122
RegisterIDName(122, typeof(ProtoFiles.HPEquipSyncFinish));
        RegisterIDProcess(122, new HPEquipSyncFinishProcess());
        //5004
RegisterIDName(5004, typeof(ProtoFiles.HPEquipEnhanceRet));
        RegisterIDProcess(5004, new HPEquipEnhanceRetProcess());
        //5020
RegisterIDName(5020, typeof(ProtoFiles.HPEquipSmeltRet));
        RegisterIDProcess(5020, new HPEquipSmeltRetProcess());
        //5016
RegisterIDName(5016, typeof(ProtoFiles.HPEquipSmeltInfoRet));
        RegisterIDProcess(5016, new HPEquipSmeltInfoRetProcess());
        //109
RegisterIDName(109, typeof(ProtoFiles.HPPlayerReward));
        RegisterIDProcess(109, new HPPlayerRewardProcess());
        //5022
RegisterIDName(5022, typeof(ProtoFiles.HPEquipCreateRet));
        RegisterIDProcess(5022, new HPEquipCreateRetProcess());
        //8012
RegisterIDName(8012, typeof(ProtoFiles.HPSeeOtherPlayerInfoRet));
        // 8011 and 8012 follow the same layout as the equipment IDs: a type-only entry at the odd
        // number, and a Ret type with a handler at the even one.
        RegisterIDProcess(8012, new HPSeeOtherPlayerInfoRetProcess());
        //5014
RegisterIDName(5014, typeof(ProtoFiles.HPEquipStoneDressRet));
        RegisterIDProcess(5014, new HPEquipStoneDressRetProcess());
        //5012
RegisterIDName(5012, typeof(ProtoFiles.HPEquipPunchRet));
        RegisterIDProcess(5012, new HPEquipPunchRetProcess());
        //5024
RegisterIDName(5024, typeof(ProtoFiles.HPEquipStoneUndressRet));
        RegisterIDProcess(5024, new HPEquipStoneUndressRetProcess());
        //5010
RegisterIDName(5010, typeof(ProtoFiles.HPEquipBaptizeRet));
        RegisterIDProcess(5010, new HPEquipBaptizeRetProcess());
        //5030
RegisterIDName(5030, typeof(ProtoFiles.HPEquipSpecialCreateRet));
        RegisterIDProcess(5030, new HPEquipSpecialCreateRetProcess());
        //5006
RegisterIDName(5006, typeof(ProtoFiles.HPEquipSwallowRet));
        RegisterIDProcess(5006, new HPEquipSwallowRetProcess());
        //5008
RegisterIDName(5008, typeof(ProtoFiles.HPEquipExtendRet));
        RegisterIDProcess(5008, new HPEquipExtendRetProcess());
        //5032
RegisterIDName(5032, typeof(ProtoFiles.HPEquipCompoundRet));
        // 5017, 5027 and 5033 are registered with a type only, and no Ret partner or handler for
        // them appears in this file.
        RegisterIDProcess(5032, new HPEquipCompoundRetProcess());

		// Init returns the constant true, so callers get nothing from it to branch on.
		return true;
	}	

}
