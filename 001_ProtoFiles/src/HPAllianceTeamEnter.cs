/*
 * Defines a protobuf-net message whose only member, Version, is optional with a default of 1.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceTeamEnter")]
    [global::System.Serializable()]
    public class HPAllianceTeamEnter : global::ProtoBuf.IExtensible
    {
        
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Starts at 1, matching DefaultValue(1). A Version of 1 is not written, so an empty
        /// payload still reads back as 1, while Version 0 is sent explicitly as 0x08 0x00.
        /// </summary>
        private int _Version = 1;
        
        public HPAllianceTeamEnter()
        {
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(1)]
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Version
        {
            get
            {
                return _Version;
            }
            set
            {
                _Version = value;
            }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
