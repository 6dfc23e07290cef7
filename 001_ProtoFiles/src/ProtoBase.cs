/*
 * Declares the protobuf-net message contracts for battle arrays, error reports, winners, reward
 * checks and player lists. Each class is a plain data holder: every property wraps a private
 * field, and the integer in ProtoMember is the tag that identifies the field on the wire. Required
 * members are always written; optional ones are skipped while they equal their DefaultValue.
 * OPCSBattleArrayInfoRet nests a PlayerSnapshotInfo message, and HPCS16PlayerInfoRet nests a
 * repeated list of CS16PlayerInfo. Every class keeps unrecognised fields in its own extension
 * object, so they survive a read followed by a re-write.
 */
namespace ProtoFiles
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
  using ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleArrayInfoRet")]
	  public partial class OPCSBattleArrayInfoRet : global::ProtoBuf.IExtensible
	  {
		  /// <summary>
		  /// There is no initializer, so a new instance holds null here, unlike the optional
		  /// PlayerIdentify members further down that start as an empty string. Code reading a
		  /// fresh instance must allow for null.
		  /// </summary>
		  private string _PlayerIdentify;
		  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  public string PlayerIdentify
		  {
			  get { return _PlayerIdentify; }
			  set { _PlayerIdentify = value; }
		  }
		  private bool _ResultOK;
		  /// <summary>
		  /// Required, so tag 2 is written even when false, as a one-byte varint 0 or 1. Messages
		  /// written by this class therefore always carry an explicit result.
		  /// </summary>
		  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ResultOK", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  public bool ResultOK
		  {
			  get { return _ResultOK; }
			  set { _ResultOK = value; }
		  }
		  /// <summary>
		  /// Nested message under tag 3, written as a length-delimited sub-message. Being optional
		  /// with DefaultValue(null), it is left out when null and stays null after reading a
		  /// message that lacks it.
		  /// </summary>
		  private PlayerSnapshotInfo _PlayerInfo;
		  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PlayerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue(null)]
		  public PlayerSnapshotInfo PlayerInfo
		  {
			  get { return _PlayerInfo; }
			  set { _PlayerInfo = value; }
		  }
		  /// <summary>
		  /// Stores fields the reader met whose tag numbers match no member here, so a message can
		  /// be read and written back without losing them. The explicit interface method creates
		  /// this store lazily and only when createIfMissing is true; otherwise it may return null.
		  /// </summary>
		  private global::ProtoBuf.IExtension extensionObject;
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	  }
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OPCSBattleUpdateBattleArray")]
	  public partial class OPCSBattleUpdateBattleArray : global::ProtoBuf.IExtensible
	  {

		  /// <summary>
		  /// The string starts as "" and is marked DefaultValue(""), so the serializer skips it
		  /// while it is empty. A reader that finds no tag 1 leaves it as "" rather than null.
		  /// PlayerName and ServerName below follow the same pattern.
		  /// </summary>
		  private string _PlayerIdentify = "";
		  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string PlayerIdentify
		  {
			  get { return _PlayerIdentify; }
			  set { _PlayerIdentify = value; }
		  }
		  private string _PlayerName = "";
		  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string PlayerName
		  {
			  get { return _PlayerName; }
			  set { _PlayerName = value; }
		  }
		  private string _ServerName = "";
		  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string ServerName
		  {
			  get { return _ServerName; }
			  set { _ServerName = value; }
		  }
		  /// <summary>
		  /// TwosComplement writes the int as a plain varint: 5 takes one byte, 300 takes two, and
		  /// any negative value is sign-extended and takes ten bytes. As an optional member with
		  /// default 0, a level of 0 is not sent at all.
		  /// </summary>
		  private int _PlayerLevel;
		  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PlayerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(int))]
		  public int PlayerLevel
		  {
			  get { return _PlayerLevel; }
			  set { _PlayerLevel = value; }
		  }
		  /// <summary>
		  /// Same encoding as PlayerLevel. A 0 here is indistinguishable on the wire from an absent
		  /// field, so receivers see 0 in both cases.
		  /// </summary>
		  private int _PlayerItem;
		  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PlayerItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(int))]
		  public int PlayerItem
		  {
			  get { return _PlayerItem; }
			  set { _PlayerItem = value; }
		  }
		  /// <summary>
		  /// Byte payload under tag 6, written length-prefixed and passed through as-is by this
		  /// class; null means it is not sent. The getter hands out the stored array itself, so
		  /// changing its contents after assignment changes what will be serialized.
		  /// </summary>
		  private byte[] _BattleArrayObject;
		  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BattleArrayObject", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"OPCSBattleUpdateBattleArrayRet")]
	  public partial class OPCSBattleUpdateBattleArrayRet : global::ProtoBuf.IExtensible
	  {

		  /// <summary>
		  /// Unlike in OPCSBattleArrayInfoRet, PlayerIdentify here is optional and starts empty, so
		  /// it is omitted while empty. ResultOK below stays required and is always written.
		  /// </summary>
		  private string _PlayerIdentify = "";
		  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string PlayerIdentify
		  {
			  get { return _PlayerIdentify; }
			  set { _PlayerIdentify = value; }
		  }
		  private bool _ResultOK;
		  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ResultOK", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  public bool ResultOK
		  {
			  get { return _ResultOK; }
			  set { _ResultOK = value; }
		  }
		  private global::ProtoBuf.IExtension extensionObject;
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	  }
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"OPCSServerErrorReporter")]
	  public partial class OPCSServerErrorReporter : global::ProtoBuf.IExtensible
	  {
		  /// <summary>
		  /// This is the only member and it is required, so every serialized instance carries tag 1
		  /// even when the code is 0. Negative codes cost ten bytes under TwosComplement.
		  /// </summary>
		  private int _ErrorCode;
		  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  public int ErrorCode
		  {
			  get { return _ErrorCode; }
			  set { _ErrorCode = value; }
		  }
		  private global::ProtoBuf.IExtension extensionObject;
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	  }
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"OPCSWinnerIdentify")]
	  public partial class OPCSWinnerIdentify : global::ProtoBuf.IExtensible
	  {
		  /// <summary>
		  /// Three optional identifiers under tags 1 to 3, each starting empty and skipped while
		  /// empty, so a message may carry any subset of them. A reader cannot tell an empty
		  /// identifier from one that was never sent.
		  /// </summary>
		  private string _WinTop1PlayerIdentify = "";
		  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"WinTop1PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string WinTop1PlayerIdentify
		  {
			  get { return _WinTop1PlayerIdentify; }
			  set { _WinTop1PlayerIdentify = value; }
		  }
		  private string _WinTop2PlayerIdentify = "";
		  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"WinTop2PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string WinTop2PlayerIdentify
		  {
			  get { return _WinTop2PlayerIdentify; }
			  set { _WinTop2PlayerIdentify = value; }
		  }
		  private string _LoseTop1PlayerIdentify = "";
		  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"LoseTop1PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string LoseTop1PlayerIdentify
		  {
			  get { return _LoseTop1PlayerIdentify; }
			  set { _LoseTop1PlayerIdentify = value; }
		  }
		  private global::ProtoBuf.IExtension extensionObject;
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	  }
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"OPCSWinnerOnlineCallCs")]
	  public partial class OPCSWinnerOnlineCallCs : global::ProtoBuf.IExtensible
	  {
		  /// <summary>
		  /// All three members of this class are required and have no initializer, so
		  /// WinnerIdentify and WinnerName start as null and WinnerType as 0 until they are set.
		  /// </summary>
		  private string _WinnerIdentify;
		  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"WinnerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  public string WinnerIdentify
		  {
			  get { return _WinnerIdentify; }
			  set { _WinnerIdentify = value; }
		  }
      
      /// <summary>
      /// Fields are matched on the wire by tag number, not by member name or declaration order. The
      /// 1, 2, 3 numbering must stay fixed for existing readers and writers to agree.
      /// </summary>
      private int _WinnerType;
		  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"WinnerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  public int WinnerType
		  {
			  get { return _WinnerType; }
			  set { _WinnerType = value; }
		  }
		  private string _WinnerName;
		  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"WinnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  public string WinnerName
		  {
			  get { return _WinnerName; }
			  set { _WinnerName = value; }
		  }
		  private global::ProtoBuf.IExtension extensionObject;
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	  }
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"OPCSWinnerOnlineNotifyGs")]
	  public partial class OPCSWinnerOnlineNotifyGs : global::ProtoBuf.IExtensible
	  {
		  /// <summary>
		  /// The required members here have no initializers, so a new instance holds 0 for the ints
		  /// and null for PlayerName and ServerName until they are assigned.
		  /// </summary>
		  private int _BattleId;
		  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  public int BattleId
		  {
			  get { return _BattleId; }
			  set { _BattleId = value; }
		  }
      
      private string _PlayerName;
		  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  public string PlayerName
		  {
			  get { return _PlayerName; }
			  set { _PlayerName = value; }
		  }
      
      private string _ServerName;
		  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  public string ServerName
		  {
			  get { return _ServerName; }
			  set { _ServerName = value; }
		  }
      
      private int _WinnerType;
		  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"WinnerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  public int WinnerType
		  {
			  get { return _WinnerType; }
			  set { _WinnerType = value; }
		  }
      
      /// <summary>
      /// ItemId under tag 5 is the one optional member, with default 0. An ItemId of 0 is never
      /// written, and a reader that finds no tag 5 keeps the initial 0.
      /// </summary>
      private int _ItemId;
		  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(int))]
		  public int ItemId
		  {
			  get { return _ItemId; }
			  set { _ItemId = value; }
		  }
		  private global::ProtoBuf.IExtension extensionObject;
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	  }
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSRewardCheck")]
	  public partial class CSRewardCheck : global::ProtoBuf.IExtensible
	  {
		  /// <summary>
		  /// ServerIdentify is the sole member and is required. A serialized message is just tag 1
		  /// followed by the length-prefixed string.
		  /// </summary>
		  private string _ServerIdentify;
		  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ServerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  public string ServerIdentify
		  {
			  get { return _ServerIdentify; }
			  set { _ServerIdentify = value; }
		  }
		  private global::ProtoBuf.IExtension extensionObject;
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	  }
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS16PlayerInfo")]
	  public partial class CS16PlayerInfo : global::ProtoBuf.IExtensible
	  {
		  /// <summary>
		  /// Every member of this class is required, tags 1 to 7. The ints use plain varints, so a
		  /// positive value such as FightValue grows to at most five bytes, and a negative one
		  /// takes ten.
		  /// </summary>
		  private string _ServerName;
		  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  public string ServerName
		  {
			  get { return _ServerName; }
			  set { _ServerName = value; }
		  }
      
      private string _PlayerName;
		  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  public string PlayerName
		  {
			  get { return _PlayerName; }
			  set { _PlayerName = value; }
		  }
      
      private int _RoleItemId;
		  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RoleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  public int RoleItemId
		  {
			  get { return _RoleItemId; }
			  set { _RoleItemId = value; }
		  }
		  private int _PlayerLevel;
		  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"PlayerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  public int PlayerLevel
		  {
			  get { return _PlayerLevel; }
			  set { _PlayerLevel = value; }
		  }
		  /// <summary>
		  /// Index travels as an ordinary int field. Nothing in this class ties it to the entry's
		  /// position in HPCS16PlayerInfoRet.Players, so the two can differ.
		  /// </summary>
		  private int _Index;
		  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  public int Index
		  {
			  get { return _Index; }
			  set { _Index = value; }
		  }
		  private string _PlayerIdentify;
		  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  public string PlayerIdentify
		  {
			  get { return _PlayerIdentify; }
			  set { _PlayerIdentify = value; }
		  }
		  private int _FightValue;
		  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"FightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  public int FightValue
		  {
			  get { return _FightValue; }
			  set { _FightValue = value; }
		  }
		  private global::ProtoBuf.IExtension extensionObject;
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	  }
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HPCS16PlayerInfo")]
	  public partial class HPCS16PlayerInfo : global::ProtoBuf.IExtensible
	  {
		  /// <summary>
		  /// Type and BattleId are required and always written. PlayerIdentify below is optional,
		  /// empty by default and left out while empty.
		  /// </summary>
		  private int _Type;
		  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  public int Type
		  {
			  get { return _Type; }
			  set { _Type = value; }
		  }
		  private int _BattleId;
		  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  public int BattleId
		  {
			  get { return _BattleId; }
			  set { _BattleId = value; }
		  }
      
      private string _PlayerIdentify = "";
		  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string PlayerIdentify
		  {
			  get { return _PlayerIdentify; }
			  set { _PlayerIdentify = value; }
		  }
		  private global::ProtoBuf.IExtension extensionObject;
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	  }
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HPCS16PlayerInfoRet")]
	  public partial class HPCS16PlayerInfoRet : global::ProtoBuf.IExtensible
	  {
		  /// <summary>
		  /// Repeated field: each CS16PlayerInfo is written as its own length-delimited tag-1 entry
		  /// in list order, and an empty list writes nothing. The list is readonly with no setter,
		  /// so deserialization adds items to the existing instance; reading into an object that
		  /// already holds players appends to them instead of replacing them.
		  /// </summary>
		  private readonly global::System.Collections.Generic.List<CS16PlayerInfo> _Players = new global::System.Collections.Generic.List<CS16PlayerInfo>();
		  [global::ProtoBuf.ProtoMember(1, Name=@"Players", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  public global::System.Collections.Generic.List<CS16PlayerInfo> Players
		  {
			  get { return _Players; }
		  }
  
      
      /// <summary>
      /// Optional string under tag 2, starting empty and omitted while empty. Tag order, not
      /// position relative to the list, decides where it appears on the wire.
      /// </summary>
      private string _PlayerIdentify = "";
		  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string PlayerIdentify
		  {
			  get { return _PlayerIdentify; }
			  set { _PlayerIdentify = value; }
		  }
		  private global::ProtoBuf.IExtension extensionObject;
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	  }

}
