/*
 * Request message for protobuf-net with a single required field: the MemberPlayerId integer at tag
 * 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMultiEliteKickRoomMember")]
    public class HPMultiEliteKickRoomMember : global::ProtoBuf.IExtensible
    {
        private int _MemberPlayerId;
        /// <summary>
        /// TwosComplement writes the int as a plain varint. Small positive values take one or two
        /// bytes, but a negative value is sign-extended and takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MemberPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MemberPlayerId
        {
            get { return _MemberPlayerId; }
            set { _MemberPlayerId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
