/*
 * Reply message with two optional ints at fields 1 and 2; protobuf-net leaves out each one that is
 * 0, so an all-zero reply serializes to zero bytes.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPBuyBossFightTimesRet")]
    public class HPBuyBossFightTimesRet : global::ProtoBuf.IExtensible
    {
        private int _bossFightTimes = default(int);
        /// <summary>
        /// bossFightTimes = 3 encodes as 08 03; a missing field reads back as the default 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bossFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bossFightTimes
        {
            get { return _bossFightTimes; }
            set { _bossFightTimes = value; }
        }
        private int _bossFightBuyTimes = default(int);
        /// <summary>
        /// Tag 0x10; as with field 1, 0 and absent are the same value to a reader.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bossFightBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bossFightBuyTimes
        {
            get { return _bossFightBuyTimes; }
            set { _bossFightBuyTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
