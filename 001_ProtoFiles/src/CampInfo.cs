using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CampInfo")]
    public class CampInfo : global::ProtoBuf.IExtensible
    {
        private int _CampId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CampId
        {
            get { return _CampId; }
            set { _CampId = value; }
        }
        private int _TotalScore;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"TotalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TotalScore
        {
            get { return _TotalScore; }
            set { _TotalScore = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
