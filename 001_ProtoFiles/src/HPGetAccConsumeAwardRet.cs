using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPGetAccConsumeAwardRet")]
    public class HPGetAccConsumeAwardRet : global::ProtoBuf.IExtensible
    {
        private int _GotAwardCfgId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GotAwardCfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GotAwardCfgId
        {
            get { return _GotAwardCfgId; }
            set { _GotAwardCfgId = value; }
        }
        private int _SurplusTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"SurplusTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
