using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPAllianceSwitch")]
    public class HPAllianceSwitch : global::ProtoBuf.IExtensible
    {
        private bool _Tag;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }
        private int _AllianceId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"AllianceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AllianceId
        {
            get { return _AllianceId; }
            set { _AllianceId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
