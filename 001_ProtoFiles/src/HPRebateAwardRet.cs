/*
 * Response message for protobuf-net with one required integer, ReceiveAward, at tag 1, plus
 * extension storage for undeclared tags.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPRebateAwardRet")]
    public class HPRebateAwardRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required here, while a same-named field in HPRebateInfoRet is optional. In this message
        /// the value is always on the wire.
        /// </summary>
        private int _ReceiveAward;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ReceiveAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ReceiveAward
        {
            get { return _ReceiveAward; }
            set { _ReceiveAward = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
