/*
 * Push message with one required int and two optional fields, a long and an int, which
 * protobuf-net omits when they equal 0.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPBossStatePush")]
    public class HPBossStatePush : global::ProtoBuf.IExtensible
    {
        private int _State;
        /// <summary>
        /// Required, so State = 0 is still written as 08 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int State
        {
            get { return _State; }
            set { _State = value; }
        }
        private long _StartTime = default(long);
        /// <summary>
        /// With DefaultValue 0, a StartTime of 0 is not sent, so a receiver cannot tell 0 from
        /// absent; both read back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        private int _ActivityBossId = default(int);
        /// <summary>
        /// Same rule as field 2: ActivityBossId = 0 adds nothing to the message, and a missing
        /// field reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ActivityBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ActivityBossId
        {
            get { return _ActivityBossId; }
            set { _ActivityBossId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
