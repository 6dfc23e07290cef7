/*
 * Identifies a bet by BattleId and BetStage, both required varints under tags 2 and 3, with an
 * optional PlayerIdentify at tag 1. The identifier string is written only when non-empty, and a
 * fresh instance returns "" for it. The two integers are written on every serialize, and
 * unrecognised tags are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OPCSBattleFetchBetAward")]
    public class OPCSBattleFetchBetAward : global::ProtoBuf.IExtensible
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
        /// BattleId is required here, whereas OPCSBattleBetPlayerRet carries it as optional with a
        /// default of 0.
        /// </summary>
        private int _BattleId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BattleId
        {
            get { return _BattleId; }
            set { _BattleId = value; }
        }
        private int _BetStage;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"BetStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BetStage
        {
            get { return _BetStage; }
            set { _BetStage = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
