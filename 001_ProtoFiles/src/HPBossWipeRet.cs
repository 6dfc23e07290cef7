/*
 * Reply message with one required int and three optional fields: two ints and a BattleAward
 * submessage. protobuf-net writes each optional field only when it differs from its default, 0 or
 * null.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPBossWipeRet")]
    public class HPBossWipeRet : global::ProtoBuf.IExtensible
    {
        private int _mapId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
        private int _fromLevel = default(int);
        /// <summary>
        /// fromLevel = 0 is dropped from the wire; fromLevel = 4 adds 10 04.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fromLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fromLevel
        {
            get { return _fromLevel; }
            set { _fromLevel = value; }
        }
        private int _upToLevel = default(int);
        /// <summary>
        /// Same default rule as fromLevel; upToLevel = 5 adds 18 05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"upToLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int upToLevel
        {
            get { return _upToLevel; }
            set { _upToLevel = value; }
        }
        /// <summary>
        /// Null until it is set or read; a reply without field 4 leaves award null rather than an
        /// empty BattleAward.
        /// </summary>
        private BattleAward _award = null;
        /// <summary>
        /// When set, the BattleAward is written as a length-prefixed submessage with tag 0x22.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BattleAward award
        {
            get { return _award; }
            set { _award = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
