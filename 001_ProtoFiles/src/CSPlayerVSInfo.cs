/*
 * Protobuf-net message that pairs two CSPlayerInfo messages, Player1 and Player2, with the
 * required integers BattleId, BattleStage and BattleGroup, a required string VsIdentify and an
 * optional string WinnerPlayer. Both players are optional nested messages, so either may be null
 * after decoding.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSPlayerVSInfo")]
    public class CSPlayerVSInfo : global::ProtoBuf.IExtensible
    {
        private string _VsIdentify;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"VsIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string VsIdentify
        {
            get { return _VsIdentify; }
            set { _VsIdentify = value; }
        }
        private int _BattleId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BattleId
        {
            get { return _BattleId; }
            set { _BattleId = value; }
        }
        private int _BattleStage;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"BattleStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BattleStage
        {
            get { return _BattleStage; }
            set { _BattleStage = value; }
        }
        private CSPlayerInfo _Player1 = null;
        /// <summary>
        /// Player1 and Player2 are independent optional members. A message can carry one, both or
        /// neither, and a missing one stays null rather than becoming an empty CSPlayerInfo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Player1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSPlayerInfo Player1
        {
            get { return _Player1; }
            set { _Player1 = value; }
        }
        private CSPlayerInfo _Player2 = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Player2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSPlayerInfo Player2
        {
            get { return _Player2; }
            set { _Player2 = value; }
        }
        private string _WinnerPlayer = "";
        /// <summary>
        /// Defaults to the empty string and is skipped on the wire while empty. Until a value is
        /// assigned, no tag 6 is sent and readers see "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"WinnerPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string WinnerPlayer
        {
            get { return _WinnerPlayer; }
            set { _WinnerPlayer = value; }
        }
        private int _BattleGroup;
        /// <summary>
        /// Required tag 7 comes after the optional tags 4 to 6. Protobuf-net writes members by tag
        /// number, so BattleGroup is emitted after the player and WinnerPlayer fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"BattleGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BattleGroup
        {
            get { return _BattleGroup; }
            set { _BattleGroup = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
