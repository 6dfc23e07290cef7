/*
 * Carries five required ints, numbered 1 to 5, in a protobuf-net contract. Each one is written on
 * every serialization, even when it is zero, so a reader of the payload always finds all five.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPCommendationTribe")]
    public class HPCommendationTribe : global::ProtoBuf.IExtensible
    {
        private int _curStage;
        /// <summary>
        /// All five fields use TwosComplement, so a zero here still costs two bytes, key 8 and
        /// value 0, because IsRequired forces it out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"curStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curStage
        {
            get { return _curStage; }
            set { _curStage = value; }
        }
        private int _leftCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"leftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftCount
        {
            get { return _leftCount; }
            set { _leftCount = value; }
        }
        private int _costGold;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"costGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costGold
        {
            get { return _costGold; }
            set { _costGold = value; }
        }
        private int _curLuckyValue;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"curLuckyValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curLuckyValue
        {
            get { return _curLuckyValue; }
            set { _curLuckyValue = value; }
        }
        private int _leftTime;
        /// <summary>
        /// As field 5, leftTime has key (5&lt;&lt;3)|0 = 40; a value of 3600 takes two varint
        /// bytes, and a negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftTime
        {
            get { return _leftTime; }
            set { _leftTime = value; }
        }
        /// <summary>
        /// Holds fields with numbers this class does not declare, so they are carried through a
        /// round trip. It is created only when GetExtensionObject is asked with createIfMissing
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
