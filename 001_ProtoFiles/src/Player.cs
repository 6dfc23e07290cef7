/*
 * Defines protobuf-net contracts for a player snapshot and for the request and reply pairs that
 * fetch another player's snapshot or one mercenary's details. PlayerSnapshotInfo is the aggregate:
 * it nests PlayerInfo, RoleInfo, EquipInfo, SkillInfo, AllianceInfo, TitleInfo and RoleRingInfo
 * messages, each written as a length-prefixed sub-message. HPSeeOtherPlayerInfoRet wraps a whole
 * snapshot. HPSeeMercenaryInfoRet reuses the RoleInfo, RoleRingInfo and EquipInfo shapes. A change
 * to those nested contracts therefore changes every message here that embeds them.
 */
#pragma warning disable CS1591, CS0612

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerSnapshotInfo")]
    public class PlayerSnapshotInfo : global::ProtoBuf.IExtensible
    {
        public PlayerSnapshotInfo() {}
        
        /// <summary>
        /// Required int on tag 1. This class stores it as given and does no comparison or check on
        /// it.
        /// </summary>
        private int _Version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private int _PlayerId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        /// <summary>
        /// Starts null, and nothing in this class creates it. The property stays null unless a
        /// value is assigned or tag 3 is read, so check for null before dereferencing.
        /// </summary>
        private PlayerInfo _PlayerInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"PlayerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerInfo PlayerInfo
        {
            get { return _PlayerInfo; }
            set { _PlayerInfo = value; }
        }
        /// <summary>
        /// Written as key byte 0x22 (field 4, wire type 2), then the length, then the RoleInfo
        /// bytes. The same RoleInfo type is reused for the mercenary list at tag 9.
        /// </summary>
        private RoleInfo _MainRoleInfo = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MainRoleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleInfo MainRoleInfo
        {
            get { return _MainRoleInfo; }
            set { _MainRoleInfo = value; }
        }
        /// <summary>
        /// Each EquipInfo becomes its own tag-5 length-prefixed entry. On read, entries are
        /// appended to this list in arrival order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EquipInfo> _EquipInfo = new global::System.Collections.Generic.List<EquipInfo>();
        [global::ProtoBuf.ProtoMember(5, Name=@"EquipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EquipInfo> EquipInfo
        {
            get { return _EquipInfo; }
        }
  
        private readonly global::System.Collections.Generic.List<SkillInfo> _SkillInfo = new global::System.Collections.Generic.List<SkillInfo>();
        [global::ProtoBuf.ProtoMember(6, Name=@"SkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SkillInfo> SkillInfo
        {
            get { return _SkillInfo; }
        }
  
        /// <summary>
        /// Optional: IsRequired false plus DefaultValue(null) means a null AllianceInfo is left off
        /// the wire. A reader that gets no tag 7 keeps null, so null here means "not sent".
        /// </summary>
        private AllianceInfo _AllianceInfo = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"AllianceInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AllianceInfo AllianceInfo
        {
            get { return _AllianceInfo; }
            set { _AllianceInfo = value; }
        }
        /// <summary>
        /// Optional on tag 8 with the same null-when-absent rule as AllianceInfo.
        /// </summary>
        private TitleInfo _TitleInfo = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"TitleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TitleInfo TitleInfo
        {
            get { return _TitleInfo; }
            set { _TitleInfo = value; }
        }
        /// <summary>
        /// Uses the same RoleInfo type as MainRoleInfo, so each mercenary entry carries the same
        /// fields as the main role. Entry order is kept.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleInfo> _MercenaryInfo = new global::System.Collections.Generic.List<RoleInfo>();
        [global::ProtoBuf.ProtoMember(9, Name=@"MercenaryInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleInfo> MercenaryInfo
        {
            get { return _MercenaryInfo; }
        }
  
        private readonly global::System.Collections.Generic.List<RoleRingInfo> _RingInfos = new global::System.Collections.Generic.List<RoleRingInfo>();
        [global::ProtoBuf.ProtoMember(10, Name=@"RingInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleRingInfo> RingInfos
        {
            get { return _RingInfos; }
        }
  
        /// <summary>
        /// Optional int: 0 equals DefaultValue and is omitted. A sent 0 and a missing field both
        /// read back as 0, so a receiver cannot tell them apart.
        /// </summary>
        private int _LastLogoutTime = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"LastLogoutTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LastLogoutTime
        {
            get { return _LastLogoutTime; }
            set { _LastLogoutTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Request holding only the target player's id on tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSeeOtherPlayerInfo")]
    public class HPSeeOtherPlayerInfo : global::ProtoBuf.IExtensible
    {
        public HPSeeOtherPlayerInfo() {}
        
        private int _PlayerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSeeOtherPlayerInfoRet")]
    public class HPSeeOtherPlayerInfoRet : global::ProtoBuf.IExtensible
    {
        public HPSeeOtherPlayerInfoRet() {}
        
        /// <summary>
        /// Has no initializer, but the reference still defaults to null until it is assigned or
        /// read from tag 1.
        /// </summary>
        private PlayerSnapshotInfo _PlayerInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerSnapshotInfo PlayerInfo
        {
            get { return _PlayerInfo; }
            set { _PlayerInfo = value; }
        }
        /// <summary>
        /// The three bools on tags 2 to 4 are required, so false is sent explicitly: IsFriend false
        /// encodes as 0x10 0x00.
        /// </summary>
        private bool _IsFriend;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsFriend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsFriend
        {
            get { return _IsFriend; }
            set { _IsFriend = value; }
        }
        private bool _IsShield;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsShield", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsShield
        {
            get { return _IsShield; }
            set { _IsShield = value; }
        }
        private bool _IsSendAllow;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"IsSendAllow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsSendAllow
        {
            get { return _IsSendAllow; }
            set { _IsSendAllow = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Request naming both the owning player and the mercenary; both ids are required varints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSeeMercenaryInfo")]
    public class HPSeeMercenaryInfo : global::ProtoBuf.IExtensible
    {
        public HPSeeMercenaryInfo() {}
        
        private int _PlayerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private int _MercenaryId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MercenaryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MercenaryId
        {
            get { return _MercenaryId; }
            set { _MercenaryId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSeeMercenaryInfoRet")]
    public class HPSeeMercenaryInfoRet : global::ProtoBuf.IExtensible
    {
        public HPSeeMercenaryInfoRet() {}
        
        private RoleInfo _MercenaryInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MercenaryInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleInfo MercenaryInfo
        {
            get { return _MercenaryInfo; }
            set { _MercenaryInfo = value; }
        }
        /// <summary>
        /// RingInfos and EquipInfo mirror tags 10 and 5 of PlayerSnapshotInfo but sit at tags 2 and
        /// 3 here. The same element types therefore carry different field numbers in the two
        /// messages.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleRingInfo> _RingInfos = new global::System.Collections.Generic.List<RoleRingInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"RingInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleRingInfo> RingInfos
        {
            get { return _RingInfos; }
        }
  
        private readonly global::System.Collections.Generic.List<EquipInfo> _EquipInfo = new global::System.Collections.Generic.List<EquipInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"EquipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EquipInfo> EquipInfo
        {
            get { return _EquipInfo; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612
