/*
 * Holds a bracket as five repeated lists of AFUnit, one per round tag, plus an optional FightGroup
 * value and an optional nested AllianceItemInfo. The lists are created once and exposed without
 * setters, so both callers and the deserializer fill them in place. The two single members are
 * skipped on the wire when they equal their defaults.
 */
namespace ProtoFiles
{
    
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [global::ProtoBuf.ProtoContractAttribute(Name="AFFightList")]
    [global::System.Serializable()]
    public class AFFightList : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Readonly and created eagerly, so the getter never returns null. Deserializing into an
        /// existing instance adds the items read to whatever the list already holds instead of
        /// replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AFUnit> _Round32_16 = new global::System.Collections.Generic.List<AFUnit>();
        
        private readonly global::System.Collections.Generic.List<AFUnit> _Round16_8 = new global::System.Collections.Generic.List<AFUnit>();
        
        private readonly global::System.Collections.Generic.List<AFUnit> _Round8_4 = new global::System.Collections.Generic.List<AFUnit>();
        
        private readonly global::System.Collections.Generic.List<AFUnit> _Round4_2 = new global::System.Collections.Generic.List<AFUnit>();
        
        private readonly global::System.Collections.Generic.List<AFUnit> _Round2_1 = new global::System.Collections.Generic.List<AFUnit>();
        
        /// <summary>
        /// Starts at GROUP_32 to match the DefaultValue on FailureGroup. A FailureGroup of GROUP_32
        /// is not sent, and the reader relies on this initializer to restore it.
        /// </summary>
        private FightGroup _FailureGroup = FightGroup.GROUP_32;
        
        /// <summary>
        /// Null means no nested message: nothing is written under tag 7. After a read without that
        /// tag the property stays null, so consumers must check it before use.
        /// </summary>
        private AllianceItemInfo _EstimateAllianceItemInfo = null;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public AFFightList()
        {
        }
        
        /// <summary>
        /// Repeated without IsPacked, so each AFUnit is written as its own length-prefixed entry
        /// under tag 1. An empty list writes nothing and reads back as an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="Round32_16", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AFUnit> Round32_16
        {
            get
            {
                return this._Round32_16;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, Name="Round16_8", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AFUnit> Round16_8
        {
            get
            {
                return this._Round16_8;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, Name="Round8_4", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AFUnit> Round8_4
        {
            get
            {
                return this._Round8_4;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(4, Name="Round4_2", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AFUnit> Round4_2
        {
            get
            {
                return this._Round4_2;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(5, Name="Round2_1", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AFUnit> Round2_1
        {
            get
            {
                return this._Round2_1;
            }
        }
        
        /// <summary>
        /// An enum member sent as its underlying integer in a varint, so changing the numbers
        /// behind FightGroup changes what is on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name="FailureGroup", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(FightGroup.GROUP_32)]
        public FightGroup FailureGroup
        {
            get
            {
                return _FailureGroup;
            }
            set
            {
                _FailureGroup = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="EstimateAllianceItemInfo", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public AllianceItemInfo EstimateAllianceItemInfo
        {
            get
            {
                return _EstimateAllianceItemInfo;
            }
            set
            {
                _EstimateAllianceItemInfo = value;
            }
        }
        
        /// <summary>
        /// Gives the library its store for unknown tags, creating it only when createIfMissing is
        /// true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
