/*
 * Defines a protobuf-net message with a single required integer, Value, under tag 1.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceBossHarmS")]
    [System.Serializable()]
    public class HPAllianceBossHarmS : global::ProtoBuf.IExtensible
    {
        
        private int _Value;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPAllianceBossHarmS()
        {
        }
        
        /// <summary>
        /// Always written: Value 1000 encodes as 0x08 0xE8 0x07, and a negative Value takes ten
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="Value", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
