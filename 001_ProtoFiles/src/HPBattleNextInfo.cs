/*
 * Message with two required ints and two optional fields, a string and an int. protobuf-net always
 * writes fields 1 and 2, but skips 3 and 4 when they hold their default values, so a receiver sees
 * "" and 0 for anything not sent.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPBattleNextInfo")]
    public class HPBattleNextInfo : global::ProtoBuf.IExtensible
    {
        private int _battleType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleType
        {
            get { return _battleType; }
            set { _battleType = value; }
        }
        private int _battleArgs;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"battleArgs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleArgs
        {
            get { return _battleArgs; }
            set { _battleArgs = value; }
        }
        /// <summary>
        /// Starts as "" rather than null, so reading a message without field 3 leaves name as ""
        /// and matches the DefaultValue.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _waitTime = default(int);
        /// <summary>
        /// Optional with default 0: waitTime = 0 is not sent at all, while waitTime = 3 adds the
        /// bytes 20 03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"waitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int waitTime
        {
            get { return _waitTime; }
            set { _waitTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
