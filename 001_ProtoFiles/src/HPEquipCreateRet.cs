/*
 * Protobuf-net contract wrapping one required RewardInfo as field 1, written as a length-prefixed
 * nested message.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipCreateRet")]
    public class HPEquipCreateRet : global::ProtoBuf.IExtensible
    {
        private RewardInfo _Rewards;
        /// <summary>
        /// DataFormat.Default on a class-typed member means the nested object's own fields fill the
        /// bytes inside the length prefix.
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
