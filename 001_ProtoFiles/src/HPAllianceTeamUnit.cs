/*
 * Describes one entry of a team list as a protobuf-net message with ten members. Id, Pos and Index
 * are required and always written. The other seven are optional and skipped when they equal their
 * defaults of "" or 0. HPAllianceTeamDetailRet carries a list of these, and each optional field's
 * initializer supplies the value when the sender left it out.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Tags 1 to 10 fix the wire layout. Required and optional members are interleaved by tag
    /// number, not grouped.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="HPAllianceTeamUnit")]
    [global::System.Serializable()]
    public class HPAllianceTeamUnit : global::ProtoBuf.IExtensible
    {
        
        private int _Id;
        
        /// <summary>
        /// Name starts as "" rather than null, so a unit received without tag 2 still yields an
        /// empty string.
        /// </summary>
        private string _Name = "";
        
        /// <summary>
        /// These zero initializers must match the DefaultValue(0) attributes, or an omitted field
        /// would read back differently from what was sent.
        /// </summary>
        private int _Level = 0;
        
        private int _FightValue = 0;
        
        private int _ItemId = 0;
        
        /// <summary>
        /// Pos and Index are required, so they start at 0 with no DefaultValue and are written even
        /// when 0.
        /// </summary>
        private int _Pos;
        
        private int _Index;
        
        private int _Flag = 0;
        
        private int _InspireNum = 0;
        
        private int _TotalInspireNum = 0;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public HPAllianceTeamUnit()
        {
        }
        
        /// <summary>
        /// Id is required: for Id 7 the bytes 0x08 0x07 are always sent.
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
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="Name", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="Level", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get
            {
                return _Level;
            }
            set
            {
                _Level = value;
            }
        }
        
        /// <summary>
        /// Optional varint: a FightValue of 150 is written as key 0x20 then 0x96 0x01, while 0 adds
        /// nothing.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="FightValue", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int FightValue
        {
            get
            {
                return _FightValue;
            }
            set
            {
                _FightValue = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="ItemId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        public int ItemId
        {
            get
            {
                return _ItemId;
            }
            set
            {
                _ItemId = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=true, Name="Pos", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pos
        {
            get
            {
                return _Pos;
            }
            set
            {
                _Pos = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=true, Name="Index", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get
            {
                return _Index;
            }
            set
            {
                _Index = value;
            }
        }
        
        /// <summary>
        /// Flag is a plain integer. This class gives no meaning to its values, and 0 is omitted on
        /// the wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name="Flag", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Flag
        {
            get
            {
                return _Flag;
            }
            set
            {
                _Flag = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=false, Name="InspireNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int InspireNum
        {
            get
            {
                return _InspireNum;
            }
            set
            {
                _InspireNum = value;
            }
        }
        
        /// <summary>
        /// No relation between InspireNum and TotalInspireNum is enforced here. Each is sent
        /// independently and dropped when 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired=false, Name="TotalInspireNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int TotalInspireNum
        {
            get
            {
                return _TotalInspireNum;
            }
            set
            {
                _TotalInspireNum = value;
            }
        }
        
        /// <summary>
        /// Supplies the store for undeclared tags, made on demand.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
