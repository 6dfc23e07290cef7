/*
 * Carries two required ints, AccConsumeGold and SurplusTime at tags 1 and 3, and a repeated int
 * list, GotAwardCfgId, at tag 2.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPAccConsumeInfoRet")]
    public class HPAccConsumeInfoRet : global::ProtoBuf.IExtensible
    {
        private int _AccConsumeGold;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"AccConsumeGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AccConsumeGold
        {
            get { return _AccConsumeGold; }
            set { _AccConsumeGold = value; }
        }
        /// <summary>
        /// The list is not packed, so each id goes out as its own tag-2 varint record; ids 3 and 7
        /// encode as 16 3 16 7. The list is filled in place on read, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _GotAwardCfgId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"GotAwardCfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> GotAwardCfgId
        {
            get { return _GotAwardCfgId; }
        }
        /// <summary>
        /// SurplusTime comes after the list in field order, but a reader matches it by tag 3, not
        /// by position.
        /// </summary>
        private int _SurplusTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"SurplusTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SurplusTime
        {
            get { return _SurplusTime; }
            set { _SurplusTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
