/*
 * Defines the protobuf-net message contracts for a battle feature: request messages paired with
 * "Ret" replies, plus OPCSBattleNotifyBattleAwardState, which has no paired type. Each class only
 * holds data in private backing fields exposed through get/set properties, and protobuf-net reads
 * the ProtoMember tag on each property to encode and decode it. OPCSBattleStateRet and
 * OPCSBattleRequestAwardInfoRet nest sub-message classes, which are embedded either as single
 * length-delimited fields or as repeated lists. Every class implements IExtensible, so fields with
 * tags it does not declare are kept in a per-instance extension object instead of being lost on a
 * decode/encode round trip. No call order is involved beyond assigning the required members before
 * serializing.
 */
namespace ProtoFiles {
  /// <summary>
  /// PlayerIdentify (tag 1) and State (tag 3) are required. The server fields and the two nested
  /// state sub-messages are optional and are left off the wire while they hold their default
  /// values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleStateRet")]
  public class OPCSBattleStateRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Leaves every field at its initializer, which matches its DefaultValue attribute, so a
    /// decoded message that lacks an optional tag reads back exactly that default.
    /// </summary>
    public OPCSBattleStateRet() {}
    
    /// <summary>
    /// Required tag 1 with no initializer: a freshly constructed instance holds null here until a
    /// caller or the decoder assigns it.
    /// </summary>
    private string _PlayerIdentify;
    /// <summary>
    /// Field 1 with the length-delimited wire type is keyed by byte 0x0A, followed by the UTF-8
    /// byte length and the text; for example, "ab" is written as 0A 02 61 62.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerIdentify
    {
      get { return _PlayerIdentify; }
      set { _PlayerIdentify = value; }
    }
    /// <summary>
    /// Optional int: protobuf-net skips writing it when it equals the DefaultValue of 0. Because
    /// the initializer is also 0, an absent tag decodes to the same value, so the initializer and
    /// the attribute must change together.
    /// </summary>
    private int _ConnectedCsServer = default(int);
    /// <summary>
    /// TwosComplement is a plain varint: 300 is written as 10 AC 02 (key byte for tag 2, wire type
    /// 0, then the value). Any negative value always takes ten value bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ConnectedCsServer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ConnectedCsServer
    {
      get { return _ConnectedCsServer; }
      set { _ConnectedCsServer = value; }
    }
    /// <summary>
    /// Declared before State but carrying tag 4: the tag number, not declaration order, identifies
    /// a field on the wire. Reordering declarations is harmless, while renumbering a tag breaks
    /// compatibility with peers built on the current numbers.
    /// </summary>
    private string _CsDesc = "";
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"CsDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CsDesc
    {
      get { return _CsDesc; }
      set { _CsDesc = value; }
    }
    /// <summary>
    /// Required tag 3 is written even when it is 0, so State = 5 encodes as 18 05 and State = 0 as
    /// 18 00, rather than being omitted the way optional zeros are.
    /// </summary>
    private int _State;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int State
    {
      get { return _State; }
      set { _State = value; }
    }
    /// <summary>
    /// An empty string equals the DefaultValue and is not written. A reader that sees no tag 5
    /// keeps "" rather than null.
    /// </summary>
    private string _ServerNames = "";
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"ServerNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ServerNames
    {
      get { return _ServerNames; }
      set { _ServerNames = value; }
    }
    /// <summary>
    /// Optional nested message at tag 6, null by default. A null value is left off the wire and the
    /// receiver gets null, so readers must check it before dereferencing.
    /// </summary>
    private OPCSBattleStateRet.CloseState _closeState = null;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"closeState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public OPCSBattleStateRet.CloseState closeState
    {
      get { return _closeState; }
      set { _closeState = value; }
    }
    /// <summary>
    /// Same optional, null-by-default handling as closeState, at tag 7. Nothing in this class ties
    /// the two together, so either, both or neither may be set.
    /// </summary>
    private OPCSBattleStateRet.OpenState _openState = null;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"openState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public OPCSBattleStateRet.OpenState openState
    {
      get { return _openState; }
      set { _openState = value; }
    }
    /// <summary>
    /// Holds fields with unknown tags. It starts null and is created lazily by
    /// Extensible.GetExtensionObject only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through an IExtensible reference. Passing
    /// the field by ref lets the helper store a newly created extension back into this instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// All four scalar fields are required and written even at 0 or false. The three CSPlayerInfo
      /// slots are optional and omitted while null.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CloseState")]
    public class CloseState : global::ProtoBuf.IExtensible
    {
      public CloseState() {}
      
