/*
 * Message for protobuf-net with one optional string, Area, at tag 1, plus extension storage for
 * undeclared tags.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPPlayerAreaSync")]
    public class HPPlayerAreaSync : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The initializer and DefaultValue give the same value, so a fresh instance holds a
        /// non-null string, and a value equal to that default is not written.
        /// </summary>
        private string _Area = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Area", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
