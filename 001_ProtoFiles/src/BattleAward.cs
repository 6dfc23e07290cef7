/*
 * Protobuf-net message with two required integers, coin and exp, and an optional nested DropAward
 * message under tag 3.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleAward")]
    public class BattleAward : global::ProtoBuf.IExtensible
    {
        private int _coin;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int coin
        {
            get { return _coin; }
            set { _coin = value; }
        }
        private int _exp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private DropAward _drop = null;
        /// <summary>
        /// The drop reference starts as null, and with DefaultValue(null) it is left off the wire
        /// when unset. After decoding a message without tag 3 it stays null, so readers must check
        /// it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"drop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DropAward drop
        {
            get { return _drop; }
            set { _drop = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
