/*
 * Describes a registration message with a required version, a required server identifier and an
 * optional parameter string. protobuf-net serializes it by the tag numbers 1 to 3.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OPCSRegisterGS")]
    public class OPCSRegisterGS : global::ProtoBuf.IExtensible
    {
        private int _Version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// This field has no initializer, so it is null on a new instance until set, unlike the
        /// optional Parameter, which starts as "".
        /// </summary>
        private string _ServerIdentify;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ServerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerIdentify
        {
            get { return _ServerIdentify; }
            set { _ServerIdentify = value; }
        }
        private string _Parameter = "";
        /// <summary>
        /// Omitted from the wire when it equals "". The DefaultValue attribute matches the field
        /// initializer, so a round trip still gives "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Parameter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
