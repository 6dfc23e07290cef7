/*
 * Defines a protobuf-net message with two required integers, CurBossVitality and OpenBossVitality,
 * under tags 1 and 2.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPBossVitalitySyncS")]
    [global::System.Serializable()]
    public class HPBossVitalitySyncS : global::ProtoBuf.IExtensible
    {
        
        private int _CurBossVitality;
        
        private int _OpenBossVitality;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPBossVitalitySyncS()
        {
        }
        
        /// <summary>
        /// Both values are written on every serialization, even when 0, so the smallest message is
        /// four bytes: 08 00 10 00.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="CurBossVitality", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurBossVitality
        {
            get
            {
                return _CurBossVitality;
            }
            set
            {
                _CurBossVitality = value;
            }
        }
        
        /// <summary>
        /// No ordering or bound between the two values is checked here. Each is an independent
        /// TwosComplement varint, so negatives take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="OpenBossVitality", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int OpenBossVitality
        {
            get
            {
                return _OpenBossVitality;
            }
            set
            {
                _OpenBossVitality = value;
            }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
