/*
 * A protobuf-net message with six required fields numbered 1 to 6: five ints as varints and
 * LandlordName as a length-delimited UTF-8 string. Because every field is required, each one is
 * written even at zero, so a receiver sees CurNum = 0 explicitly rather than by omission.
 * Undeclared fields read from the wire go to the extension object.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoomItem")]
    public class RoomItem : global::ProtoBuf.IExtensible
    {
        private int _ServerRoomId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ServerRoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ServerRoomId
        {
            get { return _ServerRoomId; }
            set { _ServerRoomId = value; }
        }
        private int _LandlordPlayerId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"LandlordPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LandlordPlayerId
        {
            get { return _LandlordPlayerId; }
            set { _LandlordPlayerId = value; }
        }
        /// <summary>
        /// With no initializer, a new instance holds null here until it is set, while the int
        /// fields start at 0.
        /// </summary>
        private string _LandlordName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"LandlordName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string LandlordName
        {
            get { return _LandlordName; }
            set { _LandlordName = value; }
        }
        private int _CurNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"CurNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurNum
        {
            get { return _CurNum; }
            set { _CurNum = value; }
        }
        private int _MaxNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"MaxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxNum
        {
            get { return _MaxNum; }
            set { _MaxNum = value; }
        }
        private int _MinFightValue;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"MinFightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MinFightValue
        {
            get { return _MinFightValue; }
            set { _MinFightValue = value; }
        }
        /// <summary>
        /// This is created only when GetExtensionObject is called with createIfMissing true, as the
        /// serializer does on meeting an unknown field. Otherwise it stays null and nothing extra
        /// is written.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
