/*
 * Declares protobuf-net message contracts for alliance fight, investment, inspire, attribute and
 * arena exchanges. Each class maps its properties to numbered wire fields through ProtoMember
 * attributes. Messages nest inside one another: HPAFMainEnterSync carries an AFRankList, which
 * carries AllianceItemInfo entries, and the arena replies carry ArenaItemInfo, which in turn holds
 * HPArenaMercenaryList entries. None of the classes contains logic; protobuf-net reads the
 * attributes to decide the encoding, which optional fields to leave out and how repeated fields
 * are filled. Every class implements IExtensible, so a field whose number a class does not declare
 * is kept in a per-instance extension object and written back out when that instance is serialized
 * again.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoFiles
{

    /// <summary>
    /// Wraps a single BattleInfo as field 1. Required members carry no DefaultValue attribute, so
    /// the serializer has no default to compare against and emits them on every serialize instead
    /// of skipping them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPAllianceTeamFightReportRet")]
    public class HPAllianceTeamFightReportRet : global::ProtoBuf.IExtensible
    {
        private BattleInfo _BattleInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"BattleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleInfo BattleInfo
        {
            get { return _BattleInfo; }
            set { _BattleInfo = value; }
        }
        /// <summary>
        /// Starts null. Extensible.GetExtensionObject creates it only when called with
        /// createIfMissing true, as happens when the serializer meets an unknown field number, and
        /// later unknown fields on the same instance reuse it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference. Passing the field by ref lets the helper store a newly created
        /// extension object back into this instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A request whose only content is a version number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPAFMainEnter")]
    public class HPAFMainEnter : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The initializer and DefaultValue(1) agree, which keeps omission lossless. With Version
        /// at 1 the serializer skips field 1, and a reader that finds no field 1 keeps the
        /// initializer and still sees 1. Setting Version to 0 makes it differ from the default, so
        /// field 1 is written with the value 0.
        /// </summary>
        private int _Version = 1;
        /// <summary>
        /// TwosComplement encodes the int as a plain varint. The value 1 is the single byte 0x01
        /// after the tag byte 0x08, while any negative value is sign-extended and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(1)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A ranking snapshot nested in HPAFMainEnterSync at field 3. Besides the repeated entries it
    /// can carry the receiver's own rank and total, an estimated entry and a joined flag, and all
    /// of these are optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"AFRankList")]
    public class AFRankList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and has no setter, so callers and protobuf-net fill the same
        /// instance. Deserializing into an existing object appends to the entries it already holds
        /// rather than replacing them. An empty list writes no field 1 at all, and the reader then
        /// sees zero entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AllianceItemInfo> _RankItemInfos = new global::System.Collections.Generic.List<AllianceItemInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"RankItemInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AllianceItemInfo> RankItemInfos
        {
            get { return _RankItemInfos; }
        }

        /// <summary>
        /// SelfRank and SelfTotalVitality default to 0 and are left off the wire when 0. On the
        /// receiving side an absent field and an explicit 0 therefore cannot be told apart.
        /// </summary>
        private int _SelfRank = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SelfRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SelfRank
        {
            get { return _SelfRank; }
            set { _SelfRank = value; }
        }
        private int _SelfTotalVitality = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"SelfTotalVitality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SelfTotalVitality
        {
            get { return _SelfTotalVitality; }
            set { _SelfTotalVitality = value; }
        }
        /// <summary>
        /// A null reference matches DefaultValue(null), so the nested message is not written. When
        /// it is set, it is encoded as a length-prefixed submessage under field 4.
        /// </summary>
        private AllianceItemInfo _EstimateAllianceItemInfo = default(AllianceItemInfo);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"EstimateAllianceItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AllianceItemInfo EstimateAllianceItemInfo
        {
            get { return _EstimateAllianceItemInfo; }
            set { _EstimateAllianceItemInfo = value; }
        }
        /// <summary>
        /// Omitted when false. Only true reaches the wire, as tag 0x28 followed by varint 1.
        /// </summary>
        private bool _HasJoined = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"HasJoined", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool HasJoined
        {
            get { return _HasJoined; }
            set { _HasJoined = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Bundles a required battle state and remaining time with an optional rank list, fight list,
    /// nested team-fight result and two inspire counters, so a single message delivers all of them
    /// together.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPAFMainEnterSync")]
    public class HPAFMainEnterSync : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// AllianceBattleState is written as its underlying numeric value in a varint. Because it
        /// is required, it is written even when it holds the enum's zero value.
        /// </summary>
        private AllianceBattleState _BattleState;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"BattleState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AllianceBattleState BattleState
        {
            get { return _BattleState; }
            set { _BattleState = value; }
        }
        /// <summary>
        /// Field numbers jump from 1 to 3, and nothing in this class uses 2. A field 2 arriving on
        /// the wire is therefore routed into the extension object instead of being lost.
        /// </summary>
        private AFRankList _RankList = default(AFRankList);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"RankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AFRankList RankList
        {
            get { return _RankList; }
            set { _RankList = value; }
        }
        /// <summary>
        /// This is the same AFFightList type that HPLastBattleFightInfoRet carries at field 1. Here
        /// it sits at field 4, because numbers are scoped to each message.
        /// </summary>
        private AFFightList _FightList = default(AFFightList);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"FightList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AFFightList FightList
        {
            get { return _FightList; }
            set { _FightList = value; }
        }
        /// <summary>
        /// LeftTime is required like BattleState, so a value of 0 is still written explicitly. In
        /// contrast, SelfInspireNum below is left off the wire at 0.
        /// </summary>
        private int _LeftTime;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"LeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftTime
        {
            get { return _LeftTime; }
            set { _LeftTime = value; }
        }
        /// <summary>
        /// Nests an HPAllianceTeamFightRet message, so that type's own contract governs the bytes
        /// inside field 6. Leaving it null omits the field entirely.
        /// </summary>
        private HPAllianceTeamFightRet _TeamFight = default(HPAllianceTeamFightRet);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"TeamFight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HPAllianceTeamFightRet TeamFight
        {
            get { return _TeamFight; }
            set { _TeamFight = value; }
        }
        /// <summary>
        /// Both inspire counters are optional with a default of 0. HPInspireRet, by comparison,
        /// declares its two counters required and writes them even at 0.
        /// </summary>
        private int _SelfInspireNum = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"SelfInspireNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SelfInspireNum
        {
            get { return _SelfInspireNum; }
            set { _SelfInspireNum = value; }
        }
        private int _TotalSelfInspireNum = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"TotalSelfInspireNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalSelfInspireNum
        {
            get { return _TotalSelfInspireNum; }
            set { _TotalSelfInspireNum = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A request made of two required ints. HPInvestRet declares the identical layout with the same
    /// field numbers and types, so bytes produced from either class deserialize into the other
    /// without loss.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPInvest")]
    public class HPInvest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so field 1 is written even at 0 and the receiver always finds it. A negative
        /// id would cost ten bytes as a sign-extended varint.
        /// </summary>
        private int _VersusId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"VersusId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VersusId
        {
            get { return _VersusId; }
            set { _VersusId = value; }
        }

        private int _AllianceId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"AllianceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AllianceId
        {
            get { return _AllianceId; }
            set { _AllianceId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Field for field identical to HPInvest: required VersusId at 1 and AllianceId at 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPInvestRet")]
    public class HPInvestRet : global::ProtoBuf.IExtensible
    {
        private int _VersusId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"VersusId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VersusId
        {
            get { return _VersusId; }
            set { _VersusId = value; }
        }

        private int _AllianceId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"AllianceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AllianceId
        {
            get { return _AllianceId; }
            set { _AllianceId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same shape as HPAFMainEnter: a single optional Version that starts at 1 and is omitted when
    /// it still holds 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPLastBattleFightInfo")]
    public class HPLastBattleFightInfo : global::ProtoBuf.IExtensible
    {
        private int _Version = 1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(1)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries only an AFFightList. When FightList is null nothing is written, and the message
    /// serializes to zero bytes unless extension fields are stored on the instance.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPLastBattleFightInfoRet")]
    public class HPLastBattleFightInfoRet : global::ProtoBuf.IExtensible
    {
        private AFFightList _FightList = default(AFFightList);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"FightList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AFFightList FightList
        {
            get { return _FightList; }
            set { _FightList = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both counters are required, so every serialize writes fields 1 and 2, even when either holds
    /// 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPInspireRet")]
    public class HPInspireRet : global::ProtoBuf.IExtensible
    {
        private int _InspireTimes;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"InspireTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int InspireTimes
        {
            get { return _InspireTimes; }
            set { _InspireTimes = value; }
        }

        private int _TotalInspireTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"TotalInspireTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TotalInspireTimes
        {
            get { return _TotalInspireTimes; }
            set { _TotalInspireTimes = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An id and value pair. AttrInfo groups any number of these into one repeated field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Attr")]
    public class Attr : global::ProtoBuf.IExtensible
    {
        private int _AttrId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"AttrId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AttrId
        {
            get { return _AttrId; }
            set { _AttrId = value; }
        }

        /// <summary>
        /// Both members are required. An Attr with AttrId 0 and AttrValue 0 therefore still writes
        /// two fields, as the bytes 08 00 10 00.
        /// </summary>
        private int _AttrValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"AttrValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AttrValue
        {
            get { return _AttrValue; }
            set { _AttrValue = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"AttrInfo")]
    public class AttrInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each Attr is written as its own length-prefixed field-1 record, and the wire order
        /// follows list order and is restored on read. Duplicate AttrId values stay as separate
        /// entries, since nothing here merges them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Attr> _Attribute = new global::System.Collections.Generic.List<Attr>();
        [global::ProtoBuf.ProtoMember(1, Name = @"Attribute", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Attr> Attribute
        {
            get { return _Attribute; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A pair of optional ids, collected by ArenaItemInfo in its field 16. Both default to 0 and
    /// are omitted at 0, so an instance with both ids at 0 serializes to nothing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPArenaMercenaryList")]
    public class HPArenaMercenaryList : global::ProtoBuf.IExtensible
    {
        private int _RoleItemId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"RoleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RoleItemId
        {
            get { return _RoleItemId; }
            set { _RoleItemId = value; }
        }
        private int _MercenaryId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MercenaryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MercenaryId
        {
            get { return _MercenaryId; }
            set { _MercenaryId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An arena participant record. It has eight required members: six ints plus the Name and
    /// RankAwardsStr strings. Field 3 and fields 10 to 16 are optional and are skipped whenever
    /// they hold their declared default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ArenaItemInfo")]
    public class ArenaItemInfo : global::ProtoBuf.IExtensible
    {
        private int _IdentityType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"IdentityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IdentityType
        {
            get { return _IdentityType; }
            set { _IdentityType = value; }
        }

        private int _CfgItemId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CfgItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CfgItemId
        {
            get { return _CfgItemId; }
            set { _CfgItemId = value; }
        }

        /// <summary>
        /// PlayerId is optional although it sits between the required fields 2 and 4. Only the
        /// ProtoMember numbers decide the encoding, not where members appear in the class.
        /// </summary>
        private int _PlayerId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }

        private int _Level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        /// <summary>
        /// Name has no initializer, so a freshly constructed instance holds null here. The optional
        /// Signature and AllianceName below start out as empty strings instead.
        /// </summary>
        private string _Name;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private int _Prof;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Prof", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Prof
        {
            get { return _Prof; }
            set { _Prof = value; }
        }

        private int _Rank;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }

        private int _FightValue;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"FightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FightValue
        {
            get { return _FightValue; }
            set { _FightValue = value; }
        }

        private string _RankAwardsStr;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"RankAwardsStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RankAwardsStr
        {
            get { return _RankAwardsStr; }
            set { _RankAwardsStr = value; }
        }

        private int _SurplusChallengeTimes = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"SurplusChallengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SurplusChallengeTimes
        {
            get { return _SurplusChallengeTimes; }
            set { _SurplusChallengeTimes = value; }
        }

        private int _NextBuyPrice = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"NextBuyPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NextBuyPrice
        {
            get { return _NextBuyPrice; }
            set { _NextBuyPrice = value; }
        }

        /// <summary>
        /// The empty-string initializer matches DefaultValue(""), so an empty Signature is omitted.
        /// A reader that finds no field 12 keeps the initializer and gets an empty string, not
        /// null.
        /// </summary>
        private string _Signature = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Signature
        {
            get { return _Signature; }
            set { _Signature = value; }
        }

        private int _TitleId = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"TitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TitleId
        {
            get { return _TitleId; }
            set { _TitleId = value; }
        }

        private string _AllianceName = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"AllianceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AllianceName
        {
            get { return _AllianceName; }
            set { _AllianceName = value; }
        }

        private int _AllianceId = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"AllianceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AllianceId
        {
            get { return _AllianceId; }
            set { _AllianceId = value; }
        }

        /// <summary>
        /// Field 16 is the first number above 15, so its tag (16 &lt;&lt; 3 | 2 = 130) needs two
        /// varint bytes, whereas field 15's tag of 120 fits in one. Each HPArenaMercenaryList
        /// element becomes a separate length-prefixed record, and decoding into an existing
        /// instance appends to the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<HPArenaMercenaryList> _ArenaMercenaryList = new global::System.Collections.Generic.List<HPArenaMercenaryList>();
        [global::ProtoBuf.ProtoMember(16, Name = @"ArenaMercenaryList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<HPArenaMercenaryList> ArenaMercenaryList
        {
            get { return _ArenaMercenaryList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A request holding one required PlayerId. HPReplaceDefenderList has the same single field
    /// under the same number, so the two encode identically.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPArenaDefenderList")]
    public class HPArenaDefenderList : global::ProtoBuf.IExtensible
    {
        private int _PlayerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A reply that pairs a required Self entry with a repeated Defender list, both made of
    /// ArenaItemInfo records.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPArenaDefenderListSyncS")]
    public class HPArenaDefenderListSyncS : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Self has no initializer, so a new instance holds null until the property is assigned or
        /// read from the wire.
        /// </summary>
        private ArenaItemInfo _Self;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Self", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ArenaItemInfo Self
        {
            get { return _Self; }
            set { _Self = value; }
        }
        /// <summary>
        /// As with the other repeated fields, the list can only be mutated, not replaced. Reading
        /// into a reused instance adds to the defenders already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ArenaItemInfo> _Defender = new global::System.Collections.Generic.List<ArenaItemInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"Defender", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ArenaItemInfo> Defender
        {
            get { return _Defender; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A single required PlayerId, with the same layout as HPArenaDefenderList.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPReplaceDefenderList")]
    public class HPReplaceDefenderList : global::ProtoBuf.IExtensible
    {
        private int _PlayerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Defender keeps field number 2 even though it is the only member, matching Defender in
    /// HPArenaDefenderListSyncS. A payload from that message read as this type keeps its defenders,
    /// and its field-1 Self is stored as an unknown field in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPReplaceDefenderListRet")]
    public class HPReplaceDefenderListRet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<ArenaItemInfo> _Defender = new global::System.Collections.Generic.List<ArenaItemInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"Defender", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ArenaItemInfo> Defender
        {
            get { return _Defender; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declares no fields, so a fresh instance serializes to an empty payload. Any bytes received
    /// for it are all unknown fields held in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPBuyChallengeTimes")]
    public class HPBuyChallengeTimes : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Here SurplusChallengeTimes and NextBuyPrice are required fields 1 and 2. ArenaItemInfo
    /// declares members of the same names as optional fields 10 and 11, so the two layouts are not
    /// interchangeable.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPBuyChallengeTimesRet")]
    public class HPBuyChallengeTimesRet : global::ProtoBuf.IExtensible
    {
        private int _SurplusChallengeTimes;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"SurplusChallengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SurplusChallengeTimes
        {
            get { return _SurplusChallengeTimes; }
            set { _SurplusChallengeTimes = value; }
        }
        private int _NextBuyPrice;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"NextBuyPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NextBuyPrice
        {
            get { return _NextBuyPrice; }
            set { _NextBuyPrice = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An empty request, like HPBuyChallengeTimes: it writes no bytes of its own.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPArenaRankingList")]
    public class HPArenaRankingList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same layout as HPArenaDefenderListSyncS, with a required ArenaItemInfo at field 1 and a
    /// repeated one at field 2. Only the list property is named RankInfo, and since protobuf-net
    /// matches by number, either message can read the other's bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPArenaRankingListRet")]
    public class HPArenaRankingListRet : global::ProtoBuf.IExtensible
    {
        private ArenaItemInfo _Self;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Self", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ArenaItemInfo Self
        {
            get { return _Self; }
            set { _Self = value; }
        }
        private readonly global::System.Collections.Generic.List<ArenaItemInfo> _RankInfo = new global::System.Collections.Generic.List<ArenaItemInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"RankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ArenaItemInfo> RankInfo
        {
            get { return _RankInfo; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Two required ints, so both fields are written on every serialize, including when they hold
    /// 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPChallengeDefender")]
    public class HPChallengeDefender : global::ProtoBuf.IExtensible
    {
        private int _DefendeRank;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"DefendeRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DefendeRank
        {
            get { return _DefendeRank; }
            set { _DefendeRank = value; }
        }
        private int _MonsterId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"MonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MonsterId
        {
            get { return _MonsterId; }
            set { _MonsterId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// ChallengeResult is required, while Self and Defender are optional nested ArenaItemInfo
    /// records that are omitted when null. A reply can therefore carry the result alone.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"HPChallengeDefenderRet")]
    public class HPChallengeDefenderRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Encoded as a varint under tag 0x08. A result of 1 becomes the two bytes 08 01, and a
        /// result of 0 becomes 08 00, which is still written because the field is required.
        /// </summary>
        private int _ChallengeResult;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ChallengeResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChallengeResult
        {
            get { return _ChallengeResult; }
            set { _ChallengeResult = value; }
        }
        /// <summary>
        /// A null Self matches DefaultValue(null) and produces no field 2. Defender below behaves
        /// the same way for field 3.
        /// </summary>
        private ArenaItemInfo _Self = default(ArenaItemInfo);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Self", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArenaItemInfo Self
        {
            get { return _Self; }
            set { _Self = value; }
        }
        private ArenaItemInfo _Defender = default(ArenaItemInfo);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Defender", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArenaItemInfo Defender
        {
            get { return _Defender; }
            set { _Defender = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
