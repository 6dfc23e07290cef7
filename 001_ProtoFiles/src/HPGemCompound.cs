using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPGemCompound")]
    public class HPGemCompound : global::ProtoBuf.IExtensible
    {
        private int _levelUpGemItemId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"levelUpGemItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int levelUpGemItemId
        {
            get { return _levelUpGemItemId; }
            set { _levelUpGemItemId = value; }
        }
        private int _costGemItemId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"costGemItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costGemItemId
        {
            get { return _costGemItemId; }
            set { _costGemItemId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
