/*
 * A protobuf-net message with one required integer, selfTotalExp (field 1), and a repeated field
 * of ExpeditionArmoryRankItem entries (field 2); each entry is written as a nested message.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPExpeditionArmoryRankingRet")]
    public class HPExpeditionArmoryRankingRet : global::ProtoBuf.IExtensible
    {
        private int _selfTotalExp;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it is zero; under
        /// TwosComplement a negative value takes a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"selfTotalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int selfTotalExp
        {
            get { return _selfTotalExp; }
            set { _selfTotalExp = value; }
        }
        /// <summary>
        /// The list is created with the object and has no setter, so rankItem is never null;
        /// deserializing adds entries to it, and an empty list writes nothing for field 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ExpeditionArmoryRankItem> _rankItem = new global::System.Collections.Generic.List<ExpeditionArmoryRankItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"rankItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ExpeditionArmoryRankItem> rankItem
        {
            get { return _rankItem; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps fields this contract does not declare; extensionObject is created only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
