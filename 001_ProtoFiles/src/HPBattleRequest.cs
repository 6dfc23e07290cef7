/*
 * Request message with two required ints at protobuf-net fields 1 and 2; both are written on every
 * send, even when 0.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPBattleRequest")]
    public class HPBattleRequest : global::ProtoBuf.IExtensible
    {
        private int _battleType;
        /// <summary>
        /// Field 1 is a varint with tag 0x08: battleType = 2 with battleArgs = 10 encodes as 08 02
        /// 10 0A, four bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleType
        {
            get { return _battleType; }
            set { _battleType = value; }
        }
        private int _battleArgs;
        /// <summary>
        /// Under TwosComplement a negative value is sign-extended to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"battleArgs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleArgs
        {
            get { return _battleArgs; }
            set { _battleArgs = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
