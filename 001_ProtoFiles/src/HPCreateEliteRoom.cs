/*
 * Sends three required values in a protobuf-net contract, two ints and a bool, and each one is
 * written on every serialization.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPCreateEliteRoom")]
    public class HPCreateEliteRoom : global::ProtoBuf.IExtensible
    {
        private int _EliteId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"EliteId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EliteId
        {
            get { return _EliteId; }
            set { _EliteId = value; }
        }
        private int _MinFightValue;
        /// <summary>
        /// MinFightValue is written as an int varint: 100000 takes three bytes, and a negative
        /// number would take ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"MinFightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MinFightValue
        {
            get { return _MinFightValue; }
            set { _MinFightValue = value; }
        }
        private bool _IsAutoStart;
        /// <summary>
        /// The bool is encoded as a varint 0 or 1 after key byte 24, so false still costs two bytes
        /// because the field is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"IsAutoStart", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsAutoStart
        {
            get { return _IsAutoStart; }
            set { _IsAutoStart = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
