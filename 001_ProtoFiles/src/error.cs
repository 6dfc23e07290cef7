/*
 * Defines the result codes that protobuf-net serializes as plain integers, so each side can map a
 * number back to one named member. Members are grouped by feature into numeric ranges, from
 * general codes starting at 1 up to activity codes in the 82000s. Declaration order does not
 * follow numeric order: the 3000s, for example, appear after the 6000s. Besides failures, the list
 * holds several success results, such as completed purchases, activations and upgrades. Every
 * attribute Value here equals its C# value, and that number is what identifies a member once
 * serialized.
 */
using ProtoBuf;
namespace ProtoFiles
{
    /// <summary>
    /// The contract Name is the type name protobuf-net uses for this enum, independent of the C#
    /// identifier. No member has value 0, so default(error), or any field that was never set,
    /// matches no name below, and Enum.IsDefined returns false for it.
    /// </summary>
    [ProtoContract(Name = @"error")]//错误码
    public enum error
    {
        
        /// <summary>
        /// General codes occupy 1 through 22. The ProtoEnum Value is the number written in
        /// serialized data, so it must stay equal to the C# value and must never be reused for
        /// another member, or data written earlier would read back as the wrong name.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CONFIG_ERROR", Value = 1)]//配置错误
        CONFIG_ERROR = 1,
        /// <summary>
        /// Values 2 and 3 let a receiver tell a full online population apart from a closed
        /// registration using only the number, so the two must stay distinct.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ONLINE_MAX_LIMIT", Value = 2)]//在线人数达到上限
        ONLINE_MAX_LIMIT = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"REGISTER_MAX_LIMIT", Value = 3)]//注册账号已到上限
        REGISTER_MAX_LIMIT = 3,
        /// <summary>
        /// This code and CREATE_ROLE_FAILED (8) are separate numbers, so a failure can be traced to
        /// the account step or the role step.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_CREATE_FAILED", Value = 4)]//创建账号失败
        PLAYER_CREATE_FAILED = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_KICKOUT", Value = 5)]//账号已被踢出
        PLAYER_KICKOUT = 5,
        /// <summary>
        /// MAIN_ROLE_EXIST (6) and ROLE_NAME_EXIST (7) are both create-time conflicts but keep
        /// separate numbers, so a receiver can tell which check rejected the request.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MAIN_ROLE_EXIST", Value = 6)]//已存在主角色
        MAIN_ROLE_EXIST = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"ROLE_NAME_EXIST", Value = 7)]//已存在角色相同名字
        ROLE_NAME_EXIST = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"CREATE_ROLE_FAILED", Value = 8)]//创建角色失败
        CREATE_ROLE_FAILED = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_GRAY_STATE", Value = 9)]//服务器处于非开启状态
        SERVER_GRAY_STATE = 9,
        /// <summary>
        /// Codes 10 to 12 keep three causes apart: a bad request argument, a missing configuration
        /// entry and a failed data read. Returning the matching one is the only way a receiver can
        /// tell them apart.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PARAMS_INVALID", Value = 10)]//参数无效
        PARAMS_INVALID = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"CONFIG_NOT_FOUND", Value = 11)]//查找配置失败
        CONFIG_NOT_FOUND = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"DATA_NOT_FOUND", Value = 12)]//DB数据读取失败
        DATA_NOT_FOUND = 12,
        /// <summary>
        /// The resource shortage codes are spread out: 13 and 14 here, then 16, 18 and 20 below.
        /// Each resource keeps its own number rather than sharing one "not enough" value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"COINS_NOT_ENOUGH", Value = 13)]//Mcoin不足
        COINS_NOT_ENOUGH = 13,
        [global::ProtoBuf.ProtoEnum(Name = @"GOLD_NOT_ENOUGH", Value = 14)]//金币不足
        GOLD_NOT_ENOUGH = 14,
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_FORBIDDEN", Value = 15)]//玩家帐号被封禁
        PLAYER_FORBIDDEN = 15,
        [global::ProtoBuf.ProtoEnum(Name = @"VIP_NOT_ENOUGH", Value = 16)]//vip 不足
        VIP_NOT_ENOUGH = 16,
        /// <summary>
        /// PLAYER_NOT_FOUND (17) is a general code, while ROLE_NOT_FOUND uses 6001 in the role
        /// range. A lookup by player and a lookup by role therefore report different numbers.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_NOT_FOUND", Value = 17)]//找不到该玩家
        PLAYER_NOT_FOUND = 17,
        [global::ProtoBuf.ProtoEnum(Name = @"HORNOR_NOT_ENOUGH", Value = 18)]//荣誉币不足
        HORNOR_NOT_ENOUGH = 18,
        [global::ProtoBuf.ProtoEnum(Name = @"LEVEL_NOT_LIMIT", Value = 19)]//等级不满足
        LEVEL_NOT_LIMIT = 19,
        [global::ProtoBuf.ProtoEnum(Name = @"REPUTATION_NOT_ENOUGH", Value = 20)]//声望不足够
        REPUTATION_NOT_ENOUGH = 20,
        /// <summary>
        /// MERCENARY_NOT_FOUND (21) sits in the general range, although the hiring codes further
        /// down use the 25000s.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MERCENARY_NOT_FOUND", Value = 21)]//找不到佣兵
        MERCENARY_NOT_FOUND = 21,
        /// <summary>
        /// Value 22 is the highest general code. The next member jumps to 5001, which opens the
        /// equipment range.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CLIENT_VERSION_NOT_FIT", Value = 22)]//客户端版本不一致
        CLIENT_VERSION_NOT_FIT = 22,
        /// <summary>
        /// Equipment codes start at 5001 and run up by one. A new equipment code should take the
        /// next number after the highest one used, because two members sharing a value make the
        /// name that value maps back to ambiguous.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_NOT_FOUND", Value = 5001)]//装备不存在
        EQUIP_NOT_FOUND = 5001,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_MAX_STRENGTH", Value = 5002)]//装备已达到最大强化
        EQUIP_MAX_STRENGTH = 5002,
        /// <summary>
        /// Codes 5003 to 5006 cover the checks on a punch slot: role level, the preceding slot, a
        /// slot that is already filled, and a slot that is not yet opened. Each check keeps its own
        /// number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_PUNCH_MIN_LEVEL_LIMIT", Value = 5003)]//角色等级不满足装备打孔开启最低等级要求
        EQUIP_PUNCH_MIN_LEVEL_LIMIT = 5003,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_PUNCH_PRE_POS_LIMIT", Value = 5004)]//前置位置未打开
        EQUIP_PUNCH_PRE_POS_LIMIT = 5004,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_PUNCH_POS_PUNCHED", Value = 5005)]//打孔位置已镶嵌宝石无法卸载
        EQUIP_PUNCH_POS_PUNCHED = 5005,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_PUNCH_POS_NOT_PUNCHED", Value = 5006)]//打孔位置还未打开
        EQUIP_PUNCH_POS_NOT_PUNCHED = 5006,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_STONE_DRESSED", Value = 5007)]//宝石已镶嵌
        EQUIP_STONE_DRESSED = 5007,
        [global::ProtoBuf.ProtoEnum(Name = @"BAPTIZE_MIN_LEVEL_LIMIT", Value = 5008)]//玩家等级不满足洗练需求等级
        BAPTIZE_MIN_LEVEL_LIMIT = 5008,
        /// <summary>
        /// Codes 5009 to 5012 belong to the swallow, extend and smelt operations on godly
        /// equipment. 5010 and 5011 reject an extend from the source side and the target side
        /// respectively.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_SWALLOW_TARGET_MUST_BE_GODLY", Value = 5009)]//吞噬材料必须为神装
        EQUIP_SWALLOW_TARGET_MUST_BE_GODLY = 5009,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_EXTEND_FROM_NO_GOLDY_ATTR", Value = 5010)]//源装备只有一条人形属性，不能进行传承
        EQUIP_EXTEND_FROM_NO_GOLDY_ATTR = 5010,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_EXTEND_TO_GOT_GOLDY_ATTR", Value = 5011)]//目标装备已有人形属性，不能继承其他人形属性
        EQUIP_EXTEND_TO_GOT_GOLDY_ATTR = 5011,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_GODLY_SMELT_NOT_ALLOW", Value = 5012)]//神装不允许熔筑
        EQUIP_GODLY_SMELT_NOT_ALLOW = 5012,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_CREATE_SMELT_VALUE_NOT_ENOUGH", Value = 5013)]//神炉熔筑值不足
        EQUIP_CREATE_SMELT_VALUE_NOT_ENOUGH = 5013,
        /// <summary>
        /// EQUIP_MAX_STRENGTH (5002) and EQUIP_STRENGTH_MAX_LEVEL (5014) are separate values with
        /// similar names. A receiver can tell them apart only by the number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_STRENGTH_MAX_LEVEL", Value = 5014)]//装备强化达到最大等级限制
        EQUIP_STRENGTH_MAX_LEVEL = 5014,
        /// <summary>
        /// Codes 5015 and 5016 are the two opposite outcomes of checking an equipment slot:
        /// occupied when something is put on, and empty when something is taken off.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROLE_EQUIP_PART_DRESSED", Value = 5015)]//当前位置有穿戴装备
        ROLE_EQUIP_PART_DRESSED = 5015,
        [global::ProtoBuf.ProtoEnum(Name = @"ROLE_EQUIP_PART_NOT_DRESSED", Value = 5016)]//当前位置无装备
        ROLE_EQUIP_PART_NOT_DRESSED = 5016,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_BAG_EXTEND_TIMES_FULL", Value = 5017)]//装备背包可扩展格子已达上限
        EQUIP_BAG_EXTEND_TIMES_FULL = 5017,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_HAS_DRESSED", Value = 5018)]//装备已装备
        EQUIP_HAS_DRESSED = 5018,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_SECONDLY_ATTR_ZERO", Value = 5019)]//装备没有洗练属性
        EQUIP_SECONDLY_ATTR_ZERO = 5019,
        /// <summary>
        /// Codes 5020 and 5021 report the two wear restrictions separately, profession first and
        /// then role level.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_PROFESSION_LIMIT", Value = 5020)]//装备穿戴的职业限制
        EQUIP_PROFESSION_LIMIT = 5020,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_ROLE_LEVEL_LIMIT", Value = 5021)]//装备等级限制
        EQUIP_ROLE_LEVEL_LIMIT = 5021,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_EXTEND_SAME_PART_LIMIT", Value = 5022)]//传承装备与被传承左右位置相同限制
        EQUIP_EXTEND_SAME_PART_LIMIT = 5022,
        [global::ProtoBuf.ProtoEnum(Name = @"GODLY_LEVEL_FULL", Value = 5023)]//装备的神装等级已满
        GODLY_LEVEL_FULL = 5023,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_GODLY_SELL_LIMIT", Value = 5024)]//该装备有神装属性，不允许使用
        EQUIP_GODLY_SELL_LIMIT = 5024,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_GEM_QUALITY_SAME_EXIST", Value = 5025)]//装备上已存在相同类型宝石
        EQUIP_GEM_QUALITY_SAME_EXIST = 5025,
        /// <summary>
        /// This is a success result inside the equipment range. Not every member signals failure,
        /// so a handler cannot treat "any code received" as an error.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_BAG_EXTEND_SUC", Value = 5026)]//装备背包格子成功
        EQUIP_BAG_EXTEND_SUC = 5026,
        [global::ProtoBuf.ProtoEnum(Name = @"EQUIP_COMPOUND_NOT_LIMIT", Value = 5027)]//无法进行该装备宝石合成
        EQUIP_COMPOUND_NOT_LIMIT = 5027,
        /// <summary>
        /// ITEM_TYPE_NOT_FIT uses 5028 in the equipment range, not the 3000s item range declared
        /// further down.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_TYPE_NOT_FIT", Value = 5028)]//物品类型不匹配
        ITEM_TYPE_NOT_FIT = 5028,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_SUIT_EQUIP_DEC", Value = 5029)]//套装无法分解
        NO_SUIT_EQUIP_DEC = 5029,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_GODLY_EQUIP_DEC", Value = 530)]//神装无法分解
        NO_GODLY_EQUIP_DEC = 530,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_EQUIP_EVOLUTION_TARGET", Value = 5031)]//没有可神装进化装备
        NO_EQUIP_EVOLUTION_TARGET = 5031,
        /// <summary>
        /// The role range starts at 6001. Ring codes follow from 6006 and mount codes from 6016,
        /// and each sub-range has its own success members, so ring and mount upgrades report their
        /// outcomes with separate numbers.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROLE_NOT_FOUND", Value = 6001)]//角色不存在
        ROLE_NOT_FOUND = 6001,
        [global::ProtoBuf.ProtoEnum(Name = @"ROLE_SKILL_NOT_FOUND", Value = 6002)]//角色技能不存在
        ROLE_SKILL_NOT_FOUND = 6002,
        /// <summary>
        /// HAS_NOT_BAPTIZE (6003) sits in the role range, while the related
        /// EQUIP_SECONDLY_ATTR_ZERO uses 5019. The two are different numbers with different
        /// meanings on the receiving side.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"HAS_NOT_BAPTIZE", Value = 6003)]//该装备没有洗练
        HAS_NOT_BAPTIZE = 6003,
        /// <summary>
        /// Codes 6004 and 6005 separate running out of stones from running out of allowed uses. A
        /// receiver needs the exact number to know which limit was hit.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"STAR_STONE_NOT_ENOUGH", Value = 6004)]//升阶石数量不足
        STAR_STONE_NOT_ENOUGH = 6004,
        [global::ProtoBuf.ProtoEnum(Name = @"STAR_STONE_TIMES_NOT_ENOUGH", Value = 6005)]//升阶石使用次数不足
        STAR_STONE_TIMES_NOT_ENOUGH = 6005,
        [global::ProtoBuf.ProtoEnum(Name = @"RING_CONFIG_NOT_FOUND", Value = 6006)]//指环配置不存在
        RING_CONFIG_NOT_FOUND = 6006,
        [global::ProtoBuf.ProtoEnum(Name = @"ROLE_HAS_NOT_THIS_RING", Value = 6007)]//角色没有获得这个指环
        ROLE_HAS_NOT_THIS_RING = 6007,
        /// <summary>
        /// Codes 6008 and 6011 are both level checks on rings, one at activation and one for the
        /// ring's own required level, and they keep separate numbers.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"RING_ACTIVE_NEED_STAR_LIMIT", Value = 6008)]//激活指环需要角色达到对应等级
        RING_ACTIVE_NEED_STAR_LIMIT = 6008,
        [global::ProtoBuf.ProtoEnum(Name = @"RING_HAS_ACTIVE", Value = 6009)]//指环已被激活
        RING_HAS_ACTIVE = 6009,
        /// <summary>
        /// This success code lies between failure codes 6009 and 6011. Success and failure are not
        /// split into separate numeric blocks, so a range check on the number cannot decide which
        /// kind a code is.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROLE_RING_ACTIVE_SUCC", Value = 6010)]//指环激活成功
        ROLE_RING_ACTIVE_SUCC = 6010,
        [global::ProtoBuf.ProtoEnum(Name = @"RING_STAR_LEVEL_NOT_ENOUGH", Value = 6011)]//角色指环的要求等级未达到
        RING_STAR_LEVEL_NOT_ENOUGH = 6011,
        [global::ProtoBuf.ProtoEnum(Name = @"RING_NOT_ACTIVE", Value = 6012)]//指环未激活
        RING_NOT_ACTIVE = 6012,
        [global::ProtoBuf.ProtoEnum(Name = @"RING_LEVEL_REACH_TOP", Value = 6013)]//指环等级已达顶层
        RING_LEVEL_REACH_TOP = 6013,
        /// <summary>
        /// Codes 6014 and 6015 pair a limit failure with the matching success for ring upgrades.
        /// Codes 6021 and 6022 below repeat the same pattern for mounts.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROLE_RING_LVLUP_TIMES_LIMIT", Value = 6014)]//角色升阶指环次数上限
        ROLE_RING_LVLUP_TIMES_LIMIT = 6014,
        [global::ProtoBuf.ProtoEnum(Name = @"ROLE_RING_LVLUP_SUCC", Value = 6015)]//角色升阶指环成功
        ROLE_RING_LVLUP_SUCC = 6015,
        /// <summary>
        /// This is the only member with a mixed-case name. The attribute Name repeats the same
        /// casing, so the serialized name keeps it as well.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"Mount_HAS_ACTIVE", Value = 6016)]//坐骑已被激活
        Mount_HAS_ACTIVE = 6016,
        /// <summary>
        /// This mount success code mirrors ROLE_RING_ACTIVE_SUCC (6010) but uses its own value,
        /// 6017, so the two activations stay distinguishable.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MOUNT_RING_ACTIVE_SUCC", Value = 6017)]//坐骑激活成功
        MOUNT_RING_ACTIVE_SUCC = 6017,
        [global::ProtoBuf.ProtoEnum(Name = @"MOUNT_STAR_LEVEL_NOT_ENOUGH", Value = 6018)]//角色坐骑的要求等级未达到
        MOUNT_STAR_LEVEL_NOT_ENOUGH = 6018,
        [global::ProtoBuf.ProtoEnum(Name = @"MOUNT_NOT_ACTIVE", Value = 6019)]//坐骑未激活
        MOUNT_NOT_ACTIVE = 6019,
        [global::ProtoBuf.ProtoEnum(Name = @"MOUNT_LEVEL_REACH_TOP", Value = 6020)]//坐骑等级已达顶层
        MOUNT_LEVEL_REACH_TOP = 6020,
        [global::ProtoBuf.ProtoEnum(Name = @"ROLE_MOUNT_LVLUP_TIMES_LIMIT", Value = 6021)]//角色升阶坐骑次数上限
        ROLE_MOUNT_LVLUP_TIMES_LIMIT = 6021,
        [global::ProtoBuf.ProtoEnum(Name = @"ROLE_MOUNT_LVLUP_SUCC", Value = 6022)]//角色升阶坐骑成功
        ROLE_MOUNT_LVLUP_SUCC = 6022,
        /// <summary>
        /// Item codes use 3001 to 3005 but are declared after the 6000s. Both C# and protobuf-net
        /// identify members by value, so their position in this list has no effect; only a unique
        /// number matters.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_NOT_FOUND", Value = 3001)]//材料不存在
        ITEM_NOT_FOUND = 3001,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_NOT_ENOUGH", Value = 3002)]//材料不足
        ITEM_NOT_ENOUGH = 3002,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_LEVEL_UP_TARGET_EMPTY", Value = 3003)]//该装备无法升级
        ITEM_LEVEL_UP_TARGET_EMPTY = 3003,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_SELL_NOT_ALLOW", Value = 3004)]//该材料不允许出售
        ITEM_SELL_NOT_ALLOW = 3004,
        /// <summary>
        /// A single code covers two shortages, so the receiver cannot tell from the number alone
        /// whether the item or the gold was missing.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_OR_GOLD_NOT_ENOUGH", Value = 3005)]//材料或金币不足
        ITEM_OR_GOLD_NOT_ENOUGH = 3005,
        /// <summary>
        /// Arena codes occupy 8001 to 8006 and cover fight value, target selection, player lookup
        /// and challenge counts.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"FIGHT_VALUE_NOT_ENOUGH", Value = 8001)]//战力不足
        FIGHT_VALUE_NOT_ENOUGH = 8001,
        [global::ProtoBuf.ProtoEnum(Name = @"DEFENDER_NOT_IN_CHALLENGE_LIST", Value = 8002)]//不在挑战列表中
        DEFENDER_NOT_IN_CHALLENGE_LIST = 8002,
        [global::ProtoBuf.ProtoEnum(Name = @"SEE_PLAYER_INFO_FAIL", Value = 8003)]//查看玩家失败
        SEE_PLAYER_INFO_FAIL = 8003,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_CHALLENGE_TIMES", Value = 8004)]//没有挑战次数
        NO_CHALLENGE_TIMES = 8004,
        [global::ProtoBuf.ProtoEnum(Name = @"PLEASE_DONT_FUCK_ME", Value = 8005)]//别刷了
        PLEASE_DONT_FUCK_ME = 8005,
        /// <summary>
        /// Value 8006 rejects a challenge while the target is busy. It is separate from
        /// NOT_IN_ARENA_BATTLE (11012), which lives in the battle range.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ARENA_IS_FIGHTING_TARGET", Value = 8006)]//目标正在战斗中,不能挑战
        ARENA_IS_FIGHTING_TARGET = 8006,
        /// <summary>
        /// The alliance range starts at 9001 and runs to 9021. Team and battle codes for alliances
        /// start a separate hundred-block at 9101.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_NAME_NULL", Value = 9001)]//工会名字不存在
        ALLIANCE_NAME_NULL = 9001,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_NO_MAIN", Value = 9002)]//没有主界面
        ALLIANCE_NO_MAIN = 9002,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_NO_JOIN", Value = 9003)]//工会创建还没有审核通过
        ALLIANCE_NO_JOIN = 9003,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_NONEXISTENT", Value = 9004)]//工会不存在
        ALLIANCE_NONEXISTENT = 9004,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_BOSS_ADDPROP", Value = 9005)]//工会boss加成
        ALLIANCE_BOSS_ADDPROP = 9005,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_REPORT_ERROR", Value = 9006)]//工会战报错误
        ALLIANCE_REPORT_ERROR = 9006,
        /// <summary>
        /// Codes 9007 and 9008 are the two opposite boss-open states and differ only by number.
        /// Their meaning rests on the value, so swapping the numbers would swap the outcomes.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_BOSS_OPEN_ERROR", Value = 9007)]//工会boss未开启
        ALLIANCE_BOSS_OPEN_ERROR = 9007,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_BOSS_NO_OPEN_ERROR", Value = 9008)]//工会boss已开启
        ALLIANCE_BOSS_NO_OPEN_ERROR = 9008,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_SHOP_BUY_ERROR", Value = 9009)]//工会商店购买次数不够
        ALLIANCE_SHOP_BUY_ERROR = 9009,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_NAME_EXIST_ERROR", Value = 9011)]//工会名字重复
        ALLIANCE_NAME_EXIST_ERROR = 9011,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_NOT_CONTRIBUTION", Value = 9012)]//工会贡献不足
        ALLIANCE_NOT_CONTRIBUTION = 9012,
        /// <summary>
        /// Codes 9013 to 9016 report exit, join, create and create-name failures with one number
        /// each, so the operation that failed can be read from the code.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_EXIT_ERROR", Value = 9013)]//工会退出错误
        ALLIANCE_EXIT_ERROR = 9013,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_JOIN_ERROR", Value = 9014)]//加入工会错误
        ALLIANCE_JOIN_ERROR = 9014,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_CREATE_ERROR", Value = 9015)]//创建工会错误
        ALLIANCE_CREATE_ERROR = 9015,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_CREATE_NAME_ERROR", Value = 9016)]//创建工会名字错误
        ALLIANCE_CREATE_NAME_ERROR = 9016,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_FUN_LEVEL_ERROR", Value = 9017)]//工会功能等级不满足
        ALLIANCE_FUN_LEVEL_ERROR = 9017,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_FULL_ERROR", Value = 9018)]//工会已满员
        ALLIANCE_FULL_ERROR = 9018,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_NOTICE_ERROR", Value = 9019)]//修改公告失败
        ALLIANCE_NOTICE_ERROR = 9019,
        /// <summary>
        /// This is a success result inside the alliance range, placed between failure codes 9019
        /// and 9021.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_BOSS_HARM_ADD_SUC", Value = 9020)]//扫荡Boss伤害加成成功
        ALLIANCE_BOSS_HARM_ADD_SUC = 9020,
        [global::ProtoBuf.ProtoEnum(Name = @"BOSS_VITALITY_LACK", Value = 9021)]//boss体力不足
        BOSS_VITALITY_LACK = 9021,
        /// <summary>
        /// Alliance team and battle codes use 9101 to 9111. Here the inspire codes 9109 to 9111 end
        /// with a success (9111) after two failures.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_TEAM_FULL", Value = 9101)]//工会组队已满
        ALLIANCE_TEAM_FULL = 9101,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_TEAM_EXIST", Value = 9102)]//工会组队已存在
        ALLIANCE_TEAM_EXIST = 9102,
        [global::ProtoBuf.ProtoEnum(Name = @"ALREADY_INVESTED", Value = 9103)]//已进行招募
        ALREADY_INVESTED = 9103,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_LAST_STAGE_INFO", Value = 9104)]//工会战还没有上次结算结果
        NO_LAST_STAGE_INFO = 9104,
        [global::ProtoBuf.ProtoEnum(Name = @"FIGHT_REPORT_NOT_EXIST", Value = 9105)]//战报已经不存在了
        FIGHT_REPORT_NOT_EXIST = 9105,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_FIGHT_COUNT_LIMIT", Value = 9106)]//次数已达上限
        ALLIANCE_FIGHT_COUNT_LIMIT = 9106,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_NOT_IN_BATTLE", Value = 9107)]//不处于工会战结算期
        ALLIANCE_NOT_IN_BATTLE = 9107,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_BATTLE_NEXT_OPEN", Value = 9108)]//下一周开启工会战
        ALLIANCE_BATTLE_NEXT_OPEN = 9108,
        [global::ProtoBuf.ProtoEnum(Name = @"BATTLE_STATE_NOT_ALLOW_INSPIRE", Value = 9109)]//当前状态无法鼓舞
        BATTLE_STATE_NOT_ALLOW_INSPIRE = 9109,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_BATTLE_INSPIRE_FULL", Value = 9110)]//鼓舞战兵次数已满
        ALLIANCE_BATTLE_INSPIRE_FULL = 9110,
        [global::ProtoBuf.ProtoEnum(Name = @"ALLIANCE_BATTLE_INSPIRE_SUC", Value = 9111)]//鼓舞战兵成功
        ALLIANCE_BATTLE_INSPIRE_SUC = 9111,
        /// <summary>
        /// The shop range starts at 10000, and its first member is a success, not a failure. Coin
        /// purchase codes start again at 10010, with their own success member, 10010.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SHOP_ITEM_OK", Value = 10000)]//购买物品成功
        SHOP_ITEM_OK = 10000,
        [global::ProtoBuf.ProtoEnum(Name = @"SHOP_ITEM_NOT_FOUND", Value = 10001)]//物品不存在
        SHOP_ITEM_NOT_FOUND = 10001,
        [global::ProtoBuf.ProtoEnum(Name = @"SHOP_BUY_GOLD_LESS", Value = 10002)]//购买物品金币数量不足
        SHOP_BUY_GOLD_LESS = 10002,
        /// <summary>
        /// Codes 10003 and 10004 separate the two kinds of cost a refresh can lack, gold or a
        /// refresh item.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SHOP_REFASH_GOLD_LESS", Value = 10003)]//神秘商店一键刷新金币不足
        SHOP_REFASH_GOLD_LESS = 10003,
        [global::ProtoBuf.ProtoEnum(Name = @"SHOP_REFASH_COID_LESS", Value = 10004)]//神秘商店刷新道具不足
        SHOP_REFASH_COID_LESS = 10004,
        [global::ProtoBuf.ProtoEnum(Name = @"SHOP_BUY_COIN_OK", Value = 10010)]//购买金币成功
        SHOP_BUY_COIN_OK = 10010,
        [global::ProtoBuf.ProtoEnum(Name = @"SHOP_BUY_COIN_GOLD_LESS", Value = 10011)]//购买金币消耗道具不足
        SHOP_BUY_COIN_GOLD_LESS = 10011,
        [global::ProtoBuf.ProtoEnum(Name = @"SHOP_BUY_COIN_NUMS_LESS", Value = 10012)]//购买金币次数不足
        SHOP_BUY_COIN_NUMS_LESS = 10012,
        /// <summary>
        /// Battle codes occupy 11001 to 11012. Running out of fight counts (11001, 11002) is
        /// reported separately from running out of purchasable counts (11003, 11004) for the same
        /// fight type.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BATTLE_BOSS_FIGHT_TIME_NOT_ENOUGH", Value = 11001)]//boss挑战次数不够
        BATTLE_BOSS_FIGHT_TIME_NOT_ENOUGH = 11001,
        [global::ProtoBuf.ProtoEnum(Name = @"BATTLE_FAST_FIGHT_TIME_NOT_ENOUGH", Value = 11002)]//英雄挑战次数不够
        BATTLE_FAST_FIGHT_TIME_NOT_ENOUGH = 11002,
        [global::ProtoBuf.ProtoEnum(Name = @"FAST_FIGHT_BUY_TIMES_NOT_ENOUGH", Value = 11003)]//英雄挑战购买次数不够
        FAST_FIGHT_BUY_TIMES_NOT_ENOUGH = 11003,
        [global::ProtoBuf.ProtoEnum(Name = @"BOSS_FIGHT_BUY_TIMES_NOT_ENOUGH", Value = 11004)]//boss购买次数不够
        BOSS_FIGHT_BUY_TIMES_NOT_ENOUGH = 11004,
        /// <summary>
        /// Codes 11005 and 11006 are map checks: 11005 for a chapter that does not exist and 11006
        /// for a previous map not yet passed.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MAP_NOT_EXIST", Value = 11005)]//地图章节不存在
        MAP_NOT_EXIST = 11005,
        [global::ProtoBuf.ProtoEnum(Name = @"MAP_HAS_NOT_PASS", Value = 11006)]//挑战前置地图未通关
        MAP_HAS_NOT_PASS = 11006,
        /// <summary>
        /// Elite map codes take 11007 to 11011, one number for each check: fight count, profession,
        /// level, dependency map and purchase count.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BATTLE_ELITE_MAP_FIGHT_TIME_NOT_ENOUGH", Value = 11007)]//精英副本挑战次数不够
        BATTLE_ELITE_MAP_FIGHT_TIME_NOT_ENOUGH = 11007,
        [global::ProtoBuf.ProtoEnum(Name = @"BATTLE_ELITE_MAP_LIMIT_PROF_ERROR", Value = 11008)]//精英副本职业限制
        BATTLE_ELITE_MAP_LIMIT_PROF_ERROR = 11008,
        [global::ProtoBuf.ProtoEnum(Name = @"BATTLE_ELITE_MAP_LIMIT_LEVEL_ERROR", Value = 11009)]//精英副本等级限制
        BATTLE_ELITE_MAP_LIMIT_LEVEL_ERROR = 11009,
        [global::ProtoBuf.ProtoEnum(Name = @"BATTLE_ELITE_MAP_DEPEND_MAP_ERROR", Value = 11010)]//精英副本依赖副本
        BATTLE_ELITE_MAP_DEPEND_MAP_ERROR = 11010,
        [global::ProtoBuf.ProtoEnum(Name = @"ELITE_MAP_BUY_TIMES_NOT_ENOUGH", Value = 11011)]//精英副本购买次数不足
        ELITE_MAP_BUY_TIMES_NOT_ENOUGH = 11011,
        /// <summary>
        /// NOT_IN_ARENA_BATTLE uses 11012 in the battle range, while the other arena codes sit in
        /// the 8000s.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"NOT_IN_ARENA_BATTLE", Value = 11012)]//不在竞技场战斗中
        NOT_IN_ARENA_BATTLE = 11012,
        /// <summary>
        /// Mission and login-gift codes take 12001 and 12002.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MISSION_BONUS_ERROR", Value = 12001)]//任务领取错误
        MISSION_BONUS_ERROR = 12001,
        [global::ProtoBuf.ProtoEnum(Name = @"DAILY_NEWSER_GIFT_REWARD_LIMIT", Value = 12002)]//每天新手领取登录奖励次数已领取
        DAILY_NEWSER_GIFT_REWARD_LIMIT = 12002,
        /// <summary>
        /// Mail codes take 13001 and 13002. Private message codes follow at 14001.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_NOT_FOUND", Value = 13001)]//邮件未找到
        MAIL_NOT_FOUND = 13001,
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_CANNOT_READ", Value = 13002)]//邮件未开封附件无法读取
        MAIL_CANNOT_READ = 13002,
        /// <summary>
        /// The three message codes separate a missing target, a blocked target and a message sent
        /// to oneself.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"NO_PLAYER_MSG", Value = 14001)]//消息指向玩家不存在
        NO_PLAYER_MSG = 14001,
        [global::ProtoBuf.ProtoEnum(Name = @"CAN_NOT_MSG", Value = 14002)]//对方有屏蔽消息
        CAN_NOT_MSG = 14002,
        [global::ProtoBuf.ProtoEnum(Name = @"DONT_MSG_TO_SELF", Value = 14003)]//不能自己给自己发消息
        DONT_MSG_TO_SELF = 14003,
        /// <summary>
        /// Team codes take 15001 to 15004. Codes 15003 and 15004 are the two ways a team battle can
        /// be out of time, too early and already started.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"YOU_ARE_NOT_CAPTAIN", Value = 15001)]//你不是队长
        YOU_ARE_NOT_CAPTAIN = 15001,
        [global::ProtoBuf.ProtoEnum(Name = @"ALREADY_IN_TEAM", Value = 15002)]//你已组队
        ALREADY_IN_TEAM = 15002,
        [global::ProtoBuf.ProtoEnum(Name = @"TEAM_BATTLE_NOT_IN_PREPARE", Value = 15003)]//组队战未进入准备时间
        TEAM_BATTLE_NOT_IN_PREPARE = 15003,
        [global::ProtoBuf.ProtoEnum(Name = @"TEAM_BATTLE_STARTED", Value = 15004)]//组队战已开始
        TEAM_BATTLE_STARTED = 15004,
        /// <summary>
        /// Recharge list, friend and profession codes take the 16000s, 17000s and 18000s, one block
        /// each.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"FETCH_RECHARGE_LIST_FAILED", Value = 16001)]//获取充值列表失败
        FETCH_RECHARGE_LIST_FAILED = 16001,
        [global::ProtoBuf.ProtoEnum(Name = @"FRIEND_COUNT_FULL", Value = 17001)]//好友列表满员
        FRIEND_COUNT_FULL = 17001,
        [global::ProtoBuf.ProtoEnum(Name = @"TARGET_SHIELD", Value = 17002)]//目标已屏蔽你
        TARGET_SHIELD = 17002,
        /// <summary>
        /// The friend range separates a full friend list (17001) from a full block list (17004).
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DAILY_SEND_PLAYER_COUNT_LIMIT", Value = 17003)]//今天赠送玩家体力达到上限
        DAILY_SEND_PLAYER_COUNT_LIMIT = 17003,
        [global::ProtoBuf.ProtoEnum(Name = @"SHIELD_LIST_FULL", Value = 17004)]//屏蔽好友列表满员
        SHIELD_LIST_FULL = 17004,
        [global::ProtoBuf.ProtoEnum(Name = @"NOT_EXISTS_PROF_TYPE", Value = 18001)]//不存在指定职业
        NOT_EXISTS_PROF_TYPE = 18001,
        /// <summary>
        /// Camp war codes use 21001 to 21006. Code 21006 combines the automatic inspire option with
        /// a gold shortage in one number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CAMPWAR_NOT_OPEN", Value = 21001)]//阵营战没有开启
        CAMPWAR_NOT_OPEN = 21001,
        [global::ProtoBuf.ProtoEnum(Name = @"ALREADY_JOIN_CAMPWAR", Value = 21002)]//已经报名阵营战
        ALREADY_JOIN_CAMPWAR = 21002,
        [global::ProtoBuf.ProtoEnum(Name = @"ENTER_BATTLE_FIELD_FAIL", Value = 21003)]//进入战场失败
        ENTER_BATTLE_FIELD_FAIL = 21003,
        [global::ProtoBuf.ProtoEnum(Name = @"NOT_JOIN_CAMPWAR", Value = 21004)]//没有进入阵营战
        NOT_JOIN_CAMPWAR = 21004,
        [global::ProtoBuf.ProtoEnum(Name = @"MAX_CAMPWAR_INSPIRE", Value = 21005)]//阵营战已经达到最大鼓舞层级
        MAX_CAMPWAR_INSPIRE = 21005,
        [global::ProtoBuf.ProtoEnum(Name = @"AUTO_CAMPWAR_GOLD_LACK", Value = 21006)]//阵营战勾选自动鼓舞，鼓舞金币不足
        AUTO_CAMPWAR_GOLD_LACK = 21006,
        /// <summary>
        /// World boss codes use 23001 to 23003: already dead, not open, and revive cooldown still
        /// running.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BOSS_ALREADY_DEAD", Value = 23001)]//boss已经死亡
        BOSS_ALREADY_DEAD = 23001,
        [global::ProtoBuf.ProtoEnum(Name = @"BOSS_NOT_OPEN", Value = 23002)]//boss未开启
        BOSS_NOT_OPEN = 23002,
        [global::ProtoBuf.ProtoEnum(Name = @"BOSS_REBIRTH_CD", Value = 23003)]//boss复活时间未到
        BOSS_REBIRTH_CD = 23003,
        /// <summary>
        /// Room codes cover 25001 to 25020 and handle membership, multi-elite counts and score,
        /// invites and hiring. Three separate codes deal with being already in a room: 25005 for
        /// oneself, 25020 for a member, and 25013 for a battle that has started.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KICK_OUT_ROOM", Value = 25001)]//玩家被踢出房间
        KICK_OUT_ROOM = 25001,
        [global::ProtoBuf.ProtoEnum(Name = @"MAX_MULTIELITE_BUY_TIMES", Value = 25002)]//最大购买多人精英副本次数
        MAX_MULTIELITE_BUY_TIMES = 25002,
        [global::ProtoBuf.ProtoEnum(Name = @"MULTIELITE_SCORE_LACK", Value = 25003)]//多人精英副本积分不足
        MULTIELITE_SCORE_LACK = 25003,
        [global::ProtoBuf.ProtoEnum(Name = @"MULTIELITE_CFG_NULL", Value = 25004)]//多人精英副本积分兑换配置不存在
        MULTIELITE_CFG_NULL = 25004,
        [global::ProtoBuf.ProtoEnum(Name = @"ALREADY_IN_ROOM", Value = 25005)]//已在房间
        ALREADY_IN_ROOM = 25005,
        [global::ProtoBuf.ProtoEnum(Name = @"WAITROOM_NULL", Value = 25006)]//没有满足需要求的房间
        WAITROOM_NULL = 25006,
        /// <summary>
        /// ROOM_FULL (25007) refers to one room, and SERVER_ROOM_FULL (25014) to the whole
        /// battlefield. A receiver must check the exact number to know which capacity was reached.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_FULL", Value = 25007)]//房间已满
        ROOM_FULL = 25007,
        [global::ProtoBuf.ProtoEnum(Name = @"IS_NOT_LANDLORD", Value = 25008)]//不是房主
        IS_NOT_LANDLORD = 25008,
        [global::ProtoBuf.ProtoEnum(Name = @"NOT_IN_ROOM", Value = 25009)]//不在房间中
        NOT_IN_ROOM = 25009,
        [global::ProtoBuf.ProtoEnum(Name = @"ALREADY_POST_INVITE", Value = 25010)]//已经提交过邀请
        ALREADY_POST_INVITE = 25010,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_CAN_IN_ROOM", Value = 25011)]//离开时间太久了
        NO_CAN_IN_ROOM = 25011,
        [global::ProtoBuf.ProtoEnum(Name = @"HISTORY_SCORE_LACK", Value = 25012)]//申请时战力积分不及5级副本要求
        HISTORY_SCORE_LACK = 25012,
        [global::ProtoBuf.ProtoEnum(Name = @"ALREADY_START_BATTLE", Value = 25013)]//第一局已经开始战斗
        ALREADY_START_BATTLE = 25013,
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_ROOM_FULL", Value = 25014)]//战场满人
        SERVER_ROOM_FULL = 25014,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_MULTIELITE_TIMES", Value = 25015)]//没有挑战次数了
        NO_MULTIELITE_TIMES = 25015,
        [global::ProtoBuf.ProtoEnum(Name = @"BATTLE_COUNTDOWN", Value = 25016)]//战斗倒计时30秒
        BATTLE_COUNTDOWN = 25016,
        /// <summary>
        /// Hiring codes 25017 to 25019 run from no candidate, to a candidate that cannot be hired,
        /// to one already hired.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"NOT_FOUND_CAN_HIRE_PLAYER_DATA", Value = 25017)]//未找到可供雇佣的玩家信息
        NOT_FOUND_CAN_HIRE_PLAYER_DATA = 25017,
        [global::ProtoBuf.ProtoEnum(Name = @"CAN_NOT_HIRE_THE_PLAYER", Value = 25018)]//玩家不许被雇佣
        CAN_NOT_HIRE_THE_PLAYER = 25018,
        [global::ProtoBuf.ProtoEnum(Name = @"THE_PLAYER_ALREADY_HIRE", Value = 25019)]//玩家得到雇佣
        THE_PLAYER_ALREADY_HIRE = 25019,
        [global::ProtoBuf.ProtoEnum(Name = @"MEMBER_ALREADY_IN_ROOM", Value = 25020)]//玩家已经在房间中
        MEMBER_ALREADY_IN_ROOM = 25020,
        /// <summary>
        /// Cross-server codes take 26001 and 26002.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CROSS_SERVER_CONNECT_FAIL", Value = 26001)]//跨服连接失败
        CROSS_SERVER_CONNECT_FAIL = 26001,
        [global::ProtoBuf.ProtoEnum(Name = @"CS_REWARD_NOT_ALLOW", Value = 26002)]//不能领取跨服奖励
        CS_REWARD_NOT_ALLOW = 26002,
        /// <summary>
        /// The activity range starts at 80101. The leading number in each existing comment equals
        /// the value minus 80100; for example, 80106 minus 80100 gives 6.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"NO_MONTH_CARD_EXIST", Value = 80101)]//1	没有月卡
        NO_MONTH_CARD_EXIST = 80101,
        [global::ProtoBuf.ProtoEnum(Name = @"MONTH_CARD_BUY_SUC", Value = 80102)]//2	购买月卡成功
        MONTH_CARD_BUY_SUC = 80102,
        [global::ProtoBuf.ProtoEnum(Name = @"MONTH_CARD_BUY_CONTINUE_SUC", Value = 80103)]//3	续费月卡成功
        MONTH_CARD_BUY_CONTINUE_SUC = 80103,
        /// <summary>
        /// Codes 80104 and 80105 are the two timing failures for an activity, before it starts and
        /// after it ends, so a receiver can tell "not yet" from "too late".
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_CLOSE", Value = 80104)]//4	未开始的活动
        ACTIVITY_CLOSE = 80104,
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_END", Value = 80105)]//5	活动已经结束
        ACTIVITY_END = 80105,
        [global::ProtoBuf.ProtoEnum(Name = @"RECHARGE_NUM_LACK", Value = 80106)]//6	充值总数不足
        RECHARGE_NUM_LACK = 80106,
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVITY_AWARDS_HAS_GOT", Value = 80107)]//7	已领取该活动奖励
        ACTIVITY_AWARDS_HAS_GOT = 80107,
        [global::ProtoBuf.ProtoEnum(Name = @"ACC_CONSUME_NOT_REACH", Value = 80108)]//8	累计消费未达到活动要求
        ACC_CONSUME_NOT_REACH = 80108,
        [global::ProtoBuf.ProtoEnum(Name = @"DAYLI_TIMES_LIMIT", Value = 80109)]//9	该活动一天内的领取次数达到上限
        DAYLI_TIMES_LIMIT = 80109,
        [global::ProtoBuf.ProtoEnum(Name = @"RECHARGE_STATUS_NOT_FINISH", Value = 80110)]//10	角色的充值还没有处理完
        RECHARGE_STATUS_NOT_FINISH = 80110,
        [global::ProtoBuf.ProtoEnum(Name = @"TODAY_REBATE_GOT", Value = 80111)]//11	今天的返利已领取
        TODAY_REBATE_GOT = 80111,
        /// <summary>
        /// Week card codes use 81301 to 81304. Two of the four are success results: one for
        /// claiming and one for upgrading.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"WEEK_CARD_SUC", Value = 81301)]//周卡领取成功
        WEEK_CARD_SUC = 81301,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_WEEK_CARD", Value = 81302)]//没有周卡
        NO_WEEK_CARD = 81302,
        [global::ProtoBuf.ProtoEnum(Name = @"WEEK_CARD_CANNOT_LEVELUP", Value = 81303)]//周卡不能升级
        WEEK_CARD_CANNOT_LEVELUP = 81303,
        [global::ProtoBuf.ProtoEnum(Name = @"WEEK_CARD_LEVELUP_SUCC", Value = 81304)]//周卡升级成功
        WEEK_CARD_LEVELUP_SUCC = 81304,
        /// <summary>
        /// Codes 81501 to 81504 cross two scopes with two periods. 81501 is the player's limit for
        /// today, 81502 the server's limit for today, 81503 the player's total limit and 81504 the
        /// server's total limit.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TIME_LIMIT_TODAY_BUY_TIMES_LIMIT", Value = 81501)]//限时抢购消费活动,今日购买次数达到上限
        TIME_LIMIT_TODAY_BUY_TIMES_LIMIT = 81501,
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TIME_LIMIT_TODAY_BUY_TIMES_LIMIT", Value = 81502)]//限时抢购消费活动,今日服务器内购买次数达到上限
        SERVER_TIME_LIMIT_TODAY_BUY_TIMES_LIMIT = 81502,
        [global::ProtoBuf.ProtoEnum(Name = @"TIME_LIMIT_ALL_BUY_TIMES_LIMIT", Value = 81503)]//限时抢购消费活动,总计购买次数达到上限
        TIME_LIMIT_ALL_BUY_TIMES_LIMIT = 81503,
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TIME_LIMIT_ALL_BUY_TIMES_LIMIT", Value = 81504)]//限时抢购消费活动,服务器内购买次数达到上限
        SERVER_TIME_LIMIT_ALL_BUY_TIMES_LIMIT = 81504,
        /// <summary>
        /// Single codes follow in their own hundred-blocks: login days at 81601, then gem codes
        /// from 81701.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ACC_LOGIN_DAYS_LACK", Value = 81601)]//累计登录领取奖励,累计登录天数不足
        ACC_LOGIN_DAYS_LACK = 81601,
        [global::ProtoBuf.ProtoEnum(Name = @"GEM_CFG_NOT_EXIST", Value = 81701)]//宝石配置未知
        GEM_CFG_NOT_EXIST = 81701,
        [global::ProtoBuf.ProtoEnum(Name = @"GEM_LEVEL_NOT_EQUAL", Value = 81702)]//宝石等级不相同
        GEM_LEVEL_NOT_EQUAL = 81702,
        [global::ProtoBuf.ProtoEnum(Name = @"GEM_COMPOUND_CFG_NULL", Value = 81703)]//宝石配置不存在
        GEM_COMPOUND_CFG_NULL = 81703,
        /// <summary>
        /// Roulette codes 81801 and 81802 separate a missing draw count from a missing roulette
        /// currency.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ROULETTE_TIMES_LACK", Value = 81801)]//幸运转盘,抽奖次数不足
        ROULETTE_TIMES_LACK = 81801,
        [global::ProtoBuf.ProtoEnum(Name = @"ROULETTE_CREDITS_LACK", Value = 81802)]//幸运转盘,转盘币不足
        ROULETTE_CREDITS_LACK = 81802,
        /// <summary>
        /// Codes 81901 to 81904 share the invite hundred-block, including code-exchange and
        /// verification failures.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"INVITE_FRIEND_AMOUNT_LUCK", Value = 81901)]//邀请好友活动,邀请的好友数量不足
        INVITE_FRIEND_AMOUNT_LUCK = 81901,
        [global::ProtoBuf.ProtoEnum(Name = @"EXCHANGE_CODE_FAIL", Value = 81902)]//邀请好友活动,领取邮件奖励失败
        EXCHANGE_CODE_FAIL = 81902,
        [global::ProtoBuf.ProtoEnum(Name = @"TAXI_KEY_ERROR", Value = 81903)]//验证码错误
        TAXI_KEY_ERROR = 81903,
        [global::ProtoBuf.ProtoEnum(Name = @"ALREADY_EXCHANGE_CODE", Value = 81904)]//兑换礼包码已经兑换过...
        ALREADY_EXCHANGE_CODE = 81904,
        /// <summary>
        /// Snowfield codes take 82001 to 82003, and the single search, commendation and fortune
        /// codes follow in the next hundred-blocks.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SNOWFIELD_PHYC_NOT_ENOUTH", Value = 82001)]//扫雪场体力不够
        SNOWFIELD_PHYC_NOT_ENOUTH = 82001,
        [global::ProtoBuf.ProtoEnum(Name = @"SNOWFIELD_CELL_SEARCHED", Value = 82002)]//扫雪场个格子已经探索过
        SNOWFIELD_CELL_SEARCHED = 82002,
        [global::ProtoBuf.ProtoEnum(Name = @"SNOWFIELD_ALREADY_EXCHANGED", Value = 82003)]//扫雪场奖励已经兑换过
        SNOWFIELD_ALREADY_EXCHANGED = 82003,
        [global::ProtoBuf.ProtoEnum(Name = @"SEARCH_TIME_NOT_ENOUTH", Value = 82101)]//探索次数不够
        SEARCH_TIME_NOT_ENOUTH = 82101,
        [global::ProtoBuf.ProtoEnum(Name = @"COMMENDATION_USE_COUNT_NOT_ENOUGH", Value = 82201)]//鼓舞使用次数不足
        COMMENDATION_USE_COUNT_NOT_ENOUGH = 82201,
        [global::ProtoBuf.ProtoEnum(Name = @"FORTUNE_REWARD_TIME_FULL", Value = 82301)]//福利转盘奖励今日达到上限
        FORTUNE_REWARD_TIME_FULL = 82301,
        [global::ProtoBuf.ProtoEnum(Name = @"FORTUNE_RECHARGE_NOT_ENOUGH", Value = 82302)]//福利转盘充值不足
        FORTUNE_RECHARGE_NOT_ENOUGH = 82302,
        /// <summary>
        /// Red envelope codes use 82401 to 82405. They separate a daily grab limit, an empty server
        /// pool, having none at all, a free one already taken and a grab at the wrong time.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"REACH_MAX_GRAB_TIMES", Value = 82401)]//抢红包达到每日上限
        REACH_MAX_GRAB_TIMES = 82401,
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_RED_ENVELOPE_EMPTY", Value = 82402)]//服务器红包不足
        SERVER_RED_ENVELOPE_EMPTY = 82402,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_RED_ENVELOPE", Value = 82403)]//没有红包
        NO_RED_ENVELOPE = 82403,
        [global::ProtoBuf.ProtoEnum(Name = @"TODAY_FREE_RED_ENVELOPE_GOT", Value = 82404)]//今日免费红包已领取
        TODAY_FREE_RED_ENVELOPE_GOT = 82404,
        [global::ProtoBuf.ProtoEnum(Name = @"CUR_HOUR_ALREADY_GRAB", Value = 82405)]//抢红包时间不符合
        CUR_HOUR_ALREADY_GRAB = 82405,
        /// <summary>
        /// This is the highest value, 82501. Protobuf writes enum values as varints, so codes 1 to
        /// 127 take one byte, 5001 up to 16383 take two, and 82501 takes three because it lies
        /// between 16384 and 2097151.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LIGHT_TIMES_NOT_ENOUGH", Value = 82501)]//点灯次数不够
        LIGHT_TIMES_NOT_ENOUGH = 82501,
    }
    
}
