/*
 * Defines a protobuf-net message wrapping one optional nested MultiEliteBattleResult at tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMultiEliteBattleReportRet")]
    public class HPMultiEliteBattleReportRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Optional with a null default: a null value writes nothing. An instance with ResultShow
        /// unset therefore serializes to zero bytes, and a reader must expect null.
        /// </summary>
        private MultiEliteBattleResult _ResultShow = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ResultShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MultiEliteBattleResult ResultShow
        {
            get { return _ResultShow; }
            set { _ResultShow = value; }
        }
        /// <summary>
        /// Keeps unknown fields from reading so re-serialization sends them back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
