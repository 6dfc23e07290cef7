/*
 * Declares a protobuf-net message with no members of its own. Serialized, it produces zero bytes
 * unless unknown fields were stored in the extension object this method exposes.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceEnterC")]
    [System.Serializable()]
    public class HPAllianceEnterC : global::ProtoBuf.IExtensible
    {
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPAllianceEnterC()
        {
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
