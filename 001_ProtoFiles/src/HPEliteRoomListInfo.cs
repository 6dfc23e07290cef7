/*
 * Sends an id, a page number and a page size as three required ints in a protobuf-net contract.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEliteRoomListInfo")]
    public class HPEliteRoomListInfo : global::ProtoBuf.IExtensible
    {
        private int _EliteId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"EliteId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EliteId
        {
            get { return _EliteId; }
            set { _EliteId = value; }
        }
        private int _PageNum;
        /// <summary>
        /// The contract sets no range for PageNum or PageSize, and a value of 0 is still written
        /// because both fields are required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"PageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PageNum
        {
            get { return _PageNum; }
            set { _PageNum = value; }
        }
        private int _PageSize;
        /// <summary>
        /// With TwosComplement, a PageSize of 20 encodes as key 24 followed by the single byte 20.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"PageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PageSize
        {
            get { return _PageSize; }
            set { _PageSize = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
