/*
 * Links item, equipment, skill and shop message IDs to ProtoFiles types with RegisterIDName, and
 * attaches handlers to some of them with RegisterIDProcess, all inside the static Init.
 */
using System.Net.Sockets;
using ProtoBuf;
using UnityEngine;
using ProtoFiles;

public class Serialize_cyrimex : Serialize {

	public Serialize_cyrimex(){
	}
			
	public static bool Init()
	{
        //105
        RegisterIDName(105, typeof(HPEquipInfoSync));
        // Odd numbers do not mark type-only entries here: 105 gets a handler, while 10001, 10003
        // and 4001 are registered with a type only.
        RegisterIDProcess(105, new HPEquipInfoSyncProcess());
        //104
        RegisterIDName(104, typeof(HPItemInfoSync));
        RegisterIDProcess(104, new HPItemInfoSyncProcess());
        //106
        RegisterIDName(106, typeof(HPSkillInfoSync));
        RegisterIDProcess(106, new HPSkillInfoSyncProcess());
        //10001
        RegisterIDName(10001, typeof(OPShopInfo));
        //10002
        RegisterIDName(10002, typeof(OPShopInfoRet));
        RegisterIDProcess(10002, new OPShopInfoRetProcess());
        //10003
        RegisterIDName(10003, typeof(OPBuyCoin));
        //10004
        RegisterIDName(10004, typeof(OPBuyCoinRet));
        RegisterIDProcess(10004, new OPBuyCoinRetProcess());
        //120
        RegisterIDName(120, typeof(HPSkillInfo));
        RegisterIDProcess(120, new HPSkillInfoProcess());
        //4001
        RegisterIDName(4001, typeof(HPSkillCarry));
		return true;
	}		
			
}
