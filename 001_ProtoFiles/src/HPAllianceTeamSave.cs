/*
 * Sends three repeated integer lists, IdList, PosList and IndexList, as one protobuf-net message.
 * Each list is readonly and created up front, so callers add to them in place. The message itself
 * does not check that the lists have equal lengths.
 */
namespace ProtoFiles
{
    
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceTeamSave")]
    [global::System.Serializable()]
    public class HPAllianceTeamSave : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// None of these lists has a setter, so code that fills a message must add to the existing
        /// list. A reused instance keeps its old values until cleared.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _IdList = new global::System.Collections.Generic.List<int>();
        
        private readonly global::System.Collections.Generic.List<int> _PosList = new global::System.Collections.Generic.List<int>();
        
        private readonly global::System.Collections.Generic.List<int> _IndexList = new global::System.Collections.Generic.List<int>();
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPAllianceTeamSave()
        {
        }
        
        /// <summary>
        /// Unpacked repeated ints: each value is sent with its own tag, so an empty list adds no
        /// bytes and reads back empty.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="IdList", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> IdList
        {
            get
            {
                return this._IdList;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, Name="PosList", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> PosList
        {
            get
            {
                return this._PosList;
            }
        }
        
        /// <summary>
        /// The order of values within each list is kept on the wire, and each list is read back
        /// under its own tag.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name="IndexList", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> IndexList
        {
            get
            {
                return this._IndexList;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
