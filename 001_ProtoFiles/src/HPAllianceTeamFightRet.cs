/*
 * Bundles a repeated list of AFDetailUnit entries with a required FightGroup, two optional names
 * and a required flag in one protobuf-net message. The two names default to empty strings rather
 * than null, so they read back as "" when absent. The list is filled in place and never null.
 */
namespace ProtoFiles
{
    
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceTeamFightRet")]
    [global::System.Serializable()]
    public class HPAllianceTeamFightRet : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Created once. Deserialization adds items to it rather than swapping in a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AFDetailUnit> _DetailUnit = new global::System.Collections.Generic.List<AFDetailUnit>();
        
        private FightGroup _FightGroup;
        
        /// <summary>
        /// Initialized to "" to match DefaultValue(""). An empty name is not written, and a reader
        /// that gets no tag 3 still holds "" instead of null.
        /// </summary>
        private string _LeftName = "";
        
        private string _RightName = "";
        
        private bool _IsSelfCurBattle;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPAllianceTeamFightRet()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="DetailUnit", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AFDetailUnit> DetailUnit
        {
            get
            {
                return this._DetailUnit;
            }
        }
        
        /// <summary>
        /// Required enum, sent as its integer varint on every write, even for the enum's zero
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="FightGroup", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public FightGroup FightGroup
        {
            get
            {
                return _FightGroup;
            }
            set
            {
                _FightGroup = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="LeftName", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string LeftName
        {
            get
            {
                return _LeftName;
            }
            set
            {
                _LeftName = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="RightName", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string RightName
        {
            get
            {
                return _RightName;
            }
            set
            {
                _RightName = value;
            }
        }
        
        /// <summary>
        /// Required bool, written as varint 0 or 1 on every serialization, so false still costs two
        /// bytes here (0x28 0x00).
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=true, Name="IsSelfCurBattle", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool IsSelfCurBattle
        {
            get
            {
                return _IsSelfCurBattle;
            }
            set
            {
                _IsSelfCurBattle = value;
            }
        }
        
        /// <summary>
        /// Returns the store for undeclared tags, created lazily.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
