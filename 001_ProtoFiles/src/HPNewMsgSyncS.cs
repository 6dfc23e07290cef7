/*
 * Message for protobuf-net wrapping one optional MsgInfo at tag 1, plus extension storage for
 * undeclared tags.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPNewMsgSyncS")]
    public class HPNewMsgSyncS : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Optional nested message. A null value is not written, and the property stays null when
        /// tag 1 is absent, so readers must check for null.
        /// </summary>
        private MsgInfo _OneMsg = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"OneMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MsgInfo OneMsg
        {
            get { return _OneMsg; }
            set { _OneMsg = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
