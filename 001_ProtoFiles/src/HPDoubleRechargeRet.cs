/*
 * Returns a list of ActivityRechargeItem messages together with two required ints in one
 * protobuf-net contract.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPDoubleRechargeRet")]
    public class HPDoubleRechargeRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The serializer fills this get-only list in place. Each item is a separate
        /// length-prefixed field 1 entry, and an empty list writes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityRechargeItem> _Items = new global::System.Collections.Generic.List<ActivityRechargeItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityRechargeItem> Items
        {
            get { return _Items; }
        }
        private int _LeftTimes;
        /// <summary>
        /// LeftTimes and ActivityType are required, so both are written even when they are 0, each
        /// as a key byte, 16 and 24, followed by a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"LeftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftTimes
        {
            get { return _LeftTimes; }
            set { _LeftTimes = value; }
        }
        private int _ActivityType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ActivityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActivityType
        {
            get { return _ActivityType; }
            set { _ActivityType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
