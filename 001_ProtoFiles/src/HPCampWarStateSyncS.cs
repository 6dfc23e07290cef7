using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPCampWarStateSyncS")]
    public class HPCampWarStateSyncS : global::ProtoBuf.IExtensible
    {
        private CampMainInfo _MainInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"MainInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CampMainInfo MainInfo
        {
            get { return _MainInfo; }
            set { _MainInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
