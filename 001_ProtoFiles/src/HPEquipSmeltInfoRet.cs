/*
 * Protobuf-net contract holding an optional EquipInfo as field 1, an optional RewardItem as field
 * 2 and a required int FreeRefreshTimes as field 3.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipSmeltInfoRet")]
    public class HPEquipSmeltInfoRet : global::ProtoBuf.IExtensible
    {
        private EquipInfo _EquipInfo;
        /// <summary>
        /// With DefaultValue null, a null EquipInfo writes nothing, and a reader that meets no
        /// field 1 leaves it null, so callers must check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"EquipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EquipInfo EquipInfo
        {
            get { return _EquipInfo; }
            set { _EquipInfo = value; }
        }
        private RewardItem _ItemInfo;
        /// <summary>
        /// The same null handling applies here, so either object, both or neither may be present in
        /// a given message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RewardItem ItemInfo
        {
            get { return _ItemInfo; }
            set { _ItemInfo = value; }
        }
        private int _FreeRefreshTimes;
        /// <summary>
        /// Required, so even 0 is written, as 18 00; a value of 5 encodes as 18 05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"FreeRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FreeRefreshTimes
        {
            get { return _FreeRefreshTimes; }
            set { _FreeRefreshTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
