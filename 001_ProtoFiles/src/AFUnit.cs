/*
 * Describes one match of a bracket as a protobuf-net message. It has six required members: an
 * integer id, an AFUnitState, two integer ids and two names. Four optional integers are omitted on
 * the wire while they are 0. Required members are written whatever their value, while optional
 * ones rely on their field initializers to restore a value the sender left out. AFFightList
 * carries lists of this type per round.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Tags 1 to 10 below fix the layout on the wire. Renumbering any of them makes old and new
    /// data disagree.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="AFUnit")]
    [global::System.Serializable()]
    public class AFUnit : global::ProtoBuf.IExtensible
    {
        
        private int _Id;
        
        private AFUnitState _State;
        
        private int _LeftId;
        
        private int _RightId;
        
        /// <summary>
        /// Both name fields have no initializer, so a fresh instance holds null for them, unlike
        /// the empty-string defaults in HPAllianceTeamFightRet.
        /// </summary>
        private string _LeftName;
        
        private string _RightName;
        
        /// <summary>
        /// Each optional integer here starts at 0 to match its DefaultValue. A sender's 0 is
        /// skipped, and the reader's initializer supplies it again.
        /// </summary>
        private int _WinId = 0;
        
        private int _InvestedId = 0;
        
        private int _LeftBuffId = 0;
        
        private int _RightBuffId = 0;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public AFUnit()
        {
        }
        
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
        
        /// <summary>
        /// State is an enum sent as its integer value in a varint. Being required, it is written
        /// even when it equals the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="State", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public AFUnitState State
        {
            get
            {
                return _State;
            }
            set
            {
                _State = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="LeftId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftId
        {
            get
            {
                return _LeftId;
            }
            set
            {
                _LeftId = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=true, Name="RightId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int RightId
        {
            get
            {
                return _RightId;
            }
            set
            {
                _RightId = value;
            }
        }
        
        /// <summary>
        /// Strings go on the wire as a length prefix followed by their UTF-8 bytes under their tag.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=true, Name="LeftName", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string LeftName
        {
            get
            {
                return _LeftName;
            }
            set
            {
                _LeftName = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=true, Name="RightName", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string RightName
        {
            get
            {
                return _RightName;
            }
            set
            {
                _RightName = value;
            }
        }
        
        /// <summary>
        /// Optional with DefaultValue 0. For example, WinId 0 produces no bytes for tag 7, while
        /// WinId 5 is written as the two bytes 0x38 0x05.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="WinId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(0)]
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
        
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name="InvestedId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        public int InvestedId
        {
            get
            {
                return _InvestedId;
            }
            set
            {
                _InvestedId = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=false, Name="LeftBuffId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        public int LeftBuffId
        {
            get
            {
                return _LeftBuffId;
            }
            set
            {
                _LeftBuffId = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired=false, Name="RightBuffId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        public int RightBuffId
        {
            get
            {
                return _RightBuffId;
            }
            set
            {
                _RightBuffId = value;
            }
        }
        
        /// <summary>
        /// Keeps fields with undeclared tags, so an instance read from data carrying extra tags can
        /// be written back without losing them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
