/*
 * Defines a protobuf-net message with a required integer, UnitId, and an optional flag,
 * IsLastSession.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceTeamFight")]
    [global::System.Serializable()]
    public class HPAllianceTeamFight : global::ProtoBuf.IExtensible
    {
        
        private int _UnitId;
        
        /// <summary>
        /// No initializer, so it starts false, which matches its DefaultValue. False is therefore
        /// both the fresh value and what a reader gets when tag 2 is absent.
        /// </summary>
        private bool _IsLastSession;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPAllianceTeamFight()
        {
        }
        
        /// <summary>
        /// Always written: UnitId 0 becomes 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="UnitId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int UnitId
        {
            get
            {
                return _UnitId;
            }
            set
            {
                _UnitId = value;
            }
        }
        
        /// <summary>
        /// Only true reaches the wire, as 0x10 0x01 for tag 2.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="IsLastSession", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool IsLastSession
        {
            get
            {
                return _IsLastSession;
            }
            set
            {
                _IsLastSession = value;
            }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
