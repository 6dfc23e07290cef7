/*
 * Defines a protobuf-net message holding a single required integer, Id, under tag 1.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceFindC")]
    [System.Serializable()]
    public class HPAllianceFindC : global::ProtoBuf.IExtensible
    {
        
        private int _Id;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPAllianceFindC()
        {
        }
        
        /// <summary>
        /// Always written, even when 0. As a TwosComplement varint, 300 takes two bytes (0xAC
        /// 0x02), while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="Id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
