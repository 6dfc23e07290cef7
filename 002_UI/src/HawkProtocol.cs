/*
 * Frames protobuf messages for the client–server link and routes received ones to handlers.
 * Serialize.Init fills three lookup tables once: numeric message id to protobuf type, type back to
 * id, and id to a PacketProcess handler. Encode looks up the id for a message's runtime type,
 * serializes the body and prefixes a 16-byte header of id, body length, reserve and crc. Decode
 * takes a RecvMsgData whose header has already been split off, deserializes the body as the type
 * registered for its id, hands the object to that id's handler and then raises OnDataRecv. Init
 * has to run first, because with empty tables Encode and Decode only log and return. HawkProtocol
 * and ProtocolHeader keep the same four header fields as an in-memory object with getters that
 * tolerate a missing header.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoFiles;
using ProtoBuf;
using Welrovo.Util;

/**
 * 协议包头
 * 按照服务端协议包头结构进行设计，起到基本的协议数据包校验及容错处理的作用
 */
public class ProtocolHeader
{
    /// <summary>
    /// HawkProtocol.valueOf creates the header of each protocol through this constructor.
    /// </summary>
    public ProtocolHeader(int type)
	{
        // The other three fields keep their default of 0. valueOf() passes 0 here, and
        // valueOf(int) then stores the real type through setType.
        this.type = type;
	}

	/// <summary>
	/// Zeroes all four fields, type included, so a cleared header matches a fresh
	/// ProtocolHeader(0), and checkType(0) becomes true afterwards.
	/// </summary>
	public void clear()
	{
        this.type = 0;
        this.size = 0;
        this.reserve = 0;
        this.crc = 0;
	}

	/// <summary>
	/// Corresponds to the first of the four 4-byte slots that Serialize.Encode writes, the one at
	/// offset 0.
	/// </summary>
	public int type;
	/// <summary>
	/// Body length without the header, matching the slot at offset 4 in Encode's output: a 10-byte
	/// body gives 10 here, not 26.
	/// </summary>
	public int size;
	public int reserve;    //未使用的32位整数
	public int crc;      //对协议包头前4个字段进行XOR计算之后的校验值
}
/**
 * 游戏客户端与服务器的通信协议
 *
 * 注意：不要添加任何额外的字段，包头的大小必须可计算，这样才可以给Parser方法使用
 * 数据包格式固定为：包头+协议整体数据（包头里会存对应数据包的长度信息）
 * 本类的实现十分通用，任何业务系统都可以复用，主要为网络通信协议打造一站式服务
 * 不和任何具体系统耦合
 */
public class HawkProtocol
{
    /// <summary>
    /// Four 4-byte int fields (type, size, reserve, crc) make 16. Encode allocates HEADER_SIZE plus
    /// the body length and copies the body in at this offset. Changing the header layout therefore
    /// means changing this value together with the fixed 0/4/8/12/16 offsets in both Encode
    /// overloads.
    /// </summary>
    public static int HEADER_SIZE = 16; 

	/// <summary>
	/// Assigned only by valueOf, through its object initializer. A HawkProtocol made with new has a
	/// null header: the getters then return 0 and the setters change nothing.
	/// </summary>
	private ProtocolHeader header; //包头
	private object parseObj;   //Byte Stream或Protobuf对象

	/// <summary>
	/// Returns a protocol with an empty header, so every getter returns 0 until a setter stores a
	/// value.
	/// </summary>
	public static HawkProtocol valueOf()
	{
		return new HawkProtocol { header = new ProtocolHeader(0) };
	}

    /// <summary>
    /// Stores the type in the header that valueOf() created, so getType returns it.
    /// </summary>
    public static HawkProtocol valueOf(int type)
	{
		HawkProtocol result = HawkProtocol.valueOf();
		result.setType(type);
		return result;
	}

    /// <summary>
    /// Needs a header, as valueOf provides. Afterwards the type is 0 too, so a reused protocol
    /// needs setType again before its type means anything.
    /// </summary>
    public void clear()
	{
		header.clear();
		parseObj = null;
	}

    /// <summary>
    /// Returns false on a type mismatch and also when there is no header. So on a header-less
    /// protocol checkType(0) is false, even though getType returns 0 there.
    /// </summary>
    public bool checkType(int type)
	{
        if (header != null)
		{
            if (header.type == type)
			{
				return true;
			}
		}

		return false;
	}

    /// <summary>
    /// Returns 0 both for a header holding type 0 and for no header at all, so 0 cannot tell the
    /// two apart.
    /// </summary>
    public int getType()
	{
        if (header != null)
		{
			return header.type;
		}

		return 0;
	}

    /// <summary>
    /// Returns this so calls chain, e.g. HawkProtocol.valueOf().setType(5).setReserve(1). Without a
    /// header the type is dropped and getType keeps returning 0.
    /// </summary>
    public HawkProtocol setType(int type)
	{
        if (header != null)
		{
            header.type = type;
		}

		return this;
	}

    /// <summary>
    /// This class has no setter for size, so through HawkProtocol this reads the 0 the header
    /// starts with.
    /// </summary>
    public int getSize()
	{
        if (header != null)
		{
			return header.size;
		}

		return 0;
	}

    public int getReserve() 
    {
        if (header != null)
		{
			return header.reserve;
		}

		return 0;
    }

    /// <summary>
    /// Chains like setType. The value only lives in this object; Serialize.Encode builds its bytes
    /// without HawkProtocol and writes 0 in the reserve slot.
    /// </summary>
    public HawkProtocol setReserve(int reserve)
    {
        if (header != null)
		{
			header.reserve = reserve;
		}

        return this;
    }

    /**
     * 用在序列化协议数据之前，对前3个整型数据字段的XOR校验
     */
    public int getCrc()
	{
        if (header != null)
		{
			return header.crc;
		}

		return 0;
	}

    /**
     * 用在反序列化之后，对方法getCrcCode的返回结果进行验证
     * @param crc 序列化当前整个Protocol协议时生成的校验值
     */
    public bool checkCrc(int crc)
    {
        // Reads header.crc with no null test, so it relies on the header that valueOf always
        // creates. On such a protocol the stored value is 0, so checkCrc(0) returns true.
        return header.crc == crc;
    }
}

/// <summary>
/// One received packet after its header has been read. type selects the registration in Serialize.
/// Decode copies only the first size bytes of msg, so msg may be a larger buffer but must hold at
/// least size bytes.
/// </summary>
public class RecvMsgData
{
    public RecvMsgData(int type, int size, byte[] msg)
    {
        this.type = type;
        this.size = size;
        this.msg = msg;
    }

    public int type;           // 消息类型
    public int size;           // msg数组长度
    public byte[] msg;         // 实际数据
}

public abstract class PacketDecoder
{
    public abstract object HandlePacket(RecvMsgData packet);
}

/// <summary>
/// Decode calls Process with the object deserialized for an id, typed as the class registered under
/// that same id. No id is passed, so a handler class registered for several ids tells them apart by
/// the object's runtime type.
/// </summary>
public abstract class PacketProcess
{
    public abstract void Process(object msg);
}

