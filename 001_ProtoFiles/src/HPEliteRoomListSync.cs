/*
 * Returns a page of RoomItem messages, an optional RoomItem held apart from the list, and a
 * required total page count.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEliteRoomListSync")]
    public class HPEliteRoomListSync : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each RoomItem in the list is its own length-prefixed field 1 entry. The list starts
        /// empty and the serializer adds to it in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoomItem> _Item = new global::System.Collections.Generic.List<RoomItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"Item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoomItem> Item
        {
            get { return _Item; }
        }
        private RoomItem _InRoom = null;
        /// <summary>
        /// InRoom is null by default and omitted while null, so a reader that gets no field 2 sees
        /// it as null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"InRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoomItem InRoom
        {
            get { return _InRoom; }
            set { _InRoom = value; }
        }
        private int _TotalPage;
        /// <summary>
        /// Because the field is required, a TotalPage of 0 is still sent, as key 24 and value 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"TotalPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TotalPage
        {
            get { return _TotalPage; }
            set { _TotalPage = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
