/*
 * Response message with five int fields and one nested MultiEliteBattleResult, serialized by
 * protobuf-net. Tags 1, 2, 3 and 5 are required and are written even when zero. Tags 4 and 6 are
 * optional and are left off the wire while they hold their defaults. A reader therefore sees 0 or
 * null for those two when they are absent. The tag numbers, not the order of the properties, fix
 * the wire layout.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMultiEliteListInfoRet")]
    public class HPMultiEliteListInfoRet : global::ProtoBuf.IExtensible
    {
        private int _MaxMultiEliteId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MaxMultiEliteId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxMultiEliteId
        {
            get { return _MaxMultiEliteId; }
            set { _MaxMultiEliteId = value; }
        }
        private int _TodayLeftTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"TodayLeftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TodayLeftTimes
        {
            get { return _TodayLeftTimes; }
            set { _TodayLeftTimes = value; }
        }
        private int _NextBuyGold;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"NextBuyGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NextBuyGold
        {
            get { return _NextBuyGold; }
            set { _NextBuyGold = value; }
        }
        /// <summary>
        /// Optional with a default of 0, so a value of 0 is not written. A receiver cannot tell 0
        /// from an absent field.
        /// </summary>
        private int _InServerRoomId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"InServerRoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int InServerRoomId
        {
            get { return _InServerRoomId; }
            set { _InServerRoomId = value; }
        }
        /// <summary>
        /// Tag 5 comes after the optional tag 4 in tag order. Being required, it is written even
        /// when 0, unlike InServerRoomId.
        /// </summary>
        private int _AlreadyBuyTimes;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"AlreadyBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AlreadyBuyTimes
        {
            get { return _AlreadyBuyTimes; }
            set { _AlreadyBuyTimes = value; }
        }
        /// <summary>
        /// Nested message at tag 6. A null value is skipped on write, and the property stays null
        /// when the tag is absent.
        /// </summary>
        private MultiEliteBattleResult _LastBattleResult = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"LastBattleResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MultiEliteBattleResult LastBattleResult
        {
            get { return _LastBattleResult; }
            set { _LastBattleResult = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
