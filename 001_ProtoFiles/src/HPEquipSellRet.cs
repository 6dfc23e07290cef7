/*
 * Protobuf-net contract wrapping one required RewardInfo under field 1, encoded as a
 * length-delimited nested message.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipSellRet")]
    public class HPEquipSellRet : global::ProtoBuf.IExtensible
    {
        private RewardInfo _Rewards;
        /// <summary>
        /// Same member number and format as Rewards in HPEquipCreateRet, so the two share a wire
        /// layout.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RewardInfo Rewards
        {
            get { return _Rewards; }
            set { _Rewards = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
