/*
 * Carries a protobuf-net record of nine members. Six are required: id, name, level, captain name,
 * vitality and size. Three are optional integers that default to 0. AFFightList and
 * HPAllianceTeamDetailRet both embed it as an optional nested message, so one layout serves both.
 */
namespace ProtoFiles
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// As a nested message it is written length-prefixed inside its parent, so its own tag numbers
    /// are independent of the parent's.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="AllianceItemInfo")]
    [global::System.Serializable()]
    public class AllianceItemInfo : global::ProtoBuf.IExtensible
    {
        
        private int _Id;
        
        /// <summary>
        /// Name and CaptainName have no initializer and start as null on a fresh instance.
        /// </summary>
        private string _Name;
        
        private int _Level;
        
        private string _CaptainName;
        
        private int _Vitality;
        
        private int _MemSize;
        
        /// <summary>
        /// These initializers must keep matching the DefaultValue attributes below, or a skipped 0
        /// would read back as a different number.
        /// </summary>
        private int _Result = 0;
        
        private int _LastResult = 0;
        
        private int _BuffTimes = 0;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public AllianceItemInfo()
        {
        }
        
        /// <summary>
        /// Required integers are always written, so Id 0 still costs two bytes: the key 0x08 for
        /// tag 1 and a zero varint.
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
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="Name", DataFormat=global::ProtoBuf.DataFormat.Default)]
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
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="Level", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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
        
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=true, Name="CaptainName", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string CaptainName
        {
            get
            {
                return _CaptainName;
            }
            set
            {
                _CaptainName = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=true, Name="Vitality", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Vitality
        {
            get
            {
                return _Vitality;
            }
            set
            {
                _Vitality = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=true, Name="MemSize", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int MemSize
        {
            get
            {
                return _MemSize;
            }
            set
            {
                _MemSize = value;
            }
        }
        
        /// <summary>
        /// Optional varint that is left out while 0. A negative Result would take ten bytes because
        /// TwosComplement does not zigzag-encode.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="Result", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        public int Result
        {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name="LastResult", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        public int LastResult
        {
            get
            {
                return _LastResult;
            }
            set
            {
                _LastResult = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=false, Name="BuffTimes", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        public int BuffTimes
        {
            get
            {
                return _BuffTimes;
            }
            set
            {
                _BuffTimes = value;
            }
        }
        
        /// <summary>
        /// Returns the store for unknown tags, created on demand only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
