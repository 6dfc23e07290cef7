/*
 * Defines a protobuf-net message carrying one required integer, AllianceId, under tag 1.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceTeamDetail")]
    [global::System.Serializable()]
    public class HPAllianceTeamDetail : global::ProtoBuf.IExtensible
    {
        
        private int _AllianceId;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPAllianceTeamDetail()
        {
        }
        
        /// <summary>
        /// Required, so the key byte 0x08 and the value are sent even when AllianceId is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="AllianceId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int AllianceId
        {
            get
            {
                return _AllianceId;
            }
            set
            {
                _AllianceId = value;
            }
        }
        /// <summary>
        /// Lets the library keep fields whose tags are not declared here, creating storage only on
        /// request.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
