/*
 * Holds a protobuf-net message with two required flags and a repeated list of 64-bit start times.
 * Both flags are written on every serialize, even when false. Any tag the class does not declare
 * is kept in the extension object, so it survives being written back out.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPWorldBossBannerInfo")]
    public class HPWorldBossBannerInfo : global::ProtoBuf.IExtensible
    {
        private bool _IsAutoJoin;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"IsAutoJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsAutoJoin
        {
            get { return _IsAutoJoin; }
            set { _IsAutoJoin = value; }
        }
        /// <summary>
        /// Get-only and created with the instance, so StartTime is never null. Deserializing adds
        /// each incoming entry in the order received, and an empty list writes nothing. Each value
        /// is its own varint, so a negative time takes ten bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _StartTime = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(2, Name = @"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> StartTime
        {
            get { return _StartTime; }
        }
        private bool _LastBossDead;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"LastBossDead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool LastBossDead
        {
            get { return _LastBossDead; }
            set { _LastBossDead = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
