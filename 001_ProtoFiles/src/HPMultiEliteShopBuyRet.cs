/*
 * Response message for protobuf-net with one required integer, LeftScore, at tag 1, plus extension
 * storage for undeclared tags.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMultiEliteShopBuyRet")]
    public class HPMultiEliteShopBuyRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so the value is always written, including 0.
        /// </summary>
        private int _LeftScore;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"LeftScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftScore
        {
            get { return _LeftScore; }
            set { _LeftScore = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
