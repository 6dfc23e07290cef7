/*
 * Pairs a repeated list of HPAllianceTeamUnit entries with an optional nested AllianceItemInfo in
 * one protobuf-net message. The list is created once and filled in place. The nested record is
 * sent only when it is not null.
 */
namespace ProtoFiles
{
    
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceTeamDetailRet")]
    [global::System.Serializable()]
    public class HPAllianceTeamDetailRet : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Never null. Deserializing into a reused instance adds to the existing entries, so old
        /// entries stay unless the list is cleared.
        /// </summary>
        private readonly global::System.Collections.Generic.List<HPAllianceTeamUnit> _TeamList = new global::System.Collections.Generic.List<HPAllianceTeamUnit>();
        
        private AllianceItemInfo _AllianceItemInfo = null;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPAllianceTeamDetailRet()
        {
        }
        
        /// <summary>
        /// Each team unit is written as its own length-prefixed entry under tag 1, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="TeamList", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<HPAllianceTeamUnit> TeamList
        {
            get
            {
                return this._TeamList;
            }
        }
        
        /// <summary>
        /// Null unless assigned. A reply without tag 2 leaves it null.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="AllianceItemInfo", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public AllianceItemInfo AllianceItemInfo
        {
            get
            {
                return _AllianceItemInfo;
            }
            set
            {
                _AllianceItemInfo = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
