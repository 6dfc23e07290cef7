/*
 * Returns one required bool as field 1 of a protobuf-net contract.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEnterBattleFieldRet")]
    public class HPEnterBattleFieldRet : global::ProtoBuf.IExtensible
    {
        private bool _IsEnterSucc;
        /// <summary>
        /// The bool is encoded as key byte 8 followed by a varint 0 or 1; because it is required,
        /// false is sent as two bytes rather than dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"IsEnterSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsEnterSucc
        {
            get { return _IsEnterSucc; }
            set { _IsEnterSucc = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
