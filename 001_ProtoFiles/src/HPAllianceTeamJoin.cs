/*
 * Defines a protobuf-net message holding one required integer, TeamIndex, under tag 1.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceTeamJoin")]
    [global::System.Serializable()]
    public class HPAllianceTeamJoin : global::ProtoBuf.IExtensible
    {
        
        private int _TeamIndex;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPAllianceTeamJoin()
        {
        }
        
        /// <summary>
        /// Written on every serialization. No range check happens here, so any int is accepted,
        /// including negatives that take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="TeamIndex", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int TeamIndex
        {
            get
            {
                return _TeamIndex;
            }
            set
            {
                _TeamIndex = value;
            }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
