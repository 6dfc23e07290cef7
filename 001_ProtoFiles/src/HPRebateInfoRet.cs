/*
 * Response message for protobuf-net with three required integers at tags 1 to 3 and two optional
 * integers at tags 4 and 5. The required ones are written even when zero. The optional ones
 * default to 0 and are omitted when they equal it, so a reader cannot tell a sent 0 from a missing
 * field for LeftDays or ReceiveAward.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPRebateInfoRet")]
    public class HPRebateInfoRet : global::ProtoBuf.IExtensible
    {
        private int _SurplusTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"SurplusTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SurplusTime
        {
            get { return _SurplusTime; }
            set { _SurplusTime = value; }
        }
        private int _AccRechargeDiamond;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"AccRechargeDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AccRechargeDiamond
        {
            get { return _AccRechargeDiamond; }
            set { _AccRechargeDiamond = value; }
        }
        private int _CanReceiveDiamond;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"CanReceiveDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CanReceiveDiamond
        {
            get { return _CanReceiveDiamond; }
            set { _CanReceiveDiamond = value; }
        }
        /// <summary>
        /// Optional with default 0. For example, a LeftDays of 0 produces no tag 4 bytes, and a
        /// reader gets 0 back.
        /// </summary>
        private int _LeftDays = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"LeftDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LeftDays
        {
            get { return _LeftDays; }
            set { _LeftDays = value; }
        }
        /// <summary>
        /// Optional here, unlike the required ReceiveAward in HPRebateAwardRet. A value of 0 is
        /// left off the wire.
        /// </summary>
        private int _ReceiveAward = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ReceiveAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReceiveAward
        {
            get { return _ReceiveAward; }
            set { _ReceiveAward = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
