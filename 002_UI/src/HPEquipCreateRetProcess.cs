/*
 * Recognises the equipment creation reply and checks its Rewards; no state is changed and no event
 * is raised.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

public class HPEquipCreateRetProcess : PacketProcess {
    public override void Process(object o)
    {
		if(o is ProtoFiles.HPEquipCreateRet)
		{
			HPEquipCreateRet info = (HPEquipCreateRet)o;
			
			if(info.Rewards != null){
			}
		}
    }
}
