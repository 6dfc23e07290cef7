/*
 * Defines a protobuf-net message with a required flag, an optional nested AllianceMember and an
 * optional flag that defaults to false. Only HasAlliance is always written. The other two are sent
 * only when they hold a non-default value.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceEnterS")]
    [global::System.Serializable()]
    public class HPAllianceEnterS : global::ProtoBuf.IExtensible
    {
        
        private bool _HasAlliance;
        
        /// <summary>
        /// Null by default, so nothing is written for tag 2 until a value is assigned. A reader
        /// that did not receive the tag sees null.
        /// </summary>
        private AllianceMember _MyInfo = null;
        
        private bool _IsInBattle = false;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPAllianceEnterS()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="HasAlliance", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool HasAlliance
        {
            get
            {
                return _HasAlliance;
            }
            set
            {
                _HasAlliance = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="MyInfo", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public AllianceMember MyInfo
        {
            get
            {
                return _MyInfo;
            }
            set
            {
                _MyInfo = value;
            }
        }
        
        /// <summary>
        /// False is the default and is skipped. True is written as the two bytes 0x18 0x01 under
        /// tag 3.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="IsInBattle", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool IsInBattle
        {
            get
            {
                return _IsInBattle;
            }
            set
            {
                _IsInBattle = value;
            }
        }
        /// <summary>
        /// Exposes the lazily created store for tags this class does not declare.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
