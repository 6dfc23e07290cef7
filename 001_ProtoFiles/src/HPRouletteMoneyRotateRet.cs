using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPRouletteMoneyRotateRet")]
    public class HPRouletteMoneyRotateRet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<int> _awardsCfgId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"awardsCfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> awardsCfgId
        {
            get { return _awardsCfgId; }
        }
        private int _rouletteLeftTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"rouletteLeftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rouletteLeftTimes
        {
            get { return _rouletteLeftTimes; }
            set { _rouletteLeftTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
