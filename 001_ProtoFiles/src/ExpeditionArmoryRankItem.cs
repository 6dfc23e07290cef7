/*
 * Carries one ranking row as four required fields: three int values sent as varints under tags 1
 * to 3, and a string name under tag 4.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExpeditionArmoryRankItem")]
    public class ExpeditionArmoryRankItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// playerId is a 32-bit int, so ids above 2^31-1 do not fit.
        /// </summary>
        private int _playerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private int _exp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _rank;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// name has no initializer, so a new instance starts with null here. When set, it is
        /// written under tag 4 with key byte (4&lt;&lt;3)|2 = 34, followed by its UTF-8 byte length
        /// and its bytes.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
