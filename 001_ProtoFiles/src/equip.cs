/*
 * Declares the protobuf-net contracts for equipment data. EquipInfo describes one item and nests
 * lists of GemInfo and EquipAttr, and each EquipAttr in turn holds an Attr message.
 * HPEquipInfoSync carries a list of EquipInfo, while the dress and enhance messages refer to an
 * item by a long EquipId. Each property wraps a private field, required members are always
 * written, and optional ones are skipped while they equal their DefaultValue. Every class keeps
 * unrecognised fields in an extension object so they survive a read and re-write.
 */
namespace ProtoFiles
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EquipAttr")]
  public partial class EquipAttr : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// AttrGrade is a required plain varint int, so it is written even when 0.
    /// </summary>
    private int _AttrGrade;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AttrGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AttrGrade
    {
      get { return _AttrGrade; }
      set { _AttrGrade = value; }
    }
    /// <summary>
    /// Required nested message written length-delimited under tag 2. It starts as null because
    /// there is no initializer.
    /// </summary>
    private Attr _AttrData;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AttrData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Attr AttrData
    {
      get { return _AttrData; }
      set { _AttrData = value; }
    }
    /// <summary>
    /// Same lazily created unknown-field store as every contract here; it stays null until the
    /// serializer or a caller asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GemInfo")]
  public partial class GemInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Pos is required and always sent. GemItemId below is optional, so a gem entry whose GemItemId
    /// is 0 carries only its position on the wire.
    /// </summary>
    private int _Pos;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Pos
    {
      get { return _Pos; }
      set { _Pos = value; }
    }
    private int _GemItemId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GemItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GemItemId
    {
      get { return _GemItemId; }
      set { _GemItemId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EquipInfo")]
  public partial class EquipInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Id is a long written as a plain varint of one to ten bytes. The int EquipId below is a
    /// different field from the long EquipId members of HPEquipDress and HPEquipEnhance.
    /// </summary>
    private long _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _EquipId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int EquipId
    {
      get { return _EquipId; }
      set { _EquipId = value; }
    }
    /// <summary>
    /// Fields 3 to 6 are required ints and are always written, 0 included.
    /// </summary>
    private int _Strength;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Strength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Strength
    {
      get { return _Strength; }
      set { _Strength = value; }
    }
    private int _StarLevel;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"StarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StarLevel
    {
      get { return _StarLevel; }
      set { _StarLevel = value; }
    }
    private int _StarExp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"StarExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StarExp
    {
      get { return _StarExp; }
      set { _StarExp = value; }
    }
    private int _GodlyAttrId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"GodlyAttrId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GodlyAttrId
    {
      get { return _GodlyAttrId; }
      set { _GodlyAttrId = value; }
    }
    /// <summary>
    /// Read-only repeated members: gems go under tag 7 and attributes under tag 8, one
    /// length-delimited entry per element in list order. Deserializing into an existing instance
    /// appends to these lists instead of clearing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GemInfo> _GemInfos = new global::System.Collections.Generic.List<GemInfo>();
    [global::ProtoBuf.ProtoMember(7, Name=@"GemInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GemInfo> GemInfos
    {
      get { return _GemInfos; }
    }

    private readonly global::System.Collections.Generic.List<EquipAttr> _AttrInfos = new global::System.Collections.Generic.List<EquipAttr>();
    [global::ProtoBuf.ProtoMember(8, Name=@"AttrInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipAttr> AttrInfos
    {
      get { return _AttrInfos; }
    }
  
    /// <summary>
    /// Status and Score are required, with tags 9 and 10. Fields are written in tag-number order,
    /// so these follow the two lists on the wire.
    /// </summary>
    private int _Status;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Status
    {
      get { return _Status; }
      set { _Status = value; }
    }
    private int _Score;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Score
    {
      get { return _Score; }
      set { _Score = value; }
    }
    /// <summary>
    /// Optional bool, sent only when true, because false matches its DefaultValue.
    /// </summary>
    private bool _Lock;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Lock", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool Lock
    {
      get { return _Lock; }
      set { _Lock = value; }
    }
    /// <summary>
    /// Tags 12 to 15 are optional ints skipped while 0, so an item that never sets them adds no
    /// bytes for them. A reader that finds none keeps 0.
    /// </summary>
    private int _StarLevel2;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"StarLevel2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int StarLevel2
    {
      get { return _StarLevel2; }
      set { _StarLevel2 = value; }
    }
    private int _StarExp2;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"StarExp2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int StarExp2
    {
      get { return _StarExp2; }
      set { _StarExp2 = value; }
    }
    private int _GodlyAttrId2;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"GodlyAttrId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GodlyAttrId2
    {
      get { return _GodlyAttrId2; }
      set { _GodlyAttrId2 = value; }
    }
    private int _RelateSuitId;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"RelateSuitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RelateSuitId
    {
      get { return _RelateSuitId; }
      set { _RelateSuitId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HPEquipInfoSync")]
  public partial class HPEquipInfoSync : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Repeated list of full EquipInfo records under tag 1, and an empty list writes nothing. The
    /// list instance is fixed, so callers fill it with Add rather than assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipInfo> _EquipInfos = new global::System.Collections.Generic.List<EquipInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"EquipInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipInfo> EquipInfos
    {
      get { return _EquipInfos; }
    }
      
    /// <summary>
    /// Optional flag under tag 2, sent only when true.
    /// </summary>
    private bool _IsReward;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsReward
    {
      get { return _IsReward; }
      set { _IsReward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HPEquipDress")]
  public partial class HPEquipDress : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All three members are required. EquipId here is a long, the same type as EquipInfo.Id,
    /// whereas EquipInfo.EquipId is an int.
    /// </summary>
    private long _EquipId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long EquipId
    {
      get { return _EquipId; }
      set { _EquipId = value; }
    }
    private int _RoleId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RoleId
    {
      get { return _RoleId; }
      set { _RoleId = value; }
    }
    private int _Type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HPEquipDressRet")]
  public partial class HPEquipDressRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// OnEquipId and OffEquipId are optional with default 0, so either is omitted when 0. A reader
    /// gets 0 both when 0 was sent and when the field was absent. RoleId stays required.
    /// </summary>
    private long _OnEquipId;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"OnEquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long OnEquipId
    {
      get { return _OnEquipId; }
      set { _OnEquipId = value; }
    }
    private int _RoleId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RoleId
    {
      get { return _RoleId; }
      set { _RoleId = value; }
    }
    private long _OffEquipId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OffEquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long OffEquipId
    {
      get { return _OffEquipId; }
      set { _OffEquipId = value; }
    }
      
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HPEquipEnhance")]
  public partial class HPEquipEnhance : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Single required long under tag 1, always written even when 0.
    /// </summary>
    private long _EquipId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long EquipId
    {
      get { return _EquipId; }
      set { _EquipId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 


  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HPEquipEnhanceRet")]
  public partial class HPEquipEnhanceRet : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same shape as HPEquipEnhance: one required long EquipId under tag 1, with unknown fields
    /// kept in the extension object.
    /// </summary>
    private long _EquipId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long EquipId
    {
      get { return _EquipId; }
      set { _EquipId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
}
