/*
 * Declares protobuf-net contracts for transport-level messages: a byte payload wrapper, a key
 * bytes carrier, a heartbeat with an optional timestamp and payload, and an error report. The
 * error report has two required codes plus an optional text and flag. None of these classes
 * interpret the bytes or codes they hold. They only fix which tag each value uses and which values
 * are skipped when equal to their default.
 */
#pragma warning disable CS1591, CS0612

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPDataWarpper")]
    public class HPDataWarpper : global::ProtoBuf.IExtensible
    {
        public HPDataWarpper() {}
        
        /// <summary>
        /// Written as a length-delimited field. Null matches DefaultValue and is omitted, so a
        /// reader that gets no tag 1 keeps null; check for null before using the payload.
        /// </summary>
        private byte[] _Data = default(byte[]);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPKeyExchange")]
    public class HPKeyExchange : global::ProtoBuf.IExtensible
    {
        public HPKeyExchange() {}
        
        /// <summary>
        /// Raw bytes with the same null-when-absent rule as the Data wrapper. This class checks
        /// neither length nor content.
        /// </summary>
        private byte[] _Keys = default(byte[]);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Keys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] Keys
        {
            get { return _Keys; }
            set { _Keys = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPHeartBeat")]
    public class HPHeartBeat : global::ProtoBuf.IExtensible
    {
        public HPHeartBeat() {}
        
        /// <summary>
        /// Optional: a timestamp of 0 is not sent and reads back as 0, so 0 cannot be told apart
        /// from no timestamp.
        /// </summary>
        private int _TimeStamp = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TimeStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TimeStamp
        {
            get { return _TimeStamp; }
            set { _TimeStamp = value; }
        }
        /// <summary>
        /// Tag 2 bytes, omitted when null. The two fields are independent, so a heartbeat may carry
        /// either, both or neither.
        /// </summary>
        private byte[] _Data = default(byte[]);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPErrorCode")]
    public class HPErrorCode : global::ProtoBuf.IExtensible
    {
        public HPErrorCode() {}
        
        /// <summary>
        /// HpCode and ErrCode are required varints and are always written, even when 0.
        /// </summary>
        private int _HpCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"HpCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HpCode
        {
            get { return _HpCode; }
            set { _HpCode = value; }
        }
        private int _ErrCode;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// Starts as an empty string, which matches its DefaultValue. An empty message is therefore
        /// not sent, and a reader with no tag 3 keeps the empty string rather than null. Non-empty
        /// text goes on the wire as UTF-8 with a length prefix.
        /// </summary>
        private string _ErrMsg = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ErrMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ErrMsg
        {
            get { return _ErrMsg; }
            set { _ErrMsg = value; }
        }
        /// <summary>
        /// Optional like ErrMsg: 0 is omitted and reads back as 0.
        /// </summary>
        private int _ErrFlag = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ErrFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ErrFlag
        {
            get { return _ErrFlag; }
            set { _ErrFlag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#pragma warning restore CS1591, CS0612
