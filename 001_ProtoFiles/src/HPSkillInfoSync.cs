using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPSkillInfoSync")]
    public class HPSkillInfoSync : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<SkillInfo> _SkillInfos = new global::System.Collections.Generic.List<SkillInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"SkillInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SkillInfo> SkillInfos
        {
            get { return _SkillInfos; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
