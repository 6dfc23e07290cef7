/*
 * Carries a protobuf-net message with three required integers at tags 1 to 3 and one optional
 * integer at tag 4, all varint-encoded. Fields the contract does not declare are kept in the
 * extension object so they survive a decode and re-encode.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPWeekCardInfoRet")]
    public class HPWeekCardInfoRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required tags 1 to 3 are written on every serialization, including when they are zero.
        /// </summary>
        private int _ActiveWeekCardId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ActiveWeekCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActiveWeekCardId
        {
            get { return _ActiveWeekCardId; }
            set { _ActiveWeekCardId = value; }
        }
        private int _LeftDays;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"LeftDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftDays
        {
            get { return _LeftDays; }
            set { _LeftDays = value; }
        }
        /// <summary>
        /// The property is an int on the wire and in code, so any integer value is accepted as it
        /// stands.
        /// </summary>
        private int _IsTodayReward;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"IsTodayReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IsTodayReward
        {
            get { return _IsTodayReward; }
            set { _IsTodayReward = value; }
        }
        /// <summary>
        /// The field is optional with a default of 0, so protobuf-net skips writing it when it is
        /// 0, and a message lacking tag 4 reads back as 0. Receivers cannot distinguish "sent as 0"
        /// from "not sent".
        /// </summary>
        private int _LevelUpProductId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"LevelUpProductId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LevelUpProductId
        {
            get { return _LevelUpProductId; }
            set { _LevelUpProductId = value; }
        }
        /// <summary>
        /// Returns the extension data, creating it only when asked to.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
