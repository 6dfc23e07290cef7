#pragma warning disable 1591, 0612, 3021

namespace ProtoFiles {
  using pb = global::ProtoBuf;
  using ProtoBuf;
  using System;
  using System.Collections.Generic;
  
  
  /// <summary>
  ///军团基本信息
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPAllianceInfoS")]
  public class HPAllianceInfoS : pb::IExtensible {
    /// <summary>
    /// The empty constructor leaves every int at 0 and both strings null. protobuf-net needs a
    /// parameterless constructor so it can create the instance before assigning decoded fields.
    /// </summary>
    public HPAllianceInfoS() {
    }
    
    private int _Id;
    /// <summary>
    /// Only the tag number reaches the binary encoding. With TwosComplement, an Id of 300 is
    /// written as key byte 0x08 ((1&lt;&lt;3)|0) followed by 0xAC 0x02. Any negative value costs
    /// ten bytes because it is sign-extended to 64 bits first.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Level;
    /// <summary>
    /// Required fields are written even when they hold 0. Changing a tag here breaks decoding
    /// against any peer that still uses the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level {
      get { return _Level; }
      set { _Level = value; }
    }
    private int _CurrentExp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"CurrentExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurrentExp {
      get { return _CurrentExp; }
      set { _CurrentExp = value; }
    }
    private int _NextExp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"NextExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int NextExp {
      get { return _NextExp; }
      set { _NextExp = value; }
    }
    private int _CurrentPop;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"CurrentPop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurrentPop {
      get { return _CurrentPop; }
      set { _CurrentPop = value; }
    }
    private int _MaxPop;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"MaxPop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxPop {
      get { return _MaxPop; }
      set { _MaxPop = value; }
    }
    private int _BossFunRemSize;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"BossFunRemSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BossFunRemSize {
      get { return _BossFunRemSize; }
      set { _BossFunRemSize = value; }
    }
    private int _BossState;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"BossState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BossState {
      get { return _BossState; }
      set { _BossState = value; }
    }
    private int _BossId;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"BossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BossId {
      get { return _BossId; }
      set { _BossId = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue attribute below agree on 0. A decode that lacks tag 10
    /// therefore reads as 0, and protobuf-net may skip writing a 0. A receiver cannot tell an
    /// explicit zero from an absent field.
    /// </summary>
    private long _BossTime = default(long);
    /// <summary>
    /// A long uses the same varint scheme as the ints but keeps all 64 bits, so values beyond the
    /// int range round-trip intact.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"BossTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long BossTime {
      get { return _BossTime; }
      set { _BossTime = value; }
    }
    private int _BossPropAdd = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"BossPropAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BossPropAdd {
      get { return _BossPropAdd; }
      set { _BossPropAdd = value; }
    }
    /// <summary>
    /// Like tags 10 and 11, this optional field falls back to 0 when missing, so consumers cannot
    /// use 0 to mean "not sent".
    /// </summary>
    private int _BossHp = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"BossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BossHp {
      get { return _BossHp; }
      set { _BossHp = value; }
    }
    /// <summary>
    /// This required string has no initializer, so a freshly constructed instance holds null here
    /// until a value is assigned or decoded.
    /// </summary>
    private string _Annoucement;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"Annoucement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Annoucement {
      get { return _Annoucement; }
      set { _Annoucement = value; }
    }
    private int _BattleLimit;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"BattleLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BattleLimit {
      get { return _BattleLimit; }
      set { _BattleLimit = value; }
    }
    private int _BossGold;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"BossGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BossGold {
      get { return _BossGold; }
      set { _BossGold = value; }
    }
    private int _RemGold;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"RemGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RemGold {
      get { return _RemGold; }
      set { _RemGold = value; }
    }
    private string _Name;
    /// <summary>
    /// Tag 17 with wire type 2 gives key (17&lt;&lt;3)|2 = 138. That is above 127, so the key takes
    /// two bytes (0x8A 0x01), where tags 1 to 15 fit in one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name {
      get { return _Name; }
      set { _Name = value; }
    }
    private int _CurBossVitality;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"CurBossVitality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurBossVitality {
      get { return _CurBossVitality; }
      set { _CurBossVitality = value; }
    }
    private int _OpenBossVitality;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"OpenBossVitality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OpenBossVitality {
      get { return _OpenBossVitality; }
      set { _OpenBossVitality = value; }
    }
    /// <summary>
    /// The extension slot is created lazily for tags this class does not declare.
    /// GetExtensionObject passes it by ref, so the library can create and store it on first use
    /// when createIfMissing is true.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团操作
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPAllianceOperC")]
  public class HPAllianceOperC : pb::IExtensible {
    public HPAllianceOperC() {}
    
    private int _OperType;
    /// <summary>
    /// Both fields of this request are required and are always written, even as 0. Tag 1 and tag 2
    /// each cost one key byte plus their varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OperType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OperType {
      get { return _OperType; }
      set { _OperType = value; }
    }
    private int _TargetId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetId {
      get { return _TargetId; }
      set { _TargetId = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团成员
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllianceMember")]
  public class AllianceMember : pb::IExtensible {
    /// <summary>
    /// Each member row is built empty, and its properties are then filled one by one as the tags
    /// arrive.
    /// </summary>
    public AllianceMember() {
    }
    
    private int _Level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level {
      get { return _Level; }
      set { _Level = value; }
    }
    private string _Name;
    /// <summary>
    /// A string uses DataFormat.Default, which means a length-prefixed UTF-8 payload after the key
    /// byte 0x12 ((2&lt;&lt;3)|2).
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name {
      get { return _Name; }
      set { _Name = value; }
    }
    private int _BattlePoint;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"BattlePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BattlePoint {
      get { return _BattlePoint; }
      set { _BattlePoint = value; }
    }
    private int _Contribution;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Contribution {
      get { return _Contribution; }
      set { _Contribution = value; }
    }
    private int _Postion;
    /// <summary>
    /// The Name argument only names the field for schema purposes. The property can be renamed
    /// without changing the bytes, as long as tag 5 stays.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Postion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Postion {
      get { return _Postion; }
      set { _Postion = value; }
    }
    private int _Id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private bool _HasReported;
    /// <summary>
    /// A required bool is encoded as a varint of 0 or 1, so false is still written as two bytes
    /// (key plus 0).
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"HasReported", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool HasReported {
      get { return _HasReported; }
      set { _HasReported = value; }
    }
    private int _Profession;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Profession {
      get { return _Profession; }
      set { _Profession = value; }
    }
    private int _AutoFight = default(int);
    /// <summary>
    /// Tags 9 to 12 are optional with a default of 0. A message that ends at tag 8 still decodes,
    /// and these four properties read as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"AutoFight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AutoFight {
      get { return _AutoFight; }
      set { _AutoFight = value; }
    }
    private int _RoleItemId = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"RoleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RoleItemId {
      get { return _RoleItemId; }
      set { _RoleItemId = value; }
    }
    private int _LeftLogoutTime = default(int);
    /// <summary>
    /// Like the other optional ints, this field does not distinguish "not sent" from 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"LeftLogoutTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LeftLogoutTime {
      get { return _LeftLogoutTime; }
      set { _LeftLogoutTime = value; }
    }
    private int _TotalVitality = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"TotalVitality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TotalVitality {
      get { return _TotalVitality; }
      set { _TotalVitality = value; }
    }
    /// <summary>
    /// The member row keeps its own unknown-field store, separate from the container that holds it.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团成员
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPAllianceMemberS")]
  public class HPAllianceMemberS : pb::IExtensible {
    public HPAllianceMemberS() {}
    
    /// <summary>
    /// The list is readonly, created up front and has no setter. protobuf-net adds decoded rows to
    /// this existing instance, so merging into an object that already holds members appends to them
    /// instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AllianceMember> _MemberList = new global::System.Collections.Generic.List<AllianceMember>();
    /// <summary>
    /// There is no IsRequired flag here: an empty list writes nothing. Each member is written as
    /// its own length-prefixed tag-1 record, so three members produce three records, decoded back
    /// in the same order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"MemberList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AllianceMember> MemberList {
      get { return _MemberList; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团排名
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllianceRanking")]
  public class AllianceRanking : pb::IExtensible {
    public AllianceRanking() {
    }
    
    /// <summary>
    /// Sort travels as a plain int. The class does not check that list positions and Sort values
    /// agree.
    /// </summary>
    private int _Sort;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Sort {
      get { return _Sort; }
      set { _Sort = value; }
    }
    private int _Id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level {
      get { return _Level; }
      set { _Level = value; }
    }
    private string _Name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name {
      get { return _Name; }
      set { _Name = value; }
    }
    private string _HandName;
    /// <summary>
    /// This is a required string, like Name. Both stay null on a new instance until assigned or
    /// decoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"HandName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string HandName {
      get { return _HandName; }
      set { _HandName = value; }
    }
    private int _CurrnetPop;
    /// <summary>
    /// Tags 6 and 7 are independent ints. Nothing here checks the first against the second.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"CurrnetPop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurrnetPop {
      get { return _CurrnetPop; }
      set { _CurrnetPop = value; }
    }
    private int _MaxPoj;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"MaxPoj", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxPoj {
      get { return _MaxPoj; }
      set { _MaxPoj = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团列表排名
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPAllianceRankingS")]
  public class HPAllianceRankingS : pb::IExtensible {
    public HPAllianceRankingS() {}
    
    /// <summary>
    /// The readonly, pre-created list follows the same append-on-decode rule as MemberList. An
    /// empty list writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AllianceRanking> _Rankings = new global::System.Collections.Generic.List<AllianceRanking>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Rankings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AllianceRanking> Rankings {
      get { return _Rankings; }
    }
  
    private bool _ShowTag;
    /// <summary>
    /// This required bool is written even when false, so a receiver always gets tag 2 after the
    /// ranking rows.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ShowTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ShowTag {
      get { return _ShowTag; }
      set { _ShowTag = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团副本伤害
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllianceHarm")]
  public class AllianceHarm : pb::IExtensible {
    public AllianceHarm() {
    }
    
    private int _Sort;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Sort {
      get { return _Sort; }
      set { _Sort = value; }
    }
    private int _Level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level {
      get { return _Level; }
      set { _Level = value; }
    }
    private string _Name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name {
      get { return _Name; }
      set { _Name = value; }
    }
    private int _HarmValue;
    /// <summary>
    /// HarmValue and HarmPercent are sent as separate whole ints. The class does not derive one
    /// from the other, so the sender must keep them consistent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"HarmValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HarmValue {
      get { return _HarmValue; }
      set { _HarmValue = value; }
    }
    private int _HarmPercent;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"HarmPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HarmPercent {
      get { return _HarmPercent; }
      set { _HarmPercent = value; }
    }
    private int _Id;
    /// <summary>
    /// Id uses tag 6 even though it is declared last. Only tag numbers matter on the wire, not
    /// declaration order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团副本伤害排行
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPAllianceHarmSortS")]
  public class HPAllianceHarmSortS : pb::IExtensible {
    public HPAllianceHarmSortS() {}
    
    /// <summary>
    /// Each damage entry is one tag-1 record. The list keeps decode order, and this class applies
    /// no sorting by Sort or HarmValue.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AllianceHarm> _Harms = new global::System.Collections.Generic.List<AllianceHarm>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Harms", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AllianceHarm> Harms {
      get { return _Harms; }
    }
  
    private bool _ShowTag;
    /// <summary>
    /// The ShowTag flag is required and always written, the same as in the ranking list message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ShowTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ShowTag {
      get { return _ShowTag; }
      set { _ShowTag = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团加入设置
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPAllianceJoinSetC")]
  public class HPAllianceJoinSetC : pb::IExtensible {
    public HPAllianceJoinSetC() {}
    
    private int _BattlePoint;
    /// <summary>
    /// This single required int makes the whole request small: key byte 0x08 plus the varint. A
    /// value of 0 is still sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BattlePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BattlePoint {
      get { return _BattlePoint; }
      set { _BattlePoint = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团公告修改
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPAllianceNoticeC")]
  public class HPAllianceNoticeC : pb::IExtensible {
    public HPAllianceNoticeC() {}
    
    private string _Notice;
    /// <summary>
    /// The notice text is length-prefixed. It holds null on a new instance and should be assigned
    /// before encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Notice {
      get { return _Notice; }
      set { _Notice = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团BOSS开放
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPAllianceBossFunOpenC")]
  public class HPAllianceBossFunOpenC : pb::IExtensible {
    public HPAllianceBossFunOpenC() {}
    
    private int _OperType;
    /// <summary>
    /// This is the only field of the request, required and always written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OperType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OperType {
      get { return _OperType; }
      set { _OperType = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团商店物品
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllianceShopItem")]
  public class AllianceShopItem : pb::IExtensible {
    public AllianceShopItem() {
    }
    
    private int _Type;
    /// <summary>
    /// Type and Id use tags 1 and 2. The buy request below uses the same two tags with the same
    /// formats, so a row's values can be copied straight across.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type {
      get { return _Type; }
      set { _Type = value; }
    }
    private int _Id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _RemTime;
    /// <summary>
    /// RemTime and Contribution are required ints, written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RemTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RemTime {
      get { return _RemTime; }
      set { _RemTime = value; }
    }
    private int _Contribution;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Contribution {
      get { return _Contribution; }
      set { _Contribution = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团商店
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPAllianceShopS")]
  public class HPAllianceShopS : pb::IExtensible {
    public HPAllianceShopS() {}
    
    /// <summary>
    /// The shop rows arrive as repeated tag-1 records and are appended into this pre-created list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AllianceShopItem> _Items = new global::System.Collections.Generic.List<AllianceShopItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AllianceShopItem> Items {
      get { return _Items; }
    }
  
    private int _LuckyScore;
    /// <summary>
    /// LuckyScore and RefreshCost follow the item rows at tags 2 and 3. Both are required and
    /// always present in an encoded message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LuckyScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LuckyScore {
      get { return _LuckyScore; }
      set { _LuckyScore = value; }
    }
    private int _RefreshCost;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RefreshCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RefreshCost {
      get { return _RefreshCost; }
      set { _RefreshCost = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This request carries only Type (tag 1) and Id (tag 2), matching the two identifying fields of
  /// a shop item row.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPAllianceShopBuyC")]
  public class HPAllianceShopBuyC : pb::IExtensible {
    public HPAllianceShopBuyC() {}
    
    private int _Type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type {
      get { return _Type; }
      set { _Type = value; }
    }
    private int _Id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团加入申请
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPAllianceJoinListC")]
  public class HPAllianceJoinListC : pb::IExtensible {
    public HPAllianceJoinListC() {}
    
    private int _ReqPage;
    /// <summary>
    /// The page number is a required int. A negative value would still encode, taking ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ReqPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ReqPage {
      get { return _ReqPage; }
      set { _ReqPage = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  ///军团加入申请
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPAllianceJoinListS")]
  public class HPAllianceJoinListS : pb::IExtensible {
    public HPAllianceJoinListS() {}
    
    /// <summary>
    /// The join list reuses the ranking row type. Its rows decode exactly like those in the ranking
    /// list message and append into this pre-created list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AllianceRanking> _Rankings = new global::System.Collections.Generic.List<AllianceRanking>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Rankings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AllianceRanking> Rankings {
      get { return _Rankings; }
    }
  
    private bool _ShowTag;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ShowTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ShowTag {
      get { return _ShowTag; }
      set { _ShowTag = value; }
    }
    private int _MaxPage;
    /// <summary>
    /// MaxPage and CurPage are independent required ints. The class does not enforce CurPage being
    /// at most MaxPage.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MaxPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxPage {
      get { return _MaxPage; }
      set { _MaxPage = value; }
    }
    private int _CurPage;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"CurPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurPage {
      get { return _CurPage; }
      set { _CurPage = value; }
    }
    /// <summary>
    /// This message has its own extension slot. Unknown tags in a join-list response are kept here
    /// and not in its ranking rows.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
     { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore 1591, 0612, 3021