      private int _BattleId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int BattleId
      {
        get { return _BattleId; }
        set { _BattleId = value; }
      }
      /// <summary>
      /// Bool with Default format is a varint 0 or 1, so SignUp = true at tag 2 is written as 10 01
      /// and false as 10 00.
      /// </summary>
      private bool _SignUp;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SignUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool SignUp
      {
        get { return _SignUp; }
        set { _SignUp = value; }
      }
      private int _SignUpCount;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"SignUpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int SignUpCount
      {
        get { return _SignUpCount; }
        set { _SignUpCount = value; }
      }
      private int _LatestBattleId;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"LatestBattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int LatestBattleId
      {
        get { return _LatestBattleId; }
        set { _LatestBattleId = value; }
      }
      /// <summary>
      /// Tags 5, 6 and 7 share one pattern: null by default, skipped when null, and decoded back as
      /// null when absent, so each slot can be independently empty.
      /// </summary>
      private CSPlayerInfo _WinTop1Player = null;
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"WinTop1Player", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public CSPlayerInfo WinTop1Player
      {
        get { return _WinTop1Player; }
        set { _WinTop1Player = value; }
      }
      private CSPlayerInfo _WinTop2Player = null;
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"WinTop2Player", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public CSPlayerInfo WinTop2Player
      {
        get { return _WinTop2Player; }
        set { _WinTop2Player = value; }
      }
      private CSPlayerInfo _LoseTop1Player = null;
      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"LoseTop1Player", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public CSPlayerInfo LoseTop1Player
      {
        get { return _LoseTop1Player; }
        set { _LoseTop1Player = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
      /// <summary>
      /// BattleId and Stage are required. The four Going fields are optional ints defaulting to 0.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenState")]
    public class OpenState : global::ProtoBuf.IExtensible
    {
      public OpenState() {}
      
      private int _BattleId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int BattleId
      {
        get { return _BattleId; }
        set { _BattleId = value; }
      }
      private int _Stage;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Stage
      {
        get { return _Stage; }
        set { _Stage = value; }
      }
      /// <summary>
      /// Because 0 is both the default and unwritten, a value of 0 in any of the four optional
      /// Going fields cannot be told apart from an absent one after decoding.
      /// </summary>
      private int _LsGoingStage = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"LsGoingStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int LsGoingStage
      {
        get { return _LsGoingStage; }
        set { _LsGoingStage = value; }
      }
      private int _LsGoingGroup = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"LsGoingGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int LsGoingGroup
      {
        get { return _LsGoingGroup; }
        set { _LsGoingGroup = value; }
      }
      private int _CsGoingStage = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"CsGoingStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int CsGoingStage
      {
        get { return _CsGoingStage; }
        set { _CsGoingStage = value; }
      }
      private int _CsGoingGroup = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"CsGoingGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int CsGoingGroup
      {
        get { return _CsGoingGroup; }
        set { _CsGoingGroup = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
  /// <summary>
  /// Single required BattleId, so a request for battle 7 encodes as the two bytes 08 07.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleRequestRule")]
  public class OPCSBattleRequestRule : global::ProtoBuf.IExtensible
  {
    public OPCSBattleRequestRule() {}
    
    private int _BattleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BattleId
    {
      get { return _BattleId; }
      set { _BattleId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// ServerNames is its only, optional field. An instance whose ServerNames is "" serializes to
  /// zero bytes, and decoding zero bytes yields ServerNames == "".
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleRequestRuleRet")]
  public class OPCSBattleRequestRuleRet : global::ProtoBuf.IExtensible
  {
    public OPCSBattleRequestRuleRet() {}
    
    private string _ServerNames = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ServerNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ServerNames
    {
      get { return _ServerNames; }
      set { _ServerNames = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same shape and tag as OPCSBattleRequestRule, so the bytes alone do not show which of the two
  /// types was sent; the receiver has to know which type to decode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleRequestWorship")]
  public class OPCSBattleRequestWorship : global::ProtoBuf.IExtensible
  {
    public OPCSBattleRequestWorship() {}
    
    private int _BattleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BattleId
    {
      get { return _BattleId; }
      set { _BattleId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// All three int fields are required and written even when 0, so the encoded message always
  /// carries tags 1, 2 and 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleRequestWorshipRet")]
  public class OPCSBattleRequestWorshipRet : global::ProtoBuf.IExtensible
  {
    public OPCSBattleRequestWorshipRet() {}
    
    private int _PrimaryState;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PrimaryState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PrimaryState
    {
      get { return _PrimaryState; }
      set { _PrimaryState = value; }
    }
    private int _MiddleState;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MiddleState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MiddleState
    {
      get { return _MiddleState; }
      set { _MiddleState = value; }
    }
    private int _AdvancedState;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AdvancedState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AdvancedState
    {
      get { return _AdvancedState; }
      set { _AdvancedState = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Single required WorshipType at tag 1, encoded as a varint (for example, type 2 gives 08 02).
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleWorship")]
  public class OPCSBattleWorship : global::ProtoBuf.IExtensible
  {
    public OPCSBattleWorship() {}
    
    private int _WorshipType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"WorshipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WorshipType
    {
      get { return _WorshipType; }
      set { _WorshipType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Echoes WorshipType alongside the required WorshipSucc flag and WorshipState int. All three are
  /// written on every serialize.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleWorshipRet")]
  public class OPCSBattleWorshipRet : global::ProtoBuf.IExtensible
  {
    public OPCSBattleWorshipRet() {}
    
    private int _WorshipType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"WorshipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WorshipType
    {
      get { return _WorshipType; }
      set { _WorshipType = value; }
    }
    /// <summary>
    /// Required bool: false is still written (10 00), unlike an optional bool with a false default.
    /// </summary>
    private bool _WorshipSucc;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"WorshipSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool WorshipSucc
    {
      get { return _WorshipSucc; }
      set { _WorshipSucc = value; }
    }
    private int _WorshipState;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"WorshipState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WorshipState
    {
      get { return _WorshipState; }
      set { _WorshipState = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Only BattleId is required here; PlayerIdentify is optional with an empty-string default,
  /// whereas in OPCSBattleSignupRet it is required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleSignup")]
  public class OPCSBattleSignup : global::ProtoBuf.IExtensible
  {
    public OPCSBattleSignup() {}
    
    private string _PlayerIdentify = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PlayerIdentify
    {
      get { return _PlayerIdentify; }
      set { _PlayerIdentify = value; }
    }
    private int _BattleId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BattleId
    {
      get { return _BattleId; }
      set { _BattleId = value; }
    }
    private string _PlayerName = "";
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PlayerName
    {
      get { return _PlayerName; }
      set { _PlayerName = value; }
    }
    private string _ServerName = "";
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ServerName
    {
      get { return _ServerName; }
      set { _ServerName = value; }
    }
    /// <summary>
    /// PlayerLevel and PlayerItem follow the optional-int rule: 0 is not written and decodes back
    /// as 0.
    /// </summary>
    private int _PlayerLevel = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"PlayerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PlayerLevel
    {
      get { return _PlayerLevel; }
      set { _PlayerLevel = value; }
    }
    private int _PlayerItem = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"PlayerItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PlayerItem
    {
      get { return _PlayerItem; }
      set { _PlayerItem = value; }
    }
    /// <summary>
    /// Opaque bytes written length-delimited with no interpretation in this class. Null is the
    /// default and is left off the wire, so a receiver that sees no tag 7 gets null.
    /// </summary>
    private byte[] _BattleArrayObject = null;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"BattleArrayObject", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] BattleArrayObject
    {
      get { return _BattleArrayObject; }
      set { _BattleArrayObject = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// All four fields are required. PlayerIdentify has no initializer and stays null until assigned.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleSignupRet")]
  public class OPCSBattleSignupRet : global::ProtoBuf.IExtensible
  {
    public OPCSBattleSignupRet() {}
    
    private string _PlayerIdentify;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerIdentify
    {
      get { return _PlayerIdentify; }
      set { _PlayerIdentify = value; }
    }
    private bool _SignUp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SignUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool SignUp
    {
      get { return _SignUp; }
      set { _SignUp = value; }
    }
    private int _SignUpState;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SignUpState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SignUpState
    {
      get { return _SignUpState; }
      set { _SignUpState = value; }
    }
    private int _SignUpCount;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SignUpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SignUpCount
    {
      get { return _SignUpCount; }
      set { _SignUpCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same PlayerIdentify/BattleId pair and tags as OPCSBattleFetchAward's first two fields, but
  /// without RankType.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleRequestAwardInfo")]
  public class OPCSBattleRequestAwardInfo : global::ProtoBuf.IExtensible
  {
    public OPCSBattleRequestAwardInfo() {}
    
    private string _PlayerIdentify = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PlayerIdentify
    {
      get { return _PlayerIdentify; }
      set { _PlayerIdentify = value; }
    }
    private int _BattleId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BattleId
    {
      get { return _BattleId; }
      set { _BattleId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries two repeated lists of nested messages, tag 2 for awardInfo and tag 3 for BetAwardInfo,
  /// after the required PlayerIdentify.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleRequestAwardInfoRet")]
  public class OPCSBattleRequestAwardInfoRet : global::ProtoBuf.IExtensible
  {
    public OPCSBattleRequestAwardInfoRet() {}
    
    private string _PlayerIdentify;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerIdentify
    {
      get { return _PlayerIdentify; }
      set { _PlayerIdentify = value; }
    }
    /// <summary>
    /// A readonly list with a getter only: protobuf-net adds decoded items to this existing
    /// instance, so the property is never null. Decoding into an instance that already holds items
    /// adds to them. Each element is written as its own tag-2 entry, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<OPCSBattleRequestAwardInfoRet.AwardInfo> _awardInfo = new global::System.Collections.Generic.List<OPCSBattleRequestAwardInfoRet.AwardInfo>();
    [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.Default, Name=@"awardInfo")]
    public global::System.Collections.Generic.List<OPCSBattleRequestAwardInfoRet.AwardInfo> awardInfo
    {
      get { return _awardInfo; }
    }
  
    /// <summary>
    /// Same repeated-list handling as awardInfo, under tag 3. Element order on the wire follows the
    /// list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<OPCSBattleRequestAwardInfoRet.BetAward> _BetAwardInfo = new global::System.Collections.Generic.List<OPCSBattleRequestAwardInfoRet.BetAward>();
    [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.Default, Name=@"BetAwardInfo")]
    public global::System.Collections.Generic.List<OPCSBattleRequestAwardInfoRet.BetAward> BetAwardInfo
    {
      get { return _BetAwardInfo; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Element type of awardInfo. RankType, FinalStage and the Drawed flag are all required and
      /// written even at 0 or false.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AwardInfo")]
    public class AwardInfo : global::ProtoBuf.IExtensible
    {
      public AwardInfo() {}
      
      private int _RankType;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int RankType
      {
        get { return _RankType; }
        set { _RankType = value; }
      }
      private int _FinalStage;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FinalStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int FinalStage
      {
        get { return _FinalStage; }
        set { _FinalStage = value; }
      }
      private bool _Drawed;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Drawed", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool Drawed
      {
        get { return _Drawed; }
        set { _Drawed = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
      /// <summary>
      /// Element type of BetAwardInfo. All three fields are required; VsPlayer and BetPlayer have
      /// no initializers and stay null until assigned.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BetAward")]
    public class BetAward : global::ProtoBuf.IExtensible
    {
      public BetAward() {}
      
      /// <summary>
      /// Required nested message: when present it is embedded length-delimited under tag 1.
      /// </summary>
      private CSPlayerVSInfo _VsPlayer;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"VsPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public CSPlayerVSInfo VsPlayer
      {
        get { return _VsPlayer; }
        set { _VsPlayer = value; }
      }
      private string _BetPlayer;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BetPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string BetPlayer
      {
        get { return _BetPlayer; }
        set { _BetPlayer = value; }
      }
      private int _AwardState;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AwardState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int AwardState
      {
        get { return _AwardState; }
        set { _AwardState = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
  /// <summary>
  /// Names the award by BattleId and RankType, both required. PlayerIdentify is optional and
  /// defaults to "".
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleFetchAward")]
  public class OPCSBattleFetchAward : global::ProtoBuf.IExtensible
  {
    public OPCSBattleFetchAward() {}
    
    private string _PlayerIdentify = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PlayerIdentify
    {
      get { return _PlayerIdentify; }
      set { _PlayerIdentify = value; }
    }
    private int _BattleId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BattleId
    {
      get { return _BattleId; }
      set { _BattleId = value; }
    }
    private int _RankType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RankType
    {
      get { return _RankType; }
      set { _RankType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Echoes PlayerIdentify, BattleId and RankType from the request, adding FinalStage, FetchSucc
  /// and Drawed. All six are required and written on every serialize.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleFetchAwardRet")]
  public class OPCSBattleFetchAwardRet : global::ProtoBuf.IExtensible
  {
    public OPCSBattleFetchAwardRet() {}
    
    private string _PlayerIdentify;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerIdentify
    {
      get { return _PlayerIdentify; }
      set { _PlayerIdentify = value; }
    }
    private int _BattleId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BattleId
    {
      get { return _BattleId; }
      set { _BattleId = value; }
    }
    private int _RankType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RankType
    {
      get { return _RankType; }
      set { _RankType = value; }
    }
    private int _FinalStage;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"FinalStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FinalStage
    {
      get { return _FinalStage; }
      set { _FinalStage = value; }
    }
    private bool _FetchSucc;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"FetchSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool FetchSucc
    {
      get { return _FetchSucc; }
      set { _FetchSucc = value; }
    }
    /// <summary>
    /// Drawed is reported separately from FetchSucc, so the two flags can differ within one
    /// message.
    /// </summary>
    private bool _Drawed;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Drawed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool Drawed
    {
      get { return _Drawed; }
      set { _Drawed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three required fields with no paired request type in this namespace: PlayerIdentify, RankType
  /// and the DrawSucc flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleNotifyBattleAwardState")]
  public class OPCSBattleNotifyBattleAwardState : global::ProtoBuf.IExtensible
  {
    public OPCSBattleNotifyBattleAwardState() {}
    
    private string _PlayerIdentify;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerIdentify
    {
      get { return _PlayerIdentify; }
      set { _PlayerIdentify = value; }
    }
    private int _RankType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RankType
    {
      get { return _RankType; }
      set { _RankType = value; }
    }
    /// <summary>
    /// Required bool, written as 18 01 for true and 18 00 for false at tag 3.
    /// </summary>
    private bool _DrawSucc;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"DrawSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool DrawSucc
    {
      get { return _DrawSucc; }
      set { _DrawSucc = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
