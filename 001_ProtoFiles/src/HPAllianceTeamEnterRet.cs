/*
 * Defines a protobuf-net message with a repeated integer list, TeamSize, and a required integer,
 * SelfTeamIndex.
 */
namespace ProtoFiles
{
    
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceTeamEnterRet")]
    [global::System.Serializable()]
    public class HPAllianceTeamEnterRet : global::ProtoBuf.IExtensible
    {
        
        private readonly global::System.Collections.Generic.List<int> _TeamSize = new global::System.Collections.Generic.List<int>();
        
        private int _SelfTeamIndex;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPAllianceTeamEnterRet()
        {
        }
        
        /// <summary>
        /// Repeated ints without IsPacked, so each element carries its own tag 1 key. For example,
        /// the three entries 5, 5, 4 take six bytes: 08 05 08 05 08 04.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="TeamSize", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> TeamSize
        {
            get
            {
                return this._TeamSize;
            }
        }
        
        /// <summary>
        /// Required, so it is sent even at 0. No range is checked here, and nothing ties it to the
        /// length of TeamSize.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="SelfTeamIndex", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int SelfTeamIndex
        {
            get
            {
                return _SelfTeamIndex;
            }
            set
            {
                _SelfTeamIndex = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
