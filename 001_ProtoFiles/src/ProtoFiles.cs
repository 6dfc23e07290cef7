/*
 * Defines the protobuf-net message contracts that client and server exchange for red envelopes, a
 * chat luck push, a rank gift leaderboard and quest lists, plus two enums of unit states and
 * activity ids. Each class maps its properties to numbered wire fields through ProtoMember tags.
 * The serializer reads and writes those fields, and it nests QuestInfo inside HPGetQuestListRet
 * and HPQuestUpdate, and HPRankGiftItem inside HPRankGiftInfo inside HPRankGiftRet, as
 * length-delimited sub-messages. Every class implements IExtensible through its own lazily created
 * extension object, so fields with unknown tags survive a read-and-write round trip. No state is
 * shared between instances; each one is filled either by the deserializer or by the caller before
 * it is serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace ProtoFiles
{
    /// <summary>
    /// 服务器返回红包界面数据
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "HPRedEnvelopeInfoRet")]
    [global::System.Serializable]
    public class HPRedEnvelopeInfoRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each backing field starts at 0 in a new instance. All six properties are marked
        /// IsRequired, so protobuf-net writes every one of them as a varint even when it holds 0,
        /// and an all-zero reply still carries six fields.
        /// </summary>
        private int _MyRedEnvelope;
        /// <summary>
        /// The same claimed or unclaimed flag comes back as tag 2 of HPGrabFreeRedEnvelopeRet. A
        /// client holding this message can therefore refresh the flag from either reply.
        /// </summary>
        private int _TodaySysRedEnvelopeStatus;
        private int _TodayGrabRedEnvelope;
        private int _ServerRedEnvelope;
        /// <summary>
        /// TwosComplement encodes each int as a plain varint, so small counts such as 3 take one
        /// byte after the tag. A negative value takes the full ten-byte varint.
        /// </summary>
        private int _PersonalRechargeNum;
        /// <summary>
        /// LeftTimes is tag 6 here but tag 3 in HPGiveRedEnvelopeRet and tag 9 in
        /// HPGrabRedEnvelopeRet. Tags, not property names, identify fields on the wire, so these
        /// messages cannot be decoded as one another.
        /// </summary>
        private int _LeftTimes;

        // 我的红包个数
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "MyRedEnvelope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MyRedEnvelope
        {
            get { return _MyRedEnvelope; }
            set { _MyRedEnvelope = value; }
        }

        // 系统每天送红包状态(0为未领取，1为已领取)
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "TodaySysRedEnvelopeStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TodaySysRedEnvelopeStatus
        {
            get { return _TodaySysRedEnvelopeStatus; }
            set { _TodaySysRedEnvelopeStatus = value; }
        }

        // 今日抢到的红包总数
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "TodayGrabRedEnvelope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TodayGrabRedEnvelope
        {
            get { return _TodayGrabRedEnvelope; }
            set { _TodayGrabRedEnvelope = value; }
        }

        // 服务端红包数
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "ServerRedEnvelope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ServerRedEnvelope
        {
            get { return _ServerRedEnvelope; }
            set { _ServerRedEnvelope = value; }
        }

        // 个人当前充值次数（3表示已经领取）
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = "PersonalRechargeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PersonalRechargeNum
        {
            get { return _PersonalRechargeNum; }
            set { _PersonalRechargeNum = value; }
        }

        // 抢红包剩余次数
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = "LeftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftTimes
        {
            get { return _LeftTimes; }
            set { _LeftTimes = value; }
        }
        /// <summary>
        /// Holds the unknown-field store for this instance. It stays null until protobuf-net, or a
        /// caller passing createIfMissing true, asks for it. Every other class in this namespace
        /// repeats this pair of members with the same behaviour.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The explicit interface implementation keeps the method off the public surface of the
        /// message. Extensible.GetExtensionObject receives the field by ref, so it can create the
        /// store and assign it back when createIfMissing is true and the field is null. When
        /// createIfMissing is false it returns whatever the field holds, including null.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 赠送红包
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "HPGiveRedEnvelope")]
    [global::System.Serializable]
    public class HPGiveRedEnvelope : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This request's only payload is the greeting text, written under tag 1 as a
        /// length-delimited UTF-8 string. It starts as null in a new instance and has no
        /// DefaultValue.
        /// </summary>
        private string _Wishes;

        // 祝福词
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Wishes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Wishes
        {
            get { return _Wishes; }
            set { _Wishes = value; }
        }
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 服务器返回赠送红包界面数据
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "HPGiveRedEnvelopeRet")]
    [global::System.Serializable]
    public class HPGiveRedEnvelopeRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The reply after giving an envelope repeats two counters from HPRedEnvelopeInfoRet under
        /// different tag numbers: MyRedEnvelope is tag 1 and ServerRedEnvelope is tag 2. A client
        /// can update those counters from whichever message arrives.
        /// </summary>
        private int _MyRedEnvelope;
        private int _ServerRedEnvelope;
        private int _LeftTimes;

        // 我的红包个数
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "MyRedEnvelope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MyRedEnvelope
        {
            get { return _MyRedEnvelope; }
            set { _MyRedEnvelope = value; }
        }

        // 服务端红包数
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "ServerRedEnvelope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ServerRedEnvelope
        {
            get { return _ServerRedEnvelope; }
            set { _ServerRedEnvelope = value; }
        }

        // 免费抢红包次数
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "LeftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftTimes
        {
            get { return _LeftTimes; }
            set { _LeftTimes = value; }
        }
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 服务器返回免费抢到红包
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "HPGrabFreeRedEnvelopeRet")]
    [global::System.Serializable]
    public class HPGrabFreeRedEnvelopeRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The reward travels as one opaque string under tag 1. This class stores it exactly as
        /// received and does no parsing of its contents.
        /// </summary>
        private string _ItemCfg;
        /// <summary>
        /// Tag 2 carries the same 0 or 1 flag as field 2 of HPRedEnvelopeInfoRet. Because it is
        /// required, a value of 0 is still written.
        /// </summary>
        private int _TodaySysRedEnvelopeStatus;

        // 奖励
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "ItemCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ItemCfg
        {
            get { return _ItemCfg; }
            set { _ItemCfg = value; }
        }

        // (0为未领取，1为已领取)
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "TodaySysRedEnvelopeStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TodaySysRedEnvelopeStatus
        {
            get { return _TodaySysRedEnvelopeStatus; }
            set { _TodaySysRedEnvelopeStatus = value; }
        }
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 服务器返回抢到红包
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "HPGrabRedEnvelopeRet")]
    [global::System.Serializable]
    public class HPGrabRedEnvelopeRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 1 to 4 describe the giver and are optional with a DefaultValue of 0 or an empty
        /// string. protobuf-net skips writing a field whose value equals its default, and a missing
        /// field leaves the initial value in place on read. For example, a PlayerId of 0 produces
        /// no tag 1 bytes, and the receiver reads 0 back. Tags 5 to 9 are required and are always
        /// written.
        /// </summary>
        private int _PlayerId;
        private int _RoleItemId;
        private int _RoleLevel;
        /// <summary>
        /// Wishes has no initializer and no DefaultValue, unlike PlayerName. It is therefore null
        /// in a fresh instance until it is set or read from tag 5.
        /// </summary>
        private string _Wishes;
        private int _Gold;
        private int _TodayGrabRedEnvelope;
        private int _ServerRedEnvelope;
        private int _LeftTimes;

        // 赠送红包者的id
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }

        // 赠送红包者的名字
        private string _PlayerName = "";
        /// <summary>
        /// _PlayerName is initialised to the empty string, matching DefaultValue(""). An empty name
        /// is therefore not written, and a message without tag 2 reads back as an empty string
        /// rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string PlayerName
        {
            get { return _PlayerName; }
            set { _PlayerName = value; }
        }

        // 赠送红包者的头像
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "RoleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RoleItemId
        {
            get { return _RoleItemId; }
            set { _RoleItemId = value; }
        }

        // 赠送红包者的等级
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "RoleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RoleLevel
        {
            get { return _RoleLevel; }
            set { _RoleLevel = value; }
        }

        // 祝福词
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = "Wishes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Wishes
        {
            get { return _Wishes; }
            set { _Wishes = value; }
        }

        // 红包获得金额
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = "Gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Gold
        {
            // Gold is required, so a grab that yields 0 still sends tag 6 with value 0. The
            // receiver can tell a zero amount from an old message that lacked the field only
            // because the field is always present.
            get { return _Gold; }
            set { _Gold = value; }
        }

        // 今日抢到的红包总数
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = "TodayGrabRedEnvelope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TodayGrabRedEnvelope
        {
            get { return _TodayGrabRedEnvelope; }
            set { _TodayGrabRedEnvelope = value; }
        }

        // 服务端红包数
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = "ServerRedEnvelope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ServerRedEnvelope
        {
            get { return _ServerRedEnvelope; }
            set { _ServerRedEnvelope = value; }
        }

        // 免费抢红包剩余次数
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = "LeftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftTimes
        {
            get { return _LeftTimes; }
            set { _LeftTimes = value; }
        }
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 聊天游戏界面拉取状态请求
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "HPPushChatLuck")]
    [global::System.Serializable]
    public class HPPushChatLuck : global::ProtoBuf.IExtensible
    {
        // 0:押注中，玩家可操作 1:开奖中，某人已中奖，等待3秒动画
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(1)]
        public int Version
        {
            // _Version is initialised to 1, matching DefaultValue(1). Setting Version to 1 writes
            // no bytes at all, and an empty payload deserializes back to 1. A value of 0 differs
            // from the default, so it is written explicitly as tag 1 with value 0.
            get { return _Version; }
            set { _Version = value; }
        }

        // 服务端推送 1:表示 动画结束
        private int _Version = 1;
        /// <summary>
        /// The payload of this push is just Version, so besides any retained extension data it
        /// serializes to at most two bytes: one tag byte and one varint byte for small values.
        /// </summary>
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Like every class here, this delegates to Extensible.GetExtensionObject. A null store
            // is only created when createIfMissing is true.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    ///     再入江湖是否上榜推送
    /// </summary>
    [Serializable]
    [ProtoContractAttribute(Name = "HPRankGift")]
    public class HPRankGift : IExtensible
    {
        /// <summary>
        /// The same default rule as HPPushChatLuck applies. A Version of 1 is omitted on the wire
        /// and restored from the initializer on read, while 0, 2 and 3 are always written. This
        /// class names the attributes through the using directives instead of global:: prefixes,
        /// but they resolve to the same ProtoBuf and ComponentModel types.
        /// </summary>
        [DefaultValue(1)]
        [ProtoMemberAttribute(1, IsRequired = false, Name = "Version", DataFormat = DataFormat.TwosComplement)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        // 排行榜是否有奖励（河图奇侠榜状态）0:表示未上榜 1:表示上榜 2:表示增加机会次数时调用 3:表示次数使用完,更新排行榜
        private int _Version = 1;
        /// <summary>
        /// Holds unknown fields that arrive with this push so they are written back out if the
        /// object is re-serialized.
        /// </summary>
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    ///     再入江湖排行榜信息
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "HPRankGiftItem")]
    [global::System.Serializable]
    public class HPRankGiftItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// PlayerId, Rank and Name are required, tags 1 to 3. Level, Exp and IsNPC are optional
        /// ints with a default of 0, so an entry whose last three values are all 0 is encoded with
        /// only the first three fields.
        /// </summary>
        private int _PlayerId;
        private int _Rank;
        private string _Name;
        private int _Level;
        private int _Exp;
        /// <summary>
        /// IsNPC is an int rather than a bool. Any non-zero value is written, while 0 is omitted
        /// under its DefaultValue.
        /// </summary>
        private int _IsNPC;

        // 玩家Id,0为NPC
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }

        // 名次
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }

        // 名字
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Level has the same optional, default-zero handling as Exp and IsNPC. A level of 0 is not
        /// sent, and an entry lacking tag 4 reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        // 感悟值
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        // 是否为NPC
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "IsNPC", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int IsNPC
        {
            get { return _IsNPC; }
            set { _IsNPC = value; }
        }
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    ///     再入江湖活动排行的信息
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "HPRankGiftInfo")]
    [global::System.Serializable]
    public class HPRankGiftInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// SelfRank is required and is written under tag 1 even when it is 0.
        /// </summary>
        private int _SelfRank;

        // 自己名次
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "SelfRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SelfRank
        {
            get { return _SelfRank; }
            set { _SelfRank = value; }
        }
        /// <summary>
        /// The list is created once with the object and exposed without a setter, so protobuf-net
        /// appends each decoded tag-2 HPRankGiftItem to this instance in wire order. Merging a
        /// second payload into the same object adds its entries after the existing ones instead of
        /// replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<HPRankGiftItem> _RankList = new global::System.Collections.Generic.List<HPRankGiftItem>();

        // 根据感悟值构成的排行榜,在后端固定
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "RankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<HPRankGiftItem> RankList
        {
            // The getter returns the live list. Callers can add, remove or reorder entries before
            // serialization even though the reference itself cannot be replaced.
            get { return _RankList; }
        }
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    ///     再入江湖排行榜信息全部
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "HPRankGiftRet")]
    [global::System.Serializable]
    public class HPRankGiftRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// TotalTime and LeftTimes are longs, so values beyond the int range, such as large
        /// timestamps, still fit in their varints. Both are required, so 0 is written explicitly.
        /// </summary>
        private long _TotalTime;
        private long _LeftTimes;
        /// <summary>
        /// ArenaRankInfo and ExpRankInfo share the type HPRankGiftInfo and differ only by tag, 3
        /// versus 4. Each is written as a nested length-delimited message holding its own SelfRank
        /// and RankList. Both are null in a new instance until they are assigned or read.
        /// </summary>
        private HPRankGiftInfo _ArenaRankInfo;
        private HPRankGiftInfo _ExpRankInfo;

        // 结束时间戳 为0则为活动未开启
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "TotalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TotalTime
        {
            get { return _TotalTime; }
            set { _TotalTime = value; }
        }

        // 剩余次数
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "LeftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LeftTimes
        {
            get { return _LeftTimes; }
            set { _LeftTimes = value; }
        }

        // 竞技排行信息
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "ArenaRankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public HPRankGiftInfo ArenaRankInfo
        {
            get { return _ArenaRankInfo; }
            set { _ArenaRankInfo = value; }
        }

        // 感悟 依次取3条记录
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "ExpRankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public HPRankGiftInfo ExpRankInfo
        {
            get { return _ExpRankInfo; }
            set { _ExpRankInfo = value; }
        }
        /// <summary>
        /// Keeps unknown fields of the outer reply. Each nested HPRankGiftInfo and HPRankGiftItem
        /// has its own separate extension store.
        /// </summary>
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This request declares no fields, so it serializes to zero bytes unless extension data has
    /// been retained. Only the type chosen by the sender gives the message any meaning.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "HPGetQuestList")]
    [global::System.Serializable]
    public class HPGetQuestList : global::ProtoBuf.IExtensible
    {
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// QuestInfo is the shared quest record, used both as the repeated element of HPGetQuestListRet
    /// and as the single field of HPQuestUpdate. All three of its ints are required, and the
    /// meaning of each QuestState value is not defined here.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "QuestInfo")]
    [global::System.Serializable]
    public class QuestInfo : global::ProtoBuf.IExtensible
    {
        private int _Id;
        private int _QuestState;
        /// <summary>
        /// FinishedCount is always written, even as 0, because it is required.
        /// </summary>
        private int _FinishedCount;

        // 任务id
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        // 任务状态
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "QuestState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int QuestState
        {
            get { return _QuestState; }
            set { _QuestState = value; }
        }

        // 任务完成计数
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "FinishedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FinishedCount
        {
            get { return _FinishedCount; }
            set { _FinishedCount = value; }
        }
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This reply carries two independent repeated fields. Tag 1 holds whole QuestInfo records and
    /// tag 2 holds bare int ids; nothing in this class ties one list to the other.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "HPGetQuestListRet")]
    [global::System.Serializable]
    public class HPGetQuestListRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// As with RankList, the list is readonly and has no setter, so decoded QuestInfo entries
        /// are appended to this instance in arrival order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<QuestInfo> _QuestList = new global::System.Collections.Generic.List<QuestInfo>();

        // 任务列表
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = "QuestList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<QuestInfo> QuestList
        {
            get { return _QuestList; }
        }
        /// <summary>
        /// IsPacked is not set, so when this message is written each id becomes its own tag-2
        /// varint entry. Three ids therefore produce three separate tag-plus-value pairs rather
        /// than one packed block.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _FinishedQuestList = new global::System.Collections.Generic.List<int>();

        // 已完成的任务列表
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "FinishedQuestList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> FinishedQuestList
        {
            // The returned list is live and can be edited before sending; an empty list writes
            // nothing for tag 2.
            get { return _FinishedQuestList; }
        }
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This message wraps exactly one QuestInfo under tag 1 as a nested message, and its Quest
    /// property is null in a new instance until it is assigned or read.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "HPQuestUpdate")]
    [global::System.Serializable]
    public class HPQuestUpdate : global::ProtoBuf.IExtensible
    {
        private QuestInfo _Quest;

        // 任务
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public QuestInfo Quest
        {
            get { return _Quest; }
            set { _Quest = value; }
        }
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This request names one quest by its id under tag 1; the id is written even when it is 0
    /// because the field is required.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "HPGetSingeQuestReward")]
    [global::System.Serializable]
    public class HPGetSingeQuestReward : global::ProtoBuf.IExtensible
    {
        private int _QuestId;

        // 任务id
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "QuestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int QuestId
        {
            get { return _QuestId; }
            set { _QuestId = value; }
        }
        /// <summary>
        /// Keeps unknown fields of this request, as in the other classes.
        /// </summary>
        private IExtension extensionObject;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The members are numbered from 1, so a field of this type left at its C# default holds 0,
    /// which matches none of the named values.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "AFUnitState")]
    public enum AFUnitState
    {

        /// <summary>
        /// Each ProtoEnum attribute repeats the member's name and integer, so the number sent on
        /// the wire equals the value obtained by casting the member to int.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = "AF_NONE", Value = 1)]
        AF_NONE = 1,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "AF_FIGHTING", Value = 2)]
        AF_FIGHTING = 2,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "AF_END", Value = 3)]
        AF_END = 3,
    }

    /// <summary>
    /// The members run from 1 to 48 with no gaps or duplicates, and each ProtoEnum Value equals its
    /// C# initializer. A value read from the wire therefore casts directly to the member with the
    /// same number.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = "ActivityId")]
    public enum ActivityId
    {
        /// <summary>
        /// The Name in each attribute is the schema name protobuf-net uses for the member, and
        /// Value is the integer sent on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = "MONTH_CARD", Value = 1)]
        MONTH_CARD = 1,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "ACCUMULATIVE_RECHARGE", Value = 2)]
        ACCUMULATIVE_RECHARGE = 2,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "CONTINUE_RECHARGE", Value = 3)]
        CONTINUE_RECHARGE = 3,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "RECHARGE_RATIO", Value = 4)]
        RECHARGE_RATIO = 4,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "WECHAT", Value = 5)]
        WECHAT = 5,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "ACCUMULATIVE_CONSUME", Value = 6)]
        ACCUMULATIVE_CONSUME = 6,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "WORDS_EXCHANGE", Value = 7)]
        WORDS_EXCHANGE = 7,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "MAP_DROP_REWARD", Value = 8)]
        MAP_DROP_REWARD = 8,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "DOUBLE_RECHARGE", Value = 9)]
        DOUBLE_RECHARGE = 9,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "HOLIDAY_TREASURE", Value = 10)]
        HOLIDAY_TREASURE = 10,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "BETA_TEST_WORDS", Value = 11)]
        BETA_TEST_WORDS = 11,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "COINS_MAP_DROP_RATIO", Value = 12)]
        COINS_MAP_DROP_RATIO = 12,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "EXP_MAP_DROP_RATIO", Value = 13)]
        EXP_MAP_DROP_RATIO = 13,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "ARENA_REWARD_RATIO", Value = 14)]
        ARENA_REWARD_RATIO = 14,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "EQUIP_MAP_DROP_RATIO", Value = 15)]
        EQUIP_MAP_DROP_RATIO = 15,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "QUICK_REWARD_RATIO", Value = 16)]
        QUICK_REWARD_RATIO = 16,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "SMELT_VALUE_RATIO", Value = 17)]
        SMELT_VALUE_RATIO = 17,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "EQUIP_SELL_RATIO", Value = 18)]
        EQUIP_SELL_RATIO = 18,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "QUICK_COST_RATIO", Value = 19)]
        QUICK_COST_RATIO = 19,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "REGISTER_CYCLE", Value = 20)]
        REGISTER_CYCLE = 20,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "SINGLE_RECHARGE", Value = 21)]
        SINGLE_RECHARGE = 21,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "RECHARGE_REBATE", Value = 22)]
        RECHARGE_REBATE = 22,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "VIP_WELFARE", Value = 23)]
        VIP_WELFARE = 23,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "WEEK_CARD", Value = 24)]
        WEEK_CARD = 24,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "EXPEDITION_ARMORY", Value = 25)]
        EXPEDITION_ARMORY = 25,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "TIME_LIMIT_PURCHASE", Value = 26)]
        TIME_LIMIT_PURCHASE = 26,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "ACCUMULATIVE_LOGIN", Value = 27)]
        ACCUMULATIVE_LOGIN = 27,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "RECHARGE_REBATE2", Value = 28)]
        RECHARGE_REBATE2 = 28,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "GEM_COMPOUND", Value = 29)]
        GEM_COMPOUND = 29,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "CRAZY_ROULETTE", Value = 30)]
        CRAZY_ROULETTE = 30,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "LUCK_BOX", Value = 31)]
        LUCK_BOX = 31,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "STAR_EVALUATION", Value = 32)]
        STAR_EVALUATION = 32,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "FRIEND_INVITE", Value = 33)]
        FRIEND_INVITE = 33,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "TAXI_CODE", Value = 34)]
        TAXI_CODE = 34,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "SNOWFIELD_TREASURE", Value = 35)]
        SNOWFIELD_TREASURE = 35,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "TREASURE_RAIDER", Value = 36)]
        TREASURE_RAIDER = 36,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "COMMENDATION_TRIBE", Value = 37)]
        COMMENDATION_TRIBE = 37,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "FORTUNE", Value = 38)]
        FORTUNE = 38,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "SHOP_REFRESH_PRICE_RATIO", Value = 39)]
        SHOP_REFRESH_PRICE_RATIO = 39,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "FIND_TREASURE", Value = 40)]
        FIND_TREASURE = 40,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "GOLD_CLUB", Value = 41)]
        GOLD_CLUB = 41,

        /// <summary>
        /// Members 42, 43 and 44 share their names with the red envelope, chat luck and rank gift
        /// messages above, but nothing in this file links the enum to those classes.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = "GRAB_RED_ENVELOPE", Value = 42)]
        GRAB_RED_ENVELOPE = 42,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "CHAT_LUCK", Value = 43)]
        CHAT_LUCK = 43,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "RANK_GIFT", Value = 44)]
        RANK_GIFT = 44,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "MONEY_ROULETTE", Value = 45)]
        MONEY_ROULETTE = 45,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "EIGHT_ROULETTE", Value = 46)]
        EIGHT_ROULETTE = 46,

        [global::ProtoBuf.ProtoEnumAttribute(Name = "FIRST_RECHARGE", Value = 47)]
        FIRST_RECHARGE = 47,

        /// <summary>
        /// FIRST_BUYMOUNT is the highest value, 48. A member appended after it keeps the number
        /// sent on the wire equal to its C# value only if its attribute Value and its initializer
        /// are given the same unused number.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = "FIRST_BUYMOUNT", Value = 48)]
        FIRST_BUYMOUNT = 48,
    }
}
