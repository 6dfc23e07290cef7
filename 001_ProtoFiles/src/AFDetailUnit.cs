/*
 * Defines a protobuf-net message of five integers. Three are required and written on every
 * serialization. Two are optional and left out while they hold 0. All five use plain varint
 * encoding, and fields whose tags this class does not declare are kept in an extension store so
 * they can be written back out.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// The contract name and the tag number on each member define the wire format, not the C#
    /// member names or their order. Changing a tag breaks compatibility with data already encoded.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="AFDetailUnit")]
    [global::System.Serializable()]
    public class AFDetailUnit : global::ProtoBuf.IExtensible
    {
        
        private int _Id;
        
        private int _LeftTeamIndex;
        
        private int _RightTeamIndex;
        
        /// <summary>
        /// This initializer must match the DefaultValue of 0 on LeftTime below. A value equal to
        /// the default is not written, and on read the absent field leaves this initial value in
        /// place.
        /// </summary>
        private int _LeftTime = 0;
        
        private int _WinId = 0;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public AFDetailUnit()
        {
        }
        
        /// <summary>
        /// IsRequired makes the serializer write Id even when it is 0. TwosComplement encodes it as
        /// a plain varint, so any negative value costs ten bytes.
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
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="LeftTeamIndex", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftTeamIndex
        {
            get
            {
                return _LeftTeamIndex;
            }
            set
            {
                _LeftTeamIndex = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="RightTeamIndex", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int RightTeamIndex
        {
            get
            {
                return _RightTeamIndex;
            }
            set
            {
                _RightTeamIndex = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="LeftTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftTime
        {
            get
            {
                return _LeftTime;
            }
            set
            {
                _LeftTime = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="WinId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int WinId
        {
            get
            {
                return _WinId;
            }
            set
            {
                _WinId = value;
            }
        }
        
        /// <summary>
        /// Hands the library lazily created storage for fields with undeclared tags. With
        /// createIfMissing false it returns whatever is stored, which is null until an unknown
        /// field has been read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
