/*
 * Snapshot message for protobuf-net holding a repeated RoomMember list, a required flag, a
 * required int State and an optional countdown. The list has no setter, so deserialization adds
 * items into the instance's own list rather than replacing it. Callers fill it with Add before
 * sending.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMultiEliteRoomMemberSync")]
    public class HPMultiEliteRoomMemberSync : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and created with the instance, so Member is never null. An empty list writes no
        /// tag 1 entries at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoomMember> _Member = new global::System.Collections.Generic.List<RoomMember>();
        [global::ProtoBuf.ProtoMember(1, Name = @"Member", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoomMember> Member
        {
            get { return _Member; }
        }
        private bool _IsAutoStart;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"IsAutoStart", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsAutoStart
        {
            get { return _IsAutoStart; }
            set { _IsAutoStart = value; }
        }
        private int _State;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int State
        {
            get { return _State; }
            set { _State = value; }
        }
        /// <summary>
        /// Optional with default 0. A countdown of 0 is left off the wire and reads back as 0.
        /// </summary>
        private int _CountDown = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CountDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CountDown
        {
            get { return _CountDown; }
            set { _CountDown = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
