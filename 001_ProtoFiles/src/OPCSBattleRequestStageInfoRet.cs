/*
 * Reports battle stage data using only optional fields: the player identifier, a ResultOK flag,
 * the stage number, winner and loser lists, and the bet target. Each scalar is skipped on write
 * while it holds its default ("", false or 0), so a message that sends only some of them decodes
 * the rest as those defaults. The two lists hold nested CSPlayerVSInfo messages, one tagged entry
 * per element. Unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OPCSBattleRequestStageInfoRet")]
    public class OPCSBattleRequestStageInfoRet : global::ProtoBuf.IExtensible
    {
        private string _PlayerIdentify = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string PlayerIdentify
        {
            get { return _PlayerIdentify; }
            set { _PlayerIdentify = value; }
        }
        /// <summary>
        /// Because this field is optional with a default of false, a false ResultOK is not sent,
        /// and false and absent decode the same. The ResultOK in OPCSBattleRequestVsInfoRet is
        /// required and always written.
        /// </summary>
        private bool _ResultOK = false;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ResultOK", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool ResultOK
        {
            get { return _ResultOK; }
            set { _ResultOK = value; }
        }
        private int _BattleStage = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BattleStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BattleStage
        {
            get { return _BattleStage; }
            set { _BattleStage = value; }
        }
        /// <summary>
        /// Get-only and created with the instance, so WinPlayers is never null. Deserialization
        /// appends each received CSPlayerVSInfo, and an empty list writes nothing. LosePlayers
        /// below behaves the same under tag 5.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CSPlayerVSInfo> _WinPlayers = new global::System.Collections.Generic.List<CSPlayerVSInfo>();
        [global::ProtoBuf.ProtoMember(4, Name = @"WinPlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CSPlayerVSInfo> WinPlayers
        {
            get { return _WinPlayers; }
        }
        private readonly global::System.Collections.Generic.List<CSPlayerVSInfo> _LosePlayers = new global::System.Collections.Generic.List<CSPlayerVSInfo>();
        [global::ProtoBuf.ProtoMember(5, Name = @"LosePlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CSPlayerVSInfo> LosePlayers
        {
            get { return _LosePlayers; }
        }
        private string _BetPlayer = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"BetPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string BetPlayer
        {
            get { return _BetPlayer; }
            set { _BetPlayer = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
