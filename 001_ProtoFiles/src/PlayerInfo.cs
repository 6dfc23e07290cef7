/*
 * Describes a player's id, currencies, recharge total, VIP level, smelt value and optional
 * signature, honor and reputation in one protobuf-net message. The first six tags are required and
 * always written. The last three are optional and are skipped on the wire when they hold "" or 0.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerInfo")]
    public class PlayerInfo : global::ProtoBuf.IExtensible
    {
        private int _PlayerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private int _Gold;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Gold
        {
            get { return _Gold; }
            set { _Gold = value; }
        }
        private long _Coin;
        /// <summary>
        /// Coin is a long, unlike Gold, so it holds values beyond int range. Its varint can run to
        /// ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Coin
        {
            get { return _Coin; }
            set { _Coin = value; }
        }
        private int _Recharge;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Recharge
        {
            get { return _Recharge; }
            set { _Recharge = value; }
        }
        private int _VipLevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VipLevel
        {
            get { return _VipLevel; }
            set { _VipLevel = value; }
        }
        private int _SmeltValue;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"SmeltValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SmeltValue
        {
            get { return _SmeltValue; }
            set { _SmeltValue = value; }
        }
        private string _Signature = "";
        /// <summary>
        /// Signature, HonorValue and ReputationValue read back as "" and 0 when absent, because
        /// their field initializers match the DefaultValue attributes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Signature
        {
            get { return _Signature; }
            set { _Signature = value; }
        }
        private int _HonorValue = default(int);
        /// <summary>
        /// A HonorValue of 0 is not written. A HonorValue of 5 is written as key byte 64 followed
        /// by value byte 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"HonorValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HonorValue
        {
            get { return _HonorValue; }
            set { _HonorValue = value; }
        }
        private int _ReputationValue = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ReputationValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReputationValue
        {
            get { return _ReputationValue; }
            set { _ReputationValue = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Gives protobuf-net a place to store fields with unknown tags, so they are carried
        /// through a read and write instead of being dropped.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
