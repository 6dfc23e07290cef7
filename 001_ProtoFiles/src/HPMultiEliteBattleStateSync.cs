/*
 * Defines a protobuf-net message with a required int at tag 1, an optional int at tag 2 and an
 * optional nested MultiEliteBattleResult at tag 3.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMultiEliteBattleStateSync")]
    public class HPMultiEliteBattleStateSync : global::ProtoBuf.IExtensible
    {
        private int _State;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int State
        {
            get { return _State; }
            set { _State = value; }
        }
        /// <summary>
        /// Optional with a default of 0, so a value of 0 is not written and a missing field also
        /// reads back as 0. The receiver cannot tell the two apart.
        /// </summary>
        private int _CountDown = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"CountDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CountDown
        {
            get { return _CountDown; }
            set { _CountDown = value; }
        }
        /// <summary>
        /// Null by default and omitted when null, so it is present only when the sender set it;
        /// readers must check for null.
        /// </summary>
        private MultiEliteBattleResult _ResultShow = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ResultShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MultiEliteBattleResult ResultShow
        {
            get { return _ResultShow; }
            set { _ResultShow = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