/// <summary>
/// HawkInTheSky World Serialize and Deserialize class
/// </summary>
/// <remarks>
/// Format of Serializable message, an Int32(big Endian) msgtype head defines the msgtype,
/// following with an Int32(big Endian) length field defines the length of the data,
/// an Int32 reserve field and an Int32(big Endian) crc field,
/// last with the data, whose length is indicated by the length field.
/// </remarks>
/// 关于大小端的意义和注意事项：
/// 1.网络上通信双方很可能是运行在不同CPU上的不同架构计算机，因此对于协议包头中包括的整数数据，
/// (如用户定义的协议ID，数据长度等等)，必须要做大小端转换，
/// 因为不同架构的计算机解释整数的规则是不同的，不然在一个计算机上解释为一个很长的数据，
/// 而在另一台计算机可能被解释成很小的值。
/// 2.协议的数据部分，就是一个Byte数组，不会被大小端影响，
/// 3.Serialize的Head部分是由程序员关系的，不需要进行大小端转换，
/// 4.对整个协议的解释，需要做大端转小端的转换。
public class Serialize
{

    /// <summary>
    /// ThreadStatic gives each thread its own stream and serializer. The null initializer does not
    /// run per thread, so the DataStream and Serializer getters create the instances lazily on
    /// first use in each thread. Encode and Decode on one thread share the same stream, and each
    /// starts with SetLength(0).
    /// </summary>
    [ThreadStatic]
    private static MemoryStream s_Stream = null;

    // Thread local serializer cache
    [ThreadStatic]
    private static ProtobufSerializer s_Serializer = null;

    /// 用int映射了协议包类型和对象类型之间的关系
    protected static System.Collections.Generic.Dictionary<int, System.Type> s_DicIDMsg = new System.Collections.Generic.Dictionary<int, System.Type>();

    /// 用对象类型映射协议包类型ID
    protected static System.Collections.Generic.Dictionary<System.Type, int> s_DicIDName = new Dictionary<System.Type, int>();

    protected static System.Collections.Generic.SortedDictionary<int, PacketDecoder> s_packetDecoders = new SortedDictionary<int, PacketDecoder>();

    /// <summary>
    /// Handlers that Decode consults after deserializing, keyed by id. Filled only through
    /// RegisterIDProcess, which keeps the first handler given for an id.
    /// </summary>
    protected static System.Collections.Generic.SortedDictionary<int, PacketProcess> s_packetProcesss = new SortedDictionary<int, PacketProcess>();

