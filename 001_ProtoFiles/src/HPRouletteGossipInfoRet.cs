/*
 * A protobuf-net message with a list of AwardsCfg entries in field 1 and three required integers
 * in fields 2 to 4: needGold, refreshGold and leftTime. The serializer fills the list in place and
 * sets each int through its setter. Unknown fields go to the extension store.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPRouletteGossipInfoRet")]
    public class HPRouletteGossipInfoRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and created up front, so awardsCfg is never null. protobuf-net
        /// appends decoded entries to this same list, and an empty list writes nothing for field 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AwardsCfg> _awardsCfg = new global::System.Collections.Generic.List<AwardsCfg>();
        [global::ProtoBuf.ProtoMember(1, Name = @"awardsCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AwardsCfg> awardsCfg
        {
            get { return _awardsCfg; }
        }
        private int _needGold;
        /// <summary>
        /// IsRequired makes this int be written even when it is 0. TwosComplement encodes it as a
        /// plain varint, so a negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"needGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needGold
        {
            get { return _needGold; }
            set { _needGold = value; }
        }
        private int _refreshGold;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"refreshGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int refreshGold
        {
            get { return _refreshGold; }
            set { _refreshGold = value; }
        }
        private int _leftTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftTime
        {
            get { return _leftTime; }
            set { _leftTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
