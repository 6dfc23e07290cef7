/*
 * Defines protobuf-net contracts for team battle state and team membership sync. HPTeamBattleSyncS
 * is a flat set of five required ints. HPTeamMemberSyncS carries a repeated list of MemberInfo
 * entries next to a required kick count. Each MemberInfo holds a player's config id, player id,
 * name, fight value, skill config ids and captain value. IsJoin and IsCaptain are typed int rather
 * than bool, so any int value, not only 0 and 1, can travel on the wire.
 */
#pragma warning disable CS1591, CS0612

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPTeamBattleSyncS")]
    public class HPTeamBattleSyncS : global::ProtoBuf.IExtensible
    {
        public HPTeamBattleSyncS() {}
        
        /// <summary>
        /// The lower-case property name matches the Name in the attribute. The encoding depends
        /// only on tag 1, so renaming the C# property leaves the wire format unchanged, but
        /// changing the tag does not.
        /// </summary>
        private int _stageId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }
        /// <summary>
        /// BattleState and Period are plain required ints with no enum or range check here; they
        /// are written as given.
        /// </summary>
        private int _BattleState;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BattleState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BattleState
        {
            get { return _BattleState; }
            set { _BattleState = value; }
        }
        private int _Period;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Period", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Period
        {
            get { return _Period; }
            set { _Period = value; }
        }
        /// <summary>
        /// An int rather than a bool, so any value is accepted and written: 2 encodes as 0x20 0x02.
        /// Readers should not assume only 0 or 1.
        /// </summary>
        private int _IsJoin;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"IsJoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IsJoin
        {
            get { return _IsJoin; }
            set { _IsJoin = value; }
        }
        private int _IsCaptain;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"IsCaptain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IsCaptain
        {
            get { return _IsCaptain; }
            set { _IsCaptain = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MemberInfo")]
    public class MemberInfo : global::ProtoBuf.IExtensible
    {
        public MemberInfo() {}
        
        private int _RoleCfgId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RoleCfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoleCfgId
        {
            get { return _RoleCfgId; }
            set { _RoleCfgId = value; }
        }
        private int _PlayerId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        /// <summary>
        /// Required string with no initializer: it stays null until it is set or read from tag 3.
        /// </summary>
        private string _PlayerName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerName
        {
            get { return _PlayerName; }
            set { _PlayerName = value; }
        }
        private int _FightValue;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"FightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FightValue
        {
            get { return _FightValue; }
            set { _FightValue = value; }
        }
        /// <summary>
        /// Repeated ints on tag 5, one tag-and-varint pair per id, filled in place on read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _SkillCfgId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"SkillCfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> SkillCfgId
        {
            get { return _SkillCfgId; }
        }
  
        /// <summary>
        /// The same int-typed captain value as in HPTeamBattleSyncS, but here on tag 6.
        /// </summary>
        private int _IsCaptain;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"IsCaptain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IsCaptain
        {
            get { return _IsCaptain; }
            set { _IsCaptain = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPTeamMemberSyncS")]
    public class HPTeamMemberSyncS : global::ProtoBuf.IExtensible
    {
        public HPTeamMemberSyncS() {}
        
        /// <summary>
        /// Each MemberInfo is a separate length-prefixed entry under tag 1, in list order. An empty
        /// list writes no tag 1 at all, so a reader sees an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MemberInfo> _MemberInfo = new global::System.Collections.Generic.List<MemberInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"MemberInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MemberInfo> MemberInfo
        {
            get { return _MemberInfo; }
        }
  
        /// <summary>
        /// Required, so a KickCount of 0 is still sent.
        /// </summary>
        private int _KickCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"KickCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KickCount
        {
            get { return _KickCount; }
            set { _KickCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612
