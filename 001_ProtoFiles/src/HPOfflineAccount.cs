/*
 * Message for protobuf-net with a required integer, nextBattleTime, at tag 1 and an optional
 * nested OfflineResult at tag 2.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPOfflineAccount")]
    public class HPOfflineAccount : global::ProtoBuf.IExtensible
    {
        private int _nextBattleTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"nextBattleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nextBattleTime
        {
            get { return _nextBattleTime; }
            set { _nextBattleTime = value; }
        }
        /// <summary>
        /// Optional nested message with a default of null. It is skipped on write while null and
        /// stays null when tag 2 is missing, so callers must handle a null result.
        /// </summary>
        private OfflineResult _result = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public OfflineResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
