using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPFindTreasureInfoRet")]
    public class HPFindTreasureInfoRet : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<int> _LeftSearchTimes = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"LeftSearchTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> LeftSearchTimes
        {
            get { return _LeftSearchTimes; }
        }
        private int _LeftTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"LeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftTime
        {
            get { return _LeftTime; }
            set { _LeftTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
