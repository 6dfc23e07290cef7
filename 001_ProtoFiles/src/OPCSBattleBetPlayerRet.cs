/*
 * Carries the player identifier, an optional BattleId, the bet stage, a success flag and an
 * optional bet target. PlayerIdentify, BetStage and BetSucc are required and always sent, BetSucc
 * even when false. BattleId is left out when 0 and BetPlayer when empty, so both read back as
 * those defaults when absent. Unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OPCSBattleBetPlayerRet")]
    public class OPCSBattleBetPlayerRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// PlayerIdentify is required here, unlike the optional one with an empty default in
        /// OPCSBattleBetPlayer, so this one starts as null on a new instance.
        /// </summary>
        private string _PlayerIdentify;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerIdentify
        {
            get { return _PlayerIdentify; }
            set { _PlayerIdentify = value; }
        }
        private int _BattleId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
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
        private bool _BetSucc;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"BetSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool BetSucc
        {
            get { return _BetSucc; }
            set { _BetSucc = value; }
        }
        /// <summary>
        /// BetPlayer sits at tag 5 here but at tag 3 in OPCSBattleBetPlayer, because tag numbers
        /// are per message and must not be copied between them.
        /// </summary>
        private string _BetPlayer = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"BetPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
