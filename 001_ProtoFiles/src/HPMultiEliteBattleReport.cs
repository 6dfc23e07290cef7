/*
 * Defines a protobuf-net message carrying one required int, ReportId, at tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMultiEliteBattleReport")]
    public class HPMultiEliteBattleReport : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Written on every serialization, even when 0. A value of 1 encodes as two bytes: tag
        /// 0x08, then 0x01.
        /// </summary>
        private int _ReportId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ReportId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ReportId
        {
            get { return _ReportId; }
            set { _ReportId = value; }
        }
        /// <summary>
        /// Lazily created holder for unrecognised fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