    /// <summary>
    /// Static and shared by all threads, like the three tables it guards. It is set at the top of
    /// Init, so the registrations run on the first call and are skipped on every later one.
    /// </summary>
    protected static bool s_Inited = false;
    /// <summary>
    /// Init the SerializeNetMsg class
    /// </summary>
    public static bool Init()
    {
        // Later calls skip the whole block and fall through to the same return true.
        if (!s_Inited)
        {
            s_Inited = true;
            //登陆请求
            RegisterIDName((int)ProtoFiles.code.LOGIN_C, typeof(ProtoFiles.HPLogin));
            // Registered with both a type and a handler, so an incoming heartbeat takes Decode's
            // normal path to HPHeartBeatProcess. The type entry also lets Encode send HPHeartBeat.
            RegisterIDName((int)ProtoFiles.sys.HEART_BEAT, typeof(ProtoFiles.HPHeartBeat));
            RegisterIDProcess((int)ProtoFiles.sys.HEART_BEAT, new HPHeartBeatProcess());

            // Like the other request ids below, this one gets a type entry and no handler. That is
            // all Encode needs to find the id for an outgoing message, while Decode can only
            // dispatch ids that also have a RegisterIDProcess entry.
            RegisterIDName((int)ProtoFiles.code.BATTLE_REQUEST_C, typeof(ProtoFiles.HPBattleRequest));
            RegisterIDName((int)ProtoFiles.code.EQUIP_SELL_C, typeof(ProtoFiles.HPEquipSell));
            RegisterIDName((int)ProtoFiles.code.ROLE_FIGHT_C, typeof(ProtoFiles.HPRoleFight));
            RegisterIDName((int)ProtoFiles.code.ROLE_BUY_C, typeof(ProtoFiles.HPRoleBuy));
            RegisterIDName((int)ProtoFiles.code.ROLE_BAPTIZE_C, typeof(ProtoFiles.HPRoleBaptize));
            RegisterIDName((int)ProtoFiles.code.ROLE_REPLACE_C, typeof(ProtoFiles.HPRoleAttrReplace));
            RegisterIDName((int)ProtoFiles.code.ROLE_INC_STAR_EXP_C, typeof(ProtoFiles.HPRoleIncStarExp));
            RegisterIDName((int)ProtoFiles.code.ROLE_RING_ACTIVE_C, typeof(ProtoFiles.HPRoleRingActive));

            


            //选择称号ID请求
            RegisterIDName((int)ProtoFiles.code.CHANGE_TITLE_C, typeof(ProtoFiles.ChooseTitleId));

            //改变签名请求
            RegisterIDName((int)ProtoFiles.code.ROLE_CHANGE_SIGNATURE_C, typeof(ProtoFiles.HPChangeSignature));

            //系统设置请求
            RegisterIDName((int)ProtoFiles.code.SYS_SETTING_C, typeof(ProtoFiles.HPSysSetting));

            //商店
            RegisterIDName((int)ProtoFiles.code.FETCH_SHOP_LIST_C, typeof(ProtoFiles.HPFetchShopList));
            RegisterIDName((int)ProtoFiles.code.ROLE_CHANGE_NAME_C, typeof(ProtoFiles.HPChangeRoleName));

            RegisterIDName((int)ProtoFiles.code.SEE_MERCENARY_INFO_C, typeof(ProtoFiles.HPSeeMercenaryInfo));
            // Request and reply use distinct types here. GetID for HPSeeMercenaryInfo gives the
            // request id, and Decode of the reply id yields HPSeeMercenaryInfoRet for
            // HPSeeMercenaryInfoRetProcess.
            RegisterIDName((int)ProtoFiles.code.SEE_MERCENARY_INFO_S, typeof(ProtoFiles.HPSeeMercenaryInfoRet));
            RegisterIDProcess((int)ProtoFiles.code.SEE_MERCENARY_INFO_S, new HPSeeMercenaryInfoRetProcess());
            //道具
            RegisterIDName((int)ProtoFiles.code.ITEM_USE_C, typeof(ProtoFiles.HPItemUse));
            RegisterIDName((int)ProtoFiles.code.ITEM_USE_S, typeof(ProtoFiles.HPItemUseRet));
            RegisterIDProcess((int)ProtoFiles.code.ITEM_USE_S, new ItemUseProcess());
            RegisterIDName((int)ProtoFiles.code.ITEM_SELL_C, typeof(ProtoFiles.HPItemSell));

            //公测(循环职位祝福)
            RegisterIDName((int)ProtoFiles.code.WORDS_EXHCNAGE_CYCLE_C, typeof(ProtoFiles.HPGongceWordCycle));




            //跨服战
            RegisterIDName((int)ProtoFiles.code.OPCODE_CS_SIGNUP_C, typeof(ProtoFiles.OPCSBattleSignup));
            RegisterIDName((int)ProtoFiles.code.OPCODE_CS_BATTLESTATE_C, typeof(ProtoFiles.OPCSBattleState));
            RegisterIDName((int)ProtoFiles.code.OPCODE_CS_WORSHIPSTATE_C, typeof(ProtoFiles.OPCSBattleRequestWorship));
            RegisterIDName((int)ProtoFiles.code.OPCODE_CS_WORSHIPGET_C, typeof(ProtoFiles.OPCSBattleWorship));

            //多人副本-> 精英战信息
            RegisterIDName((int)ProtoFiles.code.MULTIELITE_LIST_INFO_C, typeof(ProtoFiles.HPMultiEliteListInfo));
            RegisterIDName((int)ProtoFiles.code.ELITE_ROOM_LIST_INFO_C, typeof(ProtoFiles.HPEliteRoomListInfo));
            RegisterIDName((int)ProtoFiles.code.JOIN_MULTIELITE_ROOM_C, typeof(ProtoFiles.HPJoinMultiEliteRoom));
            RegisterIDName((int)ProtoFiles.code.EXIT_MULTIELITE_ROOM_C, typeof(ProtoFiles.HPExitMultiEliteRoom));
            RegisterIDName((int)ProtoFiles.code.CREATE_ELITE_ROOM_C, typeof(ProtoFiles.HPCreateEliteRoom));
            RegisterIDName((int)ProtoFiles.code.SET_MULTIELITE_BATTLE_STATE_C, typeof(ProtoFiles.HPSetMultiEliteBattleState));
            RegisterIDName((int)ProtoFiles.code.INVITE_IN_ROOM_C, typeof(ProtoFiles.HPInviteInRoom));
            RegisterIDName((int)ProtoFiles.code.MULTIELITE_HIRE_LIST_C, typeof(ProtoFiles.HPMultiEliteHireList));
            RegisterIDName((int)ProtoFiles.code.MULTIELITE_HIRE_C, typeof(ProtoFiles.HPMultiEliteHire));
            RegisterIDName((int)ProtoFiles.code.KICK_MULTIELITE_ROOM_MEMBER_C, typeof(ProtoFiles.HPMultiEliteKickRoomMember));
            RegisterIDName((int)ProtoFiles.code.MULTIELITE_SHOP_INFO_C, typeof(ProtoFiles.HPMultiEliteShopInfo));
            RegisterIDName((int)ProtoFiles.code.MULTIELITE_SHOP_BUY_C, typeof(ProtoFiles.HPMultiEliteShopBuy));
            RegisterIDName((int)ProtoFiles.code.BUY_MULTIELITE_TIMES_C, typeof(ProtoFiles.HPBuyMultiEliteTimes));

            //以下是公会消息
            //查看联盟列表
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_JOIN_LIST_C, typeof(ProtoFiles.HPAllianceJoinListC));
            //联盟成员列表 
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_MEMBER_C, typeof(ProtoFiles.HPAllianceMemberC));
            //公会商店信息
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_SHOP_C, typeof(ProtoFiles.HPAllianceShopC));
            //公会排名信息
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_RANKING_C, typeof(ProtoFiles.HPAllianceRankingC));
            //公会伤害排名信息
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_HARMSORT_C, typeof(ProtoFiles.HPAllianceHarmSortC));
            //进入联盟
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_ENTER_C, typeof(ProtoFiles.HPAllianceEnterC));
            //进入联盟竞技场
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_TEAM_BASIC_INFO_C, typeof(ProtoFiles.HPAllianceTeamEnter));
            //查看联盟战战报
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_REPORT_C, typeof(ProtoFiles.HPAllianceReportC));
            //联盟操作
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_OPER_C, typeof(ProtoFiles.HPAllianceOperC));
            //联盟配置
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_JOINSET_C, typeof(ProtoFiles.HPAllianceJoinSetC));
            //公会修改宣言
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_NOTICE_C, typeof(ProtoFiles.HPAllianceNoticeC));
            //搜索联盟
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_FIND_C, typeof(ProtoFiles.HPAllianceFindC));
            //创建联盟
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_CREATE_C, typeof(ProtoFiles.HPAllianceCreateC));
            //开启联盟副本
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_BOSSFUNOPEN_C, typeof(ProtoFiles.HPAllianceBossFunOpenC));
            //公会商店购买商品
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_SHOP_BUY_C, typeof(ProtoFiles.HPAllianceShopBuyC));



            /***联盟战***/
            //打开联盟战请求 
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_BATTLE_ENTER_C, typeof(ProtoFiles.HPAFMainEnter));
            //加入小组请求
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_TEAM_JOIN_INFO_C, typeof(ProtoFiles.HPAllianceTeamJoin));
            //小组成员详细信息
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_TEAM_DETAIL_INFO_C, typeof(ProtoFiles.HPAllianceTeamDetail));
            //保存小组排阵信息
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_TEAM_SAVE_C, typeof(ProtoFiles.HPAllianceTeamSave));
            //捐献（鼓舞战力）
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_BET_C, typeof(ProtoFiles.HPInvest));
            //联盟战战斗初始数据请求
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_BATTLE_TEAM_FIGHT_INFO_C, typeof(ProtoFiles.HPAllianceTeamFight));
            //联盟战上次战斗初始数据请求
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_C, typeof(ProtoFiles.HPLastBattleFightInfo));
            //联盟战战报请求
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_REPORT_C, typeof(ProtoFiles.HPAllianceTeamFightReport));


            //以下是技能培养消息
            RegisterIDName((int)ProtoFiles.code.SKILL_LEVELUP_C, typeof(ProtoFiles.HPSkillLevelup));
            RegisterIDName((int)ProtoFiles.code.SKILL_ENHANCE_OPEN_STATE_S, typeof(ProtoFiles.HPSkillEnhanceOpenState));
            RegisterIDProcess((int)ProtoFiles.code.SKILL_ENHANCE_OPEN_STATE_S, new HPSkillEnhanceOpenStateProcess());
            RegisterIDName((int)ProtoFiles.code.SKILL_LEVELUP_S, typeof(ProtoFiles.HPSkillLevelupRet));
            // Each RegisterIDProcess call creates its own handler instance. The three skill
            // replies handled by HPSkillEnhanceOpenStateProcess therefore get three separate
            // objects and share no instance state through this table.
            RegisterIDProcess((int)ProtoFiles.code.SKILL_LEVELUP_S, new HPSkillEnhanceOpenStateProcess());
            // Numeric id without an enum name (ROLE_CARRY_SKILL_S, the reply to HPSkillCarry 4001).
            RegisterIDName(4002, typeof(ProtoFiles.HPSkillCarryRet));
            RegisterIDProcess(4002, new HPSkillEnhanceOpenStateProcess());
            

            //以下是套装精炼消息
            //套装精炼
            RegisterIDName((int)ProtoFiles.code.EQUIP_EVOLUTION_C, typeof(ProtoFiles.HPEquipEvolution));
            RegisterIDName((int)ProtoFiles.code.EQUIP_EVOLUTION_S, typeof(ProtoFiles.HPEquipEvolutionRet));
            RegisterIDProcess((int)ProtoFiles.code.EQUIP_EVOLUTION_S, new HPSuitProcess());
            //套装分解
            RegisterIDName((int)ProtoFiles.code.EQUIP_DECOMPOSE_C, typeof(ProtoFiles.HPEquipDecompose));
            RegisterIDName((int)ProtoFiles.code.EQUIP_DECOMPOSE_S, typeof(ProtoFiles.HPEquipDecomposeRet));
            RegisterIDProcess((int)ProtoFiles.code.EQUIP_DECOMPOSE_S, new HPSuitProcess());

            //以下坐骑消息
            //坐骑信息
            RegisterIDName((int)ProtoFiles.code.PLAYER_MOUNTS_SYNC, typeof(ProtoFiles.HPMountsInfoSync));
            RegisterIDProcess((int)ProtoFiles.code.PLAYER_MOUNTS_SYNC, new HPMountsProcess());
            //坐骑激活
            RegisterIDName((int)ProtoFiles.code.ROLE_BUY_MOUNTS_C, typeof(ProtoFiles.HPActiveMountReq));
            //坐骑培养
            RegisterIDName((int)ProtoFiles.code.MOUNTS_LEVELUP_C, typeof(ProtoFiles.HPUpgradeMountReq));

            //跳过竞技场战斗。
            RegisterIDName((int)ProtoFiles.code.PASS_ARENA_FIGHT_S, typeof(ProtoFiles.HPSkipArenaFightRet));
            RegisterIDProcess((int)ProtoFiles.code.PASS_ARENA_FIGHT_S, new HPSkipArenaFightRetProcess());


            //Battle消息
            RegisterIDName((int)ProtoFiles.code.NEXT_BATTLE_TYPE_S, typeof(ProtoFiles.HPBattleNextInfo));
            RegisterIDProcess((int)ProtoFiles.code.NEXT_BATTLE_TYPE_S, new HPBattleNextInfoProcess());

            RegisterIDName((int)ProtoFiles.code.BATTLE_INFO_SYNC_S, typeof(ProtoFiles.BattleInfo));
            RegisterIDProcess((int)ProtoFiles.code.BATTLE_INFO_SYNC_S, new BattleInfoProcessProcess());

            //更新战斗中掉线状态
            RegisterIDName((int)ProtoFiles.code.BATTLE_OFFLINE_ACCOUNT_S, typeof(ProtoFiles.HPOfflineAccount));
            RegisterIDProcess((int)ProtoFiles.code.BATTLE_OFFLINE_ACCOUNT_S, new HPOfflineAccountProcess());

            RegisterIDName((int)ProtoFiles.code.ALLIANCE_SWITCH_S, typeof(ProtoFiles.HPAllianceSwitch));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_SWITCH_S, new HPAllianceSwitchProcess());

            RegisterIDName((int)ProtoFiles.code.MAP_STATISTICS_SYNC_S, typeof(ProtoFiles.HPMapStatisticsSync));
            RegisterIDProcess((int)ProtoFiles.code.MAP_STATISTICS_SYNC_S, new HPMapStatisticsSyncProcess());

            RegisterIDName((int)ProtoFiles.code.LOGIN_S, typeof(ProtoFiles.HPLoginRet));
            RegisterIDProcess((int)ProtoFiles.code.LOGIN_S, new HPLoginRetProcess());


            RegisterIDName((int)ProtoFiles.code.PLAYER_INFO_SYNC_S, typeof(ProtoFiles.HPPlayerInfoSync));
            RegisterIDProcess((int)ProtoFiles.code.PLAYER_INFO_SYNC_S, new HPPlayerInfoSyncProcess());

            RegisterIDName((int)ProtoFiles.code.STATE_INFO_SYNC_S, typeof(ProtoFiles.HPPlayerStateSync));
            RegisterIDProcess((int)ProtoFiles.code.STATE_INFO_SYNC_S, new HPPlayerStateSyncProcess());

            RegisterIDName((int)ProtoFiles.code.ROLE_INFO_SYNC_S, typeof(ProtoFiles.HPRoleInfoSync));
            RegisterIDProcess((int)ProtoFiles.code.ROLE_INFO_SYNC_S, new HPRoleInfoSyncProcess());

            // ROLE_FIGHT_S, ROLE_BAPTIZE_S and ROLE_REPLACE_S all map to HPRoleBaptizeRet. Each id
            // keeps its own type entry and handler for Decode, but the reverse map ends on the
            // last call. So GetID(HPRoleBaptizeRet) returns ROLE_REPLACE_S, and Encode of that
            // type would carry that id.
            RegisterIDName((int)ProtoFiles.code.ROLE_FIGHT_S, typeof(ProtoFiles.HPRoleBaptizeRet));
            RegisterIDProcess((int)ProtoFiles.code.ROLE_FIGHT_S, new HPMercenaryJoinBattleProcess());

            RegisterIDName((int)ProtoFiles.code.ROLE_BAPTIZE_S, typeof(ProtoFiles.HPRoleBaptizeRet));
            RegisterIDProcess((int)ProtoFiles.code.ROLE_BAPTIZE_S, new HPMercenaryTryTrainProcess());

            RegisterIDName((int)ProtoFiles.code.ROLE_REPLACE_S, typeof(ProtoFiles.HPRoleBaptizeRet));
            RegisterIDProcess((int)ProtoFiles.code.ROLE_REPLACE_S, new HPMercenarySaveTrainProcess());

            RegisterIDName((int)ProtoFiles.code.ROLE_RING_INFO_S, typeof(ProtoFiles.HPRoleRingInfoSync));
            RegisterIDProcess((int)ProtoFiles.code.ROLE_RING_INFO_S, new HPRoleRingInfoSyncProcess());

            RegisterIDName((int)ProtoFiles.code.TITLE_SYNC_S, typeof(ProtoFiles.HPTitleInfoSyncS));
            RegisterIDProcess((int)ProtoFiles.code.TITLE_SYNC_S, new HPTitleInfoSyncSProcess());

            RegisterIDName((int)ProtoFiles.code.FETCH_SHOP_LIST_S, typeof(ProtoFiles.HPShopListSync));
            RegisterIDProcess((int)ProtoFiles.code.FETCH_SHOP_LIST_S, new HPFetchShopListProcess());

            //跨服战
            RegisterIDName((int)ProtoFiles.code.OPCODE_CS_SIGNUP_S, typeof(ProtoFiles.OPCSBattleSignupRet));
            // CrossServerWarMsgProcess is registered separately for each cross-server reply, so
            // one class receives several different Ret types through the same Process method, each
            // on its own instance.
            RegisterIDProcess((int)ProtoFiles.code.OPCODE_CS_SIGNUP_S, new CrossServerWarMsgProcess());

            RegisterIDName((int)ProtoFiles.code.OPCODE_CS_BATTLESTATE_S, typeof(ProtoFiles.OPCSBattleStateRet));
            RegisterIDProcess((int)ProtoFiles.code.OPCODE_CS_BATTLESTATE_S, new CrossServerWarMsgProcess());

            RegisterIDName((int)ProtoFiles.code.OPCODE_CS_WORSHIPSTATE_S, typeof(ProtoFiles.OPCSBattleRequestWorshipRet));
            RegisterIDProcess((int)ProtoFiles.code.OPCODE_CS_WORSHIPSTATE_S, new CrossServerWarMsgProcess());

            RegisterIDName((int)ProtoFiles.code.OPCODE_CS_WORSHIPGET_S, typeof(ProtoFiles.OPCSBattleWorshipRet));
            RegisterIDProcess((int)ProtoFiles.code.OPCODE_CS_WORSHIPGET_S, new CrossServerWarMsgProcess());

            //多人副本 -> 精英战消息
            RegisterIDName((int)ProtoFiles.code.MULTIELITE_LIST_INFO_S, typeof(ProtoFiles.HPMultiEliteListInfoRet));
            // Every reply in this elite-room group goes to its own MultiEliteMsgProcess instance.
            // The handler sees a different message type per id, since each id is bound to a
            // distinct Ret or Sync type.
            RegisterIDProcess((int)ProtoFiles.code.MULTIELITE_LIST_INFO_S, new MultiEliteMsgProcess());

            RegisterIDName((int)ProtoFiles.code.ELITE_ROOM_LIST_SYNC_S, typeof(ProtoFiles.HPEliteRoomListSync));
            RegisterIDProcess((int)ProtoFiles.code.ELITE_ROOM_LIST_SYNC_S, new MultiEliteMsgProcess());

            RegisterIDName((int)ProtoFiles.code.EXIT_MULTIELITE_ROOM_S, typeof(ProtoFiles.HPExitMultiEliteRoomRet));
            RegisterIDProcess((int)ProtoFiles.code.EXIT_MULTIELITE_ROOM_S, new MultiEliteMsgProcess());

            RegisterIDName((int)ProtoFiles.code.MULTIELITE_ROOM_MEMBER_SYNC_S, typeof(ProtoFiles.HPMultiEliteRoomMemberSync));
            RegisterIDProcess((int)ProtoFiles.code.MULTIELITE_ROOM_MEMBER_SYNC_S, new MultiEliteMsgProcess());

            RegisterIDName((int)ProtoFiles.code.MULTIELITE_BATTLE_STATE_SYNC_S, typeof(ProtoFiles.HPMultiEliteBattleStateSync));
            RegisterIDProcess((int)ProtoFiles.code.MULTIELITE_BATTLE_STATE_SYNC_S, new MultiEliteMsgProcess());

            RegisterIDName((int)ProtoFiles.code.INVITE_IN_ROOM_S, typeof(ProtoFiles.HPInviteInRoomRet));
            RegisterIDProcess((int)ProtoFiles.code.INVITE_IN_ROOM_S, new MultiEliteMsgProcess());

            RegisterIDName((int)ProtoFiles.code.MULTIELITE_HIRE_LIST_S, typeof(ProtoFiles.HPMultiEliteHireListRet));
            RegisterIDProcess((int)ProtoFiles.code.MULTIELITE_HIRE_LIST_S, new MultiEliteMsgProcess());

            RegisterIDName((int)ProtoFiles.code.MULTIELITE_HIRE_S, typeof(ProtoFiles.HPMultiEliteHireRet));
            RegisterIDProcess((int)ProtoFiles.code.MULTIELITE_HIRE_S, new MultiEliteMsgProcess());

            RegisterIDName((int)ProtoFiles.code.MULTIELITE_SHOP_INFO_S, typeof(ProtoFiles.HPMultiEliteShopInfoRet));
            RegisterIDProcess((int)ProtoFiles.code.MULTIELITE_SHOP_INFO_S, new MultiEliteMsgProcess());

            RegisterIDName((int)ProtoFiles.code.MULTIELITE_SHOP_BUY_S, typeof(ProtoFiles.HPMultiEliteShopBuyRet));
            RegisterIDProcess((int)ProtoFiles.code.MULTIELITE_SHOP_BUY_S, new MultiEliteMsgProcess());

            RegisterIDName((int)ProtoFiles.code.BUY_MULTIELITE_TIMES_S, typeof(ProtoFiles.HPBuyMultiEliteTimesRet));
            RegisterIDProcess((int)ProtoFiles.code.BUY_MULTIELITE_TIMES_S, new MultiEliteMsgProcess());

            //公会战
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_ENTER_S, typeof(ProtoFiles.HPAllianceEnterS));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_ENTER_S, new HPAllianceEnterProcess());

            RegisterIDName((int)ProtoFiles.code.ALLIANCE_INFO_SYNC_S, typeof(ProtoFiles.HPAllianceInfoS));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_INFO_SYNC_S, new HPAllianceInfoProcess());

            RegisterIDName((int)ProtoFiles.code.ALLIANCE_HARMSORT_S, typeof(ProtoFiles.HPAllianceHarmSortS));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_HARMSORT_S, new HPAllianceHarmSortSProcess());

            RegisterIDName((int)ProtoFiles.code.ALLIANCE_SHOP_S, typeof(ProtoFiles.HPAllianceShopS));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_SHOP_S, new HPAllianceShopSProcess());

            RegisterIDName((int)ProtoFiles.code.ALLIANCE_JOIN_LIST_S, typeof(ProtoFiles.HPAllianceJoinListS));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_JOIN_LIST_S, new HPAllianceJoinListSProcess());

            RegisterIDName((int)ProtoFiles.code.ALLIANCE_BOSSHARM_S, typeof(ProtoFiles.HPAllianceBossHarmS));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_BOSSHARM_S, new HPAllianceBossHarmSProcess());

            RegisterIDName((int)ProtoFiles.code.ALLIANCE_RANKING_S, typeof(ProtoFiles.HPAllianceRankingS));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_RANKING_S, new HPAllianceRankingSProcess());

            RegisterIDName((int)ProtoFiles.code.ALLIANCE_MEMBER_S, typeof(ProtoFiles.HPAllianceMemberS));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_MEMBER_S, new HPAllianceMemberSProcess());


            /***联盟战***/
            //进入联盟战
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_BATTLE_ENTER_S, typeof(ProtoFiles.HPAFMainEnterSync));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_BATTLE_ENTER_S, new HPAFMainEnterSyncProcess());

            //加入小组返回
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_TEAM_BASIC_INFO_S, typeof(ProtoFiles.HPAllianceTeamEnterRet));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_TEAM_BASIC_INFO_S, new HPAllianceTeamEnterRetProcess());

            //联盟战战斗初始数据返回 
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_BATTLE_TEAM_FIGHT_INFO_S, typeof(ProtoFiles.HPAllianceTeamFightRet));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_BATTLE_TEAM_FIGHT_INFO_S, new HPAllianceTeamFightRetProcess());

            //捐献（鼓舞战力）返回
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_BET_S, typeof(ProtoFiles.HPInvestRet));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_BET_S, new HPInvestRetProcess());

            //联盟战战报返回
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_REPORT_S, typeof(ProtoFiles.HPAllianceTeamFightReportRet));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_BATTLE_FIGHT_REPORT_S, new HPAllianceTeamFightReportRetProcess());

            //联盟战上次战斗初始数据返回
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_S, typeof(ProtoFiles.HPLastBattleFightInfoRet));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_BATTLE_LAST_STAGE_FIGHT_INFO_S, new HPLastBattleFightInfoRetProcess());

            //跨服战鼓舞信息
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_BATTLE_INSPIRE_S, typeof(ProtoFiles.HPInspireRet));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_BATTLE_INSPIRE_S, new HPInspireRetProcess());
            //联盟小组成员信息
            RegisterIDName((int)ProtoFiles.code.ALLIANCE_TEAM_DETAIL_INFO_S, typeof(ProtoFiles.HPAllianceTeamDetailRet));
            RegisterIDProcess((int)ProtoFiles.code.ALLIANCE_TEAM_DETAIL_INFO_S, new HPAllianceTeamDetailRetProcess());






            //世界boss
            RegisterIDName((int)ProtoFiles.code.FETCH_WORLD_BOSS_INFO_S, typeof(ProtoFiles.HPWorldBossInfo));
            RegisterIDProcess((int)ProtoFiles.code.FETCH_WORLD_BOSS_INFO_S, new HPWorldBossInfoProcess());

            RegisterIDName((int)ProtoFiles.code.FETCH_WORLD_BOSS_BANNER_S, typeof(ProtoFiles.HPWorldBossBannerInfo));
            RegisterIDProcess((int)ProtoFiles.code.FETCH_WORLD_BOSS_BANNER_S, new HPWorldBossBannerInfoProcess());

            // Same message type as FETCH_WORLD_BOSS_BANNER_S; GetID for HPWorldBossBannerInfo now
            // returns this id.
            RegisterIDName((int)ProtoFiles.code.WORLD_BOSS_BANNER_CHANGE_S, typeof(ProtoFiles.HPWorldBossBannerInfo));
            // Decode still maps both ids to HPWorldBossBannerInfo, because s_DicIDMsg is keyed by
            // id. Only the type-to-id lookup is overwritten.
            RegisterIDProcess((int)ProtoFiles.code.WORLD_BOSS_BANNER_CHANGE_S, new HPWorldBossBannerInfoProcess());

            RegisterIDName((int)ProtoFiles.code.WORLD_BOSS_REBIRTH_C, typeof(ProtoFiles.HPRebirth));

            RegisterIDName((int)ProtoFiles.code.WORLD_BOSS_REBIRTH_S, typeof(ProtoFiles.HPRebirthRet));
            RegisterIDProcess((int)ProtoFiles.code.WORLD_BOSS_REBIRTH_S, new HPRebirthRetProcess());

            RegisterIDName((int)ProtoFiles.code.WORLD_BOSS_RANK_S, typeof(ProtoFiles.HPBossHarmRank));
            RegisterIDProcess((int)ProtoFiles.code.WORLD_BOSS_RANK_S, new HPBossHarmRankProcess());

            RegisterIDName((int)ProtoFiles.code.WORLD_BOSS_ATTACK_PUSH_S, typeof(ProtoFiles.HPAttackPush));
            RegisterIDProcess((int)ProtoFiles.code.WORLD_BOSS_ATTACK_PUSH_S, new HPAttackPushProcess());

            //账户每日登陆领取
            RegisterIDName((int)ProtoFiles.code.ACC_LOGIN_INFO_C, typeof(ProtoFiles.HPAccLoginInfo));

            RegisterIDName((int)ProtoFiles.code.ACC_LOGIN_INFO_S, typeof(ProtoFiles.HPAccLoginInfoRet));
            // From here on many activity replies share the ActivityMsgProcess class, each
            // registration with a fresh instance, and the handler distinguishes them by the
            // message object's type.
            RegisterIDProcess((int)ProtoFiles.code.ACC_LOGIN_INFO_S, new ActivityMsgProcess());

            RegisterIDName((int)ProtoFiles.code.ACC_LOGIN_AWARDS_C, typeof(ProtoFiles.HPAccLoginAwards));

            RegisterIDName((int)ProtoFiles.code.ACC_LOGIN_AWARDS_S, typeof(ProtoFiles.HPAccLoginAwardsRet));
            RegisterIDProcess((int)ProtoFiles.code.ACC_LOGIN_AWARDS_S, new ActivityMsgProcess());

            //玩家单笔充值
            RegisterIDName((int)ProtoFiles.code.SINGLE_RECHARGE_INFO_C, typeof(ProtoFiles.HPSingleRechargeInfo));
            RegisterIDName((int)ProtoFiles.code.SINGLE_RECHARGE_INFO_S, typeof(ProtoFiles.HPSingleRechargeInfoRet));
            RegisterIDProcess((int)ProtoFiles.code.SINGLE_RECHARGE_INFO_S, new ActivityMsgProcess());
            RegisterIDName((int)ProtoFiles.code.SINGLE_RECHARGE_AWARD_C, typeof(ProtoFiles.HPSingleRechargeAwards));
            RegisterIDName((int)ProtoFiles.code.SINGLE_RECHARGE_AWARD_S, typeof(ProtoFiles.HPSingleRechargeAwardsRet));
            RegisterIDProcess((int)ProtoFiles.code.SINGLE_RECHARGE_AWARD_S, new ActivityMsgProcess());

            //账户累计充值
            RegisterIDName((int)ProtoFiles.code.ACC_RECHARGE_INFO_C, typeof(ProtoFiles.HPAccRechargeInfo));//右侧按钮开始时
            RegisterIDName((int)ProtoFiles.code.ACC_RECHARGE_INFO_S, typeof(ProtoFiles.HPAccRechargeInfoRet));
            RegisterIDProcess((int)ProtoFiles.code.ACC_RECHARGE_INFO_S, new ActivityMsgProcess());
            RegisterIDName((int)ProtoFiles.code.GET_ACC_RECHARGE_AWARD_C, typeof(ProtoFiles.HPGetAccRechargeAward));
            RegisterIDName((int)ProtoFiles.code.GET_ACC_RECHARGE_AWARD_S, typeof(ProtoFiles.HPGetAccRechargeAwardRet));
            RegisterIDProcess((int)ProtoFiles.code.GET_ACC_RECHARGE_AWARD_S, new ActivityMsgProcess());

            RegisterIDName((int)ProtoFiles.code.TREASURE_RAIDER_INFO_S, typeof(ProtoFiles.HPTreasureRaiderInfoSync));
            RegisterIDProcess((int)ProtoFiles.code.TREASURE_RAIDER_INFO_S, new ActivityMsgProcess());
            RegisterIDName((int)ProtoFiles.code.TREASURE_RAIDER_SEARCH_C, typeof(ProtoFiles.HPTreasureRaiderSearch));
            // This numeric id reuses HPTreasureRaiderInfoSync, registered just above for
            // TREASURE_RAIDER_INFO_S, so Decode parses both ids the same way. Because it is
            // registered last, it becomes the id GetID returns for that type.
            RegisterIDName(82404, typeof(ProtoFiles.HPTreasureRaiderInfoSync));
            RegisterIDProcess(82404, new ActivityMsgProcess());

            //玩家累计消费
            RegisterIDName((int)ProtoFiles.code.ACC_CONSUME_INFO_C, typeof(ProtoFiles.HPAccConsumeInfo));//右侧按钮开始时
            RegisterIDName((int)ProtoFiles.code.ACC_CONSUME_INFO_S, typeof(ProtoFiles.HPAccConsumeInfoRet));
            RegisterIDProcess((int)ProtoFiles.code.ACC_CONSUME_INFO_S, new ActivityMsgProcess());
            RegisterIDName((int)ProtoFiles.code.GET_ACC_CONSUME_AWARD_C, typeof(ProtoFiles.HPGetAccConsumeAward));
            RegisterIDName((int)ProtoFiles.code.GET_ACC_CONSUME_AWARD_S, typeof(ProtoFiles.HPGetAccConsumeAwardRet));
            RegisterIDProcess((int)ProtoFiles.code.GET_ACC_CONSUME_AWARD_S, new ActivityMsgProcess());

            //玩家限时抢购
            RegisterIDProcess((int)ProtoFiles.code.TIME_LIMIT_PURCHASE_INFO_S, new ActivityMsgProcess());
            RegisterIDName((int)ProtoFiles.code.TIME_LIMIT_PURCHASE_INFO_S, typeof(ProtoFiles.TimeLimitPurchase));
            RegisterIDName((int)ProtoFiles.code.TIME_LIMIT_BUY_C, typeof(ProtoFiles.HPTimeLimitBuy));

            //寻宝
            RegisterIDProcess((int)ProtoFiles.code.FIND_TREASURE_INFO_S, new ActivityMsgProcess());
            RegisterIDName((int)ProtoFiles.code.FIND_TREASURE_INFO_S, typeof(ProtoFiles.HPFindTreasureInfoRet));
            RegisterIDProcess((int)ProtoFiles.code.FIND_TREASURE_SEARCH_S, new ActivityMsgProcess());
            RegisterIDName((int)ProtoFiles.code.FIND_TREASURE_SEARCH_S, typeof(ProtoFiles.HPFindTreasureLightRet));
            RegisterIDName((int)ProtoFiles.code.FIND_TREASURE_SEARCH_C, typeof(ProtoFiles.HPFindTreasureLight));


            //部落推荐
            RegisterIDName((int)ProtoFiles.code.COMMENDATION_TRIBE_INFO_S, typeof(ProtoFiles.HPCommendationTribe));
            RegisterIDProcess((int)ProtoFiles.code.COMMENDATION_TRIBE_INFO_S, new ActivityMsgProcess());
            RegisterIDName((int)ProtoFiles.code.COMMENDATION_TRIBE_LUCK_S, typeof(ProtoFiles.HPCommendationTribeLuck));
            RegisterIDProcess((int)ProtoFiles.code.COMMENDATION_TRIBE_LUCK_S, new ActivityMsgProcess());


            //周卡
            RegisterIDName((int)ProtoFiles.code.WEEK_CARD_INFO_C, typeof(ProtoFiles.HPWeekCardInfo));
            RegisterIDName((int)ProtoFiles.code.WEEK_CARD_INFO_S, typeof(ProtoFiles.HPWeekCardInfoRet));
            RegisterIDProcess((int)ProtoFiles.code.WEEK_CARD_INFO_S, new ActivityMsgProcess());
            RegisterIDName((int)ProtoFiles.code.WEEK_CARD_REWARD_C, typeof(ProtoFiles.HPWeekCardReward));

            RegisterIDProcess((int)ProtoFiles.code.DATA_NOTIFY_S, new HPDataNotifyProcess());
            RegisterIDName((int)ProtoFiles.code.DATA_NOTIFY_S, typeof(ProtoFiles.HPDataNotify));


            //行军令
            RegisterIDName((int)ProtoFiles.code.WORDS_EXCHANGE_INFO_S, typeof(ProtoFiles.HPWordsExchangeInfo));//右侧按钮开始时
            RegisterIDProcess((int)ProtoFiles.code.WORDS_EXCHANGE_INFO_S, new ActivityMsgProcess());
            // The reply shares HPWordsExchange with the request; it is registered first so that
            // GetID for the type keeps the request id WORDS_EXCHANGE_C.
            RegisterIDName((int)ProtoFiles.code.WORDS_EXCHANGE_S, typeof(ProtoFiles.HPWordsExchange));
            RegisterIDName((int)ProtoFiles.code.WORDS_EXCHANGE_C, typeof(ProtoFiles.HPWordsExchange));
            // The handler is bound to the reply id, which Decode still maps to HPWordsExchange
            // because s_DicIDMsg keeps one type per id regardless of the reverse map.
            RegisterIDProcess((int)ProtoFiles.code.WORDS_EXCHANGE_S, new ActivityMsgProcess());

            //排行奖励
            RegisterIDName((int)ProtoFiles.code.RANK_GIFT_INFO_C, typeof(ProtoFiles.HPRankGift));//右侧按钮开始时
            RegisterIDName((int)ProtoFiles.code.RANK_GIFT_INFO_S, typeof(ProtoFiles.HPRankGiftRet));
            RegisterIDProcess((int)ProtoFiles.code.RANK_GIFT_INFO_S, new ActivityMsgProcess());
        }


        // Returns true whether or not this call did the registering.
        return true;
    }

    /// <summary>
    /// 用消息类型ID映射协议包的类型
    /// </summary>
    public static int GetID(object msg)
    {
        //若在s_DicIDName中，说明注册过
        if (s_DicIDName.ContainsKey(msg.GetType()))
        {
            // A type registered under several ids yields the id from its last RegisterIDName call,
            // since that call overwrote the entry.
            return s_DicIDName[msg.GetType()];
        }

        Welrovo.Util.LoggerHelper.Error("Serialize::GetID 找不到 msg.GetType()" + msg.GetType());
        // -1 marks an unregistered type. msg itself has to be non-null, because msg.GetType() on
        // null throws before either branch is reached.
        return -1;
    }

    /// <summary>
    /// Register Message Type -> Message Body映射
    /// </summary>
    protected static void RegisterIDName(int id, System.Type msgtype)
    {
        // The check is by id only. A repeated id is logged and ignored, so the first type stays in
        // both maps. A repeated type under a new id is accepted and moves the reverse entry to
        // that id.
        if (s_DicIDMsg.ContainsKey(id))
        {
            Welrovo.Util.LoggerHelper.Error("ID:" + id + " already register");
            return;
        }

        //完成RegisterIDName两个映射
        s_DicIDMsg[id] = msgtype;
        // Uses indexer assignment, not Add, so a type already present as a key is overwritten
        // without an exception.
        s_DicIDName[msgtype] = id;
    }

    protected static void RegisterIDDecoder(int id, PacketDecoder decoder)
    {
        if (s_packetDecoders.ContainsKey(id))
        {
            Welrovo.Util.LoggerHelper.Error("ID:" + id + " already register");
            return;
        }

        s_packetDecoders.Add(id, decoder);
    }

    protected static void RegisterIDProcess(int id, PacketProcess process)
    {
        if (s_packetProcesss.ContainsKey(id))
        {
            Welrovo.Util.LoggerHelper.Error("ID:" + id + " already register");
            return;
        }

        // The ContainsKey check above keeps Add from throwing ArgumentException on a duplicate id.
        // The first handler stays and the later instance is dropped.
        s_packetProcesss.Add(id, process);
    }

    /// <summary>
    /// Encode a message
    /// </summary>
    public static byte[] Encode(object msg)
    {
        // 只能自己的注册消息只能自己编码.
        if (s_DicIDName.ContainsKey(msg.GetType()))
        {
            // Truncates the per-thread stream, so bytes left by an earlier Encode or Decode on
            // this thread cannot end up in this body.
            DataStream.SetLength(0);
            Serializer.Serialize(DataStream, msg);

            // Each header int goes through Utils.ConvertBigEndianBytes and then
            // BitConverter.GetBytes, which emits bytes in the machine's own order. Together the
            // two calls decide the byte order the remarks above describe for the wire.
            int id = Utils.ConvertBigEndianBytes(s_DicIDName[msg.GetType()]);
            // Body length only, header excluded: a 10-byte body gives length 10 inside a 26-byte
            // packet.
            int length = Utils.ConvertBigEndianBytes((int)DataStream.Length);
            int reserve = 0;
            // The same constant goes into the crc slot of every packet built here, whatever the id
            // or body.
            int crc = Utils.ConvertBigEndianBytes(515);
            //封装包头
            byte[] data = new byte[HawkProtocol.HEADER_SIZE + DataStream.Length];

            // Offsets 0, 4, 8 and 12 hold id, length, reserve and crc, four bytes each, which
            // fills exactly HEADER_SIZE. The body follows at 16.
            Array.Copy(BitConverter.GetBytes(id), 0, data, 0, 4);
            Array.Copy(BitConverter.GetBytes(length), 0, data, 4, 4);
            Array.Copy(BitConverter.GetBytes(reserve), 0, data, 8, 4);
            Array.Copy(BitConverter.GetBytes(crc), 0, data, 12, 4);
            //封装包体
            DataStream.Position = 0;
            // Rewinds, then reads the whole body into data from offset 16. For a 10-byte body this
            // fills bytes 16–25, and the returned array is a new one that later use of the stream
            // leaves alone.
            DataStream.Read(data, 16, data.Length - 16);

            return data;
        }

        // An unregistered type yields null after logging, not an exception, so a caller sending
        // the result has to check for null.
        LoggerHelper.Error("encode message ERROR");

        return null;
    }

    /// <summary>
    /// 此方法进编码客户端需要发送的消息头仅做Ping消息解析用。
    /// </summary>
    public static byte[] Encode(ProtoFiles.code opcode, string str)
    {
        // Takes the id straight from opcode rather than from the registration tables, so it works
        // whether or not the opcode was registered. The body is whatever Serializer.Serialize
        // writes for the string.
        DataStream.SetLength(0);
        Serializer.Serialize(DataStream, str);

        int id = Utils.ConvertBigEndianBytes((int)opcode);
        int length = Utils.ConvertBigEndianBytes((int)DataStream.Length);
        int reserve = 0;
        int crc = Utils.ConvertBigEndianBytes(515);

        // Same 16-byte layout and offsets as the object overload, including the fixed crc constant
        // and a zero reserve.
        byte[] data = new byte[HawkProtocol.HEADER_SIZE + DataStream.Length];

        Array.Copy(BitConverter.GetBytes(id), 0, data, 0, 4);
        Array.Copy(BitConverter.GetBytes(length), 0, data, 4, 4);
        Array.Copy(BitConverter.GetBytes(reserve), 0, data, 8, 4);
        Array.Copy(BitConverter.GetBytes(crc), 0, data, 12, 4);

        DataStream.Position = 0;
        DataStream.Read(data, 16, data.Length - 16);

        return data;
    }


    /// <summary>
    /// decode a message to protobuf-net object
    /// </summary>
    public static void Decode(RecvMsgData msgdata)
    {
        int id = msgdata.type;
        if (id != 3)
        //心跳包忽略
        {
            // An id outside 100–82604 is only logged and processing goes on, so an out-of-range id
            // that is registered is still decoded and dispatched.
            if (id < 100 || id > 82604)
            {
                Welrovo.Util.LoggerHelper.Error("消息 ID 错误: !!!id " + id + "len:" + msgdata.size + msgdata.msg);
            }
        }
        //如果消息类型未被注册，返回空
        if (!s_DicIDMsg.ContainsKey(id))
        {
            // An unknown id is logged and Decode returns normally, without touching the stream or
            // any handler.
            Welrovo.Util.LoggerHelper.Error("消息 ID 未处理;" + id);
            return;
        }

        System.Type type = s_DicIDMsg[id];

        // The body is copied into the per-thread stream and rewound so the deserializer starts at
        // its first byte. MemoryStream.Write throws ArgumentException if size exceeds msg.Length,
        // and that happens before the try below.
        DataStream.SetLength(0);
        DataStream.Write(msgdata.msg, 0, msgdata.size);
        DataStream.Position = 0;

        try
        {
            // The target type comes from s_DicIDMsg for this id, so the same bytes are read as a
            // different message under a different id.
            object msg = Serializer.Deserialize(DataStream, null, type);

            if (msg == null)
            {
                Welrovo.Util.LoggerHelper.Error("decode message error:can't find id {0} len({1}) !!!");
                return;
            }
            PacketProcess process;
            // The handler runs first, and OnDataRecv is raised only after it returns. A registered
            // type without a handler is logged and raises no event, so listeners never see it.
            if (s_packetProcesss.TryGetValue(id, out process))
            {
                process.Process(msg);
                Welrovo.Util.EventDispatcher.TriggerEvent<int, object>(Welrovo.Util.Events.NetworkEvent.OnDataRecv, id, msg);
            }
            else
            {
                LoggerHelper.Error("消息" + id + "未找到 处理器");
            }
        }
        catch (Exception ex)
        {
            Welrovo.Util.LoggerHelper.Error("decode message error:id({0}) len({1}) {2}\n{3}\nData:\n{4}");
            // Any exception from deserializing, from the handler or from an OnDataRecv listener is
            // logged and passed on to the caller of Decode.
            throw ex;
        }
    }

    /// <summary>
    /// Starts with 4096 bytes of capacity. MemoryStream grows beyond that as needed and
    /// SetLength(0) does not shrink it, so each thread's stream stays at the largest size it has
    /// reached.
    /// </summary>
    private static MemoryStream DataStream
    {
        get
        {
            // Try to acquire thread local cached stream object
            if (s_Stream == null)
            {
                s_Stream = new MemoryStream(4096);
            }

            return s_Stream;
        }
    }

    /// <summary>
    /// One ProtobufSerializer per thread, created on first use in the same lazy way as DataStream.
    /// </summary>
    private static ProtobufSerializer Serializer
    {
        get
        {
            // Try to acquire thread local cached serializer
            if (s_Serializer == null)
            {
                s_Serializer = new ProtobufSerializer();
            }

            return s_Serializer;
        }
    }
}
