/*
 * Holds a version number and an optional player identifier as a protobuf-net message. The
 * serializer matches fields by the tag numbers in the ProtoMember attributes, not by property
 * names.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OPCSBattleState")]
    public class OPCSBattleState : global::ProtoBuf.IExtensible
    {
        private int _version;
        /// <summary>
        /// Required, so the version is written on every serialize as a plain varint, even when it
        /// is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        private string _playerIdentify = "";
        /// <summary>
        /// Optional with a default of empty string: an empty value is left off the wire, and a
        /// reader that gets no field keeps the "" from the initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string playerIdentify
        {
            get { return _playerIdentify; }
            set { _playerIdentify = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
