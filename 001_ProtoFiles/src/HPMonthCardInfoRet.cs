/*
 * Defines a protobuf-net message with three required fields: an int at tag 1, a bool at tag 2 and
 * an int at tag 3. All three are written on every serialization.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMonthCardInfoRet")]
    public class HPMonthCardInfoRet : global::ProtoBuf.IExtensible
    {
        private int _ActiveCfgId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ActiveCfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActiveCfgId
        {
            get { return _ActiveCfgId; }
            set { _ActiveCfgId = value; }
        }
        /// <summary>
        /// Sent as varint 0 or 1. Because the field is required, false is written too, so it is
        /// always present on the wire.
        /// </summary>
        private bool _IsTodayRewardGot;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"IsTodayRewardGot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsTodayRewardGot
        {
            get { return _IsTodayRewardGot; }
            set { _IsTodayRewardGot = value; }
        }
        /// <summary>
        /// A negative value is accepted here and would be encoded as ten bytes under
        /// TwosComplement.
        /// </summary>
        private int _LeftDays;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"LeftDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftDays
        {
            get { return _LeftDays; }
            set { _LeftDays = value; }
        }
        /// <summary>
        /// Lazily created holder for unrecognised incoming fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
