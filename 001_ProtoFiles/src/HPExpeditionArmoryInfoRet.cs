/*
 * Returns a long, an int and a list of ExpeditionArmoryStage messages in one protobuf-net
 * contract. The two scalars are required and the list is repeated.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPExpeditionArmoryInfoRet")]
    public class HPExpeditionArmoryInfoRet : global::ProtoBuf.IExtensible
    {
        private long _leftTime;
        /// <summary>
        /// leftTime is a long, unlike the int beside it; as a varint, 86400 takes three bytes and a
        /// negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long leftTime
        {
            get { return _leftTime; }
            set { _leftTime = value; }
        }
        private int _curStage;
        /// <summary>
        /// Because the field is required, a curStage of 0 is written, as key 16 and value 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"curStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curStage
        {
            get { return _curStage; }
            set { _curStage = value; }
        }
        private readonly global::System.Collections.Generic.List<ExpeditionArmoryStage> _expeditionArmoryStage = new global::System.Collections.Generic.List<ExpeditionArmoryStage>();
        /// <summary>
        /// Stages arrive as separate length-prefixed field 3 entries and are added in order to this
        /// readonly list; an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"expeditionArmoryStage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ExpeditionArmoryStage> expeditionArmoryStage
        {
            get { return _expeditionArmoryStage; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
