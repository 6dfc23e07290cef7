using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPRouletteGossipRotateRet")]
    public class HPRouletteGossipRotateRet : global::ProtoBuf.IExtensible
    {
        private AwardsCfg _awardsCfg = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"awardsCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AwardsCfg awardsCfg
        {
            get { return _awardsCfg; }
            set { _awardsCfg = value; }
        }
        private int _needGold;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"needGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needGold
        {
            get { return _needGold; }
            set { _needGold = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
