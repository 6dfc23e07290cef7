/*
 * Defines a protobuf-net message carrying one required integer, BattleId, under tag 1.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceTeamFightReport")]
    [global::System.Serializable()]
    public class HPAllianceTeamFightReport : global::ProtoBuf.IExtensible
    {
        
        private int _BattleId;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPAllianceTeamFightReport()
        {
        }
        
        /// <summary>
        /// Encoded as a plain varint and written even when 0. A negative id would take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="BattleId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int BattleId
        {
            get
            {
                return _BattleId;
            }
            set
            {
                _BattleId = value;
            }
        }
        /// <summary>
        /// Unknown tags read into this message are stored through this method.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
