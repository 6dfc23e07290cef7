/*
 * Describes one item in a reward as a protobuf-net message with a required id, type and count and
 * an optional status. RewardInfo.ShowItems holds these entries.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RewardItem")]
    public class RewardItem : global::ProtoBuf.IExtensible
    {
        private int _ItemId;
        /// <summary>
        /// ItemId is an int here, while OPShopInfo carries its ItemId as a string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        private int _ItemType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }
        private int _ItemCount;
        /// <summary>
        /// ItemCount is required, so a count of 0 is still written, unlike ItemStatus.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }
        private int _ItemStatus = default(int);
        /// <summary>
        /// An ItemStatus of 0 is omitted on the wire and read back as 0 from the initializer. A
        /// status of 2 is written as key byte 32 followed by 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ItemStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ItemStatus
        {
            get { return _ItemStatus; }
            set { _ItemStatus = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
