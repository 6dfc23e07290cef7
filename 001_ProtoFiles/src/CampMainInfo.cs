/*
 * Holds four int values for one camp state message, which protobuf-net maps to wire tags 1 to 4.
 * All four are required, so each is written even when it is zero, and each is sent as a varint of
 * its two's-complement value.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CampMainInfo")]
    public class CampMainInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 with varint wire type gives key byte (1&lt;&lt;3)|0 = 8. TwosComplement does not
        /// zigzag, so any negative value here takes ten bytes.
        /// </summary>
        private int _State;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int State
        {
            get { return _State; }
            set { _State = value; }
        }
        private int _LeftTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"LeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftTime
        {
            get { return _LeftTime; }
            set { _LeftTime = value; }
        }
        private int _IsJoin;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"IsJoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IsJoin
        {
            get { return _IsJoin; }
            set { _IsJoin = value; }
        }
        private int _IsAuto;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"IsAuto", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IsAuto
        {
            get { return _IsAuto; }
            set { _IsAuto = value; }
        }
        /// <summary>
        /// Holds fields with unknown tags read from the wire so they can be written back. It stays
        /// null until an extension object is requested with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
