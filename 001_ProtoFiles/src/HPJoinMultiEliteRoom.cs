/*
 * Defines a protobuf-net message with three required fields: two ints at tags 1 and 2 and a bool
 * at tag 3. Because each is marked required, all three go onto the wire on every serialization,
 * even when they hold 0 or false.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPJoinMultiEliteRoom")]
    public class HPJoinMultiEliteRoom : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 is written as a plain varint. Values 0 to 127 take one byte after the tag, while
        /// any negative value takes ten bytes under TwosComplement.
        /// </summary>
        private int _MultiEliteId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MultiEliteId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MultiEliteId
        {
            get { return _MultiEliteId; }
            set { _MultiEliteId = value; }
        }
        private int _ServerRoomId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ServerRoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ServerRoomId
        {
            get { return _ServerRoomId; }
            set { _ServerRoomId = value; }
        }
        /// <summary>
        /// Encoded as varint 0 or 1; false is still written because the field is required.
        /// </summary>
        private bool _IsFastJoin;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"IsFastJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsFastJoin
        {
            get { return _IsFastJoin; }
            set { _IsFastJoin = value; }
        }
        /// <summary>
        /// Lazily created holder for fields read from the wire that have no member here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
